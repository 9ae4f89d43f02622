using UnityEngine;

/// <summary>
/// Moves the camera part of the way toward a point behind and above its target each frame, and
/// looks at the target. buttoninput enables it for the race.
/// </summary>
public class SmoothFollow : MonoBehaviour {
	public Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	// The share of the remaining way covered each second.
	public float damping = 3.0f;
	
	public void  LateUpdate (){
		var wantedPosition= target.position - target.forward*distance + Vector3.up*height;
		transform.position=Vector3.Lerp(transform.position, wantedPosition, damping*Time.deltaTime);
		transform.LookAt(target);
	}
}
