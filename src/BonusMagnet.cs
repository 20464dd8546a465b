using UnityEngine;

/// <summary>
/// Drifts sideways toward the character's x at one unit per second while keeping its own height.
/// Any coin inside its trigger is pulled toward the character at ten units per second.
/// </summary>
public class BonusMagnet : MonoBehaviour {

    public Transform chara;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = Vector2.MoveTowards (transform.position, 
                                                  new Vector2 (chara.transform.position.x, 
                                                               transform.position.y),
                                                  1f * Time.deltaTime);
	}

	/// <summary>
	/// Runs every physics step while the coin stays in the trigger, so the pull repeats until the
	/// coin leaves.
	/// </summary>
	void OnTriggerStay2D(Collider2D col){
		if (col.gameObject.tag == "Coin") {
			col.gameObject.transform.position = Vector2.MoveTowards (col.gameObject.transform.position,
                                                                     chara.transform.position,
                                                                     10f * Time.deltaTime);
		}
	}
}
