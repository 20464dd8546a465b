using UnityEngine;

/// <summary>
/// Hides its own object five seconds after it first starts.
/// </summary>
public class AutoHide : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Start runs only once, so re-enabling the object later does not schedule another hide.
		Invoke ("HideWindow",5f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void HideWindow(){
		gameObject.SetActive (false);
	}
}
