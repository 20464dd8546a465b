/*
 * Runs a code-entry panel: StartEnterCode and DoneEnterCode move it to y 350 and back to 0, and
 * SubmitCode checks the typed text against one fixed code, granting 400 coins to the
 * ItemInformation on shopHandler when it matches.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

public class SpecialCode : MonoBehaviour {
	public InputField enterCode;
	public GameObject shopHandler;
	public GameObject codeSpecWin;
	public GameObject okBtn;
	public GameObject specCode;
	public GameObject btnSpecCode;
	private int bonus1active;
	public Text result;

	void Start () {
	
	}

	void Update () {
	
	}

	public void StartEnterCode() {
		transform.localPosition = new Vector2 (0,350);
	}

	public void DoneEnterCode() {
		transform.localPosition = new Vector2 (0,0);
	}

	public void SubmitCode() {
		string temp = enterCode.text.ToString ();
		// Exact, case-sensitive comparison; a mismatch changes only the result text.
		if (temp == "BJ57YR") {
			shopHandler.GetComponent<ItemInformation> ().coinGold += 400;
			PlayerPrefs.SetInt ("BonusCode2", 1);
			// The one-second delay keeps the +400 message visible before CloseWin hides the
			// window.
			Invoke ("CloseWin", 1f);
			result.text = "+ 400 COIN";
			okBtn.SetActive (false);
			specCode.SetActive (false);
			btnSpecCode.SetActive (false);
		} 
		else {
			result.text = "ERROR";
		}
	}
	private void CloseWin() {
		codeSpecWin.SetActive (false);
	}
}
