using UnityEngine;

/// <summary>
/// Has no members; attaching it adds no behaviour. buttoninput only looks it up.
/// </summary>
public class SmoothFollowAndRotate : MonoBehaviour {
}
