/*
 * Drives this object straight up at a fixed speed, destroying it on hitting a
 * "flashDestroyer"-tagged object or after twenty seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class RoadMlaku : MonoBehaviour {

	GameObject beggee;

	// Use this for initialization
	void Awake () {
		beggee = GameObject.Find("bege");
		Invoke("DowningLayer", 2);
	}
	
	// Update is called once per frame
	void Update () {
		// Set every frame, so gravity or collisions cannot change its drift for long.
		GetComponent<Rigidbody2D>().velocity = new Vector2(0, 2.5f);
		Destroy(gameObject, 20);
	}

	void OnCollisionEnter2D (Collision2D col) {
		if(col.gameObject.tag == "flashDestroyer"){
			Destroy(gameObject);
		}
	}

	void DowningLayer() {

	}
}
