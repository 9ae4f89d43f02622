using UnityEngine;

/// <summary>
/// Circles the camera around its target at a steady rate, keeping its distance and looking at the
/// target. buttoninput enables it on the end screens.
/// </summary>
public class RotateAroundAnObject : MonoBehaviour {
	public Transform target;
	// Degrees per second.
	public float speed = 20.0f;
	
	public void  LateUpdate (){
		transform.RotateAround(target.position, Vector3.up, speed*Time.deltaTime);
		transform.LookAt(target);
	}
}
