/*
 * On a 2D trigger entry by an object tagged StoneWorker, Naughty or StoneGolem, sets that object's
 * MovingNPC xDir to -10.
 */
using UnityEngine;

public class TrainHit : MonoBehaviour {

	void Start () {
	
	}

	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		if (col.gameObject.tag == "StoneWorker" || col.gameObject.tag == "Naughty" || col.gameObject.tag == "StoneGolem"){
			col.gameObject.GetComponent<MovingNPC> ().xDir = -10f;
		}
	}
}
