/*
 * Draws a sphere gizmo of radius 1 in the editor at this object's position and at the position of
 * every transform beneath it, so waypoint layouts can be seen.
 */
using UnityEngine;

public class DrawWaypointGizmos_Script : MonoBehaviour {

	public void  OnDrawGizmos (){
		var components= gameObject.GetComponentsInChildren(typeof(Transform));
		Transform childTransform;
		foreach (var component in components){
			childTransform = (Transform) component;
			Gizmos.DrawSphere (childTransform.position , 1.0f);
		}
	}
}
