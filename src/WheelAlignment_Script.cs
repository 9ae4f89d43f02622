/*
 * Keeps a visible wheel model in step with its WheelCollider each frame. It places the model on
 * the ground below the collider, or at full suspension drop when nothing is hit, applies steering
 * and an accumulated spin, and spawns a slip effect where sideways slip exceeds 2.
 */
using UnityEngine;

public class WheelAlignment_Script : MonoBehaviour {
	
	public WheelCollider CorrespondingCollider;
	public GameObject SlipPrefab;	
	private float RotationValue = 0;
	
		
	public void  Update (){
		RaycastHit hit;
		var Position = CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center);		
		if(Physics.Raycast(Position, -CorrespondingCollider.transform.up, out hit , CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius))
			transform.position = hit.point + CorrespondingCollider.transform.up* CorrespondingCollider.radius;
		else
			transform.position = Position - CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance;			
		transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler (RotationValue, CorrespondingCollider.steerAngle, 0); 
		// One rpm is 360 degrees per 60 seconds, or 6 degrees per second, so rpm times 6 times
		// deltaTime gives this frame's spin in degrees.
		RotationValue += CorrespondingCollider.rpm * 6* Time.deltaTime;		
		var WheelHit = new WheelHit();
		 CorrespondingCollider.GetGroundHit(out WheelHit);
		if(Mathf.Abs(WheelHit.sidewaysSlip) > 2.0f && SlipPrefab) Instantiate(SlipPrefab, WheelHit.point, Quaternion.identity);
	}
}
