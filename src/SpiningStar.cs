/*
 * Rotates this object about z by a fixed random 0.1 to 1.5 degrees every frame.
 */
using UnityEngine;

public class SpiningStar : MonoBehaviour {

	float rotationSpeed;
	
	void Start () {
		rotationSpeed = Random.Range (0.1f, 1.5f);
	}

	void Update () {
		transform.Rotate(new Vector3(0,0,rotationSpeed));
	}
}
