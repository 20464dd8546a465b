using UnityEngine;

/// <summary>
/// Removes drums, stones and roadblocks that touch its trigger.
/// </summary>
public class CliffDanger : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		// Other tags, including the player, pass through.
		if (col.gameObject.tag == "Drum" || col.gameObject.tag == "Stone" || col.gameObject.tag == "RoadBlock") {
			Destroy (col.gameObject);
		}
	}
}
