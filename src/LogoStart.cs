using UnityEngine;
using UnityEngine.SceneManagement;

public class LogoStart : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Shows the logo for 3 seconds before the loading scene opens.
		Invoke ("LoadLepelberooo", 3f);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void LoadLepelberooo()
	{
		SceneManager.LoadScene ("Loading");
	}

}
