using UnityEngine;

/// <summary>
/// Plays the driver's clip for the car's steering, and its end clip once that car's race is over.
/// The cars write inputSteer every FixedUpdate and set playerDone at their finish.
/// </summary>
public class AnimationPlaying : MonoBehaviour {
	public float inputSteer;
	public bool playerDone;
	
	public void  Update (){
		var driver=(Animation)GetComponent(typeof(Animation));
		if(playerDone)
			driver.Play("finish");
		else if(inputSteer < -0.1f)
			driver.Play("left");
		else if(inputSteer > 0.1f)
			driver.Play("right");
		else
			driver.Play("drive");
	}
}
