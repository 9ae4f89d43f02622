using UnityEngine;

public class DrawWaypointGizmos_Script : MonoBehaviour {

	/// <summary>
	/// Draws a unit sphere at this object and every child, in the editor only.
	/// </summary>
	public void  OnDrawGizmos (){
		var componants= gameObject.GetComponentsInChildren(typeof(Transform));
		Transform childTransform;
		foreach (var componant in componants){
			childTransform = (Transform) componant;
			Gizmos.DrawSphere (childTransform.position , 1.0f);
		}
	}
}
