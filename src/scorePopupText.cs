/*
 * Component whose constructor, Start and Update all have empty bodies.
 */
using UnityEngine;

public class scorePopupText : MonoBehaviour {

	public scorePopupText () {
	}

	void Start () {
	
	}

	void Update () {
	
	}
}
