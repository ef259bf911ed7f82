using UnityEngine;

public class RotatePhase : MonoBehaviour {

	public float _x,_y,_z;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Angles are degrees per frame, so spin speed follows the frame rate.
		transform.Rotate(_x,_y,_z);
	}
}
