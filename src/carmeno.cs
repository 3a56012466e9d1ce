using UnityEngine;

/// <summary>
/// Turntable for the showcase.
/// </summary>
public class carmeno : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		// Scaled by frame time, so the turn speed is 30 degrees per second whatever the frame
		// rate.
		transform.Rotate (0, 30*Time.deltaTime, 0);
	}
}
