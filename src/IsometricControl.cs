using UnityEngine;

public class IsometricControl : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Unity calls this on 2D trigger entry; one object needs a Rigidbody2D.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col) {
	}
}
