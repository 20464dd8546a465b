/*
 * Moves this object along its local x axis at xpos units per second.
 */
using UnityEngine;

public class testMov : MonoBehaviour {

	public int xpos;

	void Start () {
	
	}

	void Update () {
		transform.Translate (new Vector2(xpos, 0) * Time.deltaTime);
	}
}
