/*
 * Runs the camera upgrade shop for three tracks (battery, wide and tele), each a level from 0 to 5
 * kept in PlayerPrefs and shown on a slider and a label. A Confirm method opens the prompt window
 * with the next level's text and price and records the track in promptType. YesButton then charges
 * that price from the coinGold of the ItemInformation on shopHandler and calls the matching
 * Increase method, which raises and saves the level. Battery upgrades also save the charge state
 * and have GameScript recheck it.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpdateHandler : MonoBehaviour {

	public Slider battery;
	public Slider wide;
	public Slider tele;
	/// <summary>
	/// Current levels, 0 to maxVal, loaded from batUpgrade, wideUpgrade and teleUpgrade.
	/// </summary>
	int batVal;
	int wideVal;
	int teleVal;
	public Text batText;
	public Text wideText;
	public Text teleText;
	public Text confirmationText;
	public GameObject promptWin;
	public GameObject shopHandler;
	public GameObject failedToPurchase;
	int promptType;			//0 = bat, 1 = wide, 2 = tele
	/// <summary>
	/// Price of the pending upgrade, written by the matching Confirm method and read by YesButton.
	/// </summary>
	int batPrice;
	int widePrice;
	int telePrice;
	/// <summary>
	/// The highest upgrade level.
	/// </summary>
	int maxVal = 5;
	public GameObject gameScript;
	public AudioSource clickSound;
	public AudioSource backSound;
	/// <summary>
	/// Prompt texts per track and level, filled by ChangeLanguange; the digit is the level being
	/// bought.
	/// </summary>
	string bat1,bat2,bat3,bat4,bat5,tele1,tele2,tele3,tele4,tele5,wide1,wide2,wide3,wide4,wide5;
	void Start () {
		ChangeLanguange();
		battery.value = batVal;
		wide.value = wideVal;
		tele.value = teleVal;
		// The levels load after the sliders are first set, so TextUpdate sets the sliders again
		// from the loaded values; a missing key reads as 0.
		batVal = PlayerPrefs.GetInt ("batUpgrade");
		wideVal = PlayerPrefs.GetInt ("wideUpgrade");
		teleVal = PlayerPrefs.GetInt ("teleUpgrade");
		TextUpdate ();
	}
	void OnAwake(){
	}

	void Update () {
	
	}
	public void IncreaseBat(){
		clickSound.Play ();
		// At maxVal the level stays at 5, but the text update, save and battery recheck still run.
		if (batVal < maxVal) {
			batVal += 1;
		} 
		TextUpdate ();
		PlayerPrefs.SetInt ("batUpgrade", batVal);
		// The current charge and countdown are saved first, as RestartGame does, so the recheck
		// keeps them.
		PlayerPrefs.SetFloat ("NowBat", gameScript.GetComponent<GameScript> ().batteryNow);
		PlayerPrefs.SetFloat ("HourBonus", gameScript.GetComponent<GameScript> ().hourlyBonus);
		PlayerPrefs.Save ();
		gameScript.GetComponent<GameScript> ().CheckBatStats ();

	}
	public void IncreaseWide(){
		clickSound.Play ();
		if (wideVal < maxVal) {
			wideVal += 1;
		} 
		TextUpdate ();
		PlayerPrefs.SetInt ("wideUpgrade", wideVal);
		PlayerPrefs.Save ();
	}
	public void IncreaseTele(){
		clickSound.Play ();
		if (teleVal < maxVal) {
			teleVal += 1;
		} 
		TextUpdate ();
		PlayerPrefs.SetInt ("teleUpgrade", teleVal);
		PlayerPrefs.Save ();
	}
	public void ConfirmBattery(){
		clickSound.Play ();
		// Nothing opens at maxVal. Otherwise the price is 50G times the next level: at level 2 the
		// prompt offers level 3 for 150G.
		if (batVal < maxVal) {
			promptType = 0;
			promptWin.SetActive (true);
			// Only 0 to 4 can reach this switch, since 5 fails the check above.
			switch (batVal) {
			case 0:
				confirmationText.text = bat1;
				batPrice = 50;
				break;
			case 1:
				confirmationText.text = bat2;
				batPrice = 100;
				break;
			case 2:
				confirmationText.text = bat3;
				batPrice = 150;
				break;
			case 3:
				confirmationText.text = bat4;
				batPrice = 200;
				break;
			case 4:
				confirmationText.text = bat5;
				batPrice = 250;
				break;
			}
		}
	}
	public void ConfirmWide(){
		clickSound.Play ();
		// Same rule as ConfirmBattery for the wide track, with promptType 1.
		if (wideVal < maxVal) {
			promptType = 1;
			promptWin.SetActive (true);
			switch (wideVal) {
			case 0:
				confirmationText.text = wide1;
				widePrice = 50;
				break;
			case 1:
				confirmationText.text = wide2;
				widePrice = 100;
				break;
			case 2:
				confirmationText.text = wide3;
				widePrice = 150;
				break;
			case 3:
				confirmationText.text = wide4;
				widePrice = 200;
				break;
			case 4:
				confirmationText.text = wide5;
				widePrice = 250;
				break;
			}
		}
	}
	public void ConfirmTele(){
		clickSound.Play ();
		// Same rule for the tele track, with promptType 2.
		if (teleVal < maxVal) {
			promptType = 2;
			promptWin.SetActive (true);
			switch (teleVal) {
			case 0:
				confirmationText.text = tele1;
				telePrice = 50;
				break;
			case 1:
				confirmationText.text = tele2;
				telePrice = 100;
				break;
			case 2:
				confirmationText.text = tele3;
				telePrice = 150;
				break;
			case 3:
				confirmationText.text = tele4;
				telePrice = 200;
				break;
			case 4:
				confirmationText.text = tele5;
				telePrice = 250;
				break;
			}
		}
	}
	/// <summary>
	/// Acts on the last confirmed track. For example, 120 coins against a 150G wide price keep the
	/// prompt open and show failedToPurchase, and no coins are taken.
	/// </summary>
	public void YesButton(){
		clickSound.Play ();
		switch (promptType) {
		case 0:
			// The balance must cover the price. For example, 100 coins can buy a 100G upgrade.
			if (shopHandler.GetComponent<ItemInformation> ().coinGold >= batPrice) {
				shopHandler.GetComponent<ItemInformation> ().coinGold -= batPrice;
				IncreaseBat ();
				promptWin.SetActive (false);
			} else {
				failedToPurchase.SetActive (true);
			}
			break;
		case 1:
			if (shopHandler.GetComponent<ItemInformation> ().coinGold >= widePrice) {
				shopHandler.GetComponent<ItemInformation> ().coinGold -= widePrice;
				IncreaseWide ();
				promptWin.SetActive (false);
			} else {
				failedToPurchase.SetActive (true);
			}
			break;
		case 2:
			if (shopHandler.GetComponent<ItemInformation> ().coinGold >= telePrice) {
				shopHandler.GetComponent<ItemInformation> ().coinGold -= telePrice;
				IncreaseTele ();
				promptWin.SetActive (false);
			} else {
				failedToPurchase.SetActive (true);
			}
			break;
		}
	}
	/// <summary>
	/// Closes the prompt without charging; the stored price and promptType stay until the next
	/// Confirm.
	/// </summary>
	public void NoButton(){
		backSound.Play ();
		promptWin.SetActive (false);
	}
	/// <summary>
	/// Pushes the three levels to the sliders and maps each level to its label; battery level 3,
	/// for example, shows 1500 mAh. A level outside 0 to 5 leaves the label unchanged.
	/// </summary>
	void TextUpdate(){
		battery.value = batVal;
		wide.value = wideVal;
		tele.value = teleVal;
		switch (batVal){
		case 0:
			batText.text = "900 mAh";
			break;
		case 1:
			batText.text = "1000 mAh";
			break;
		case 2:
			batText.text = "1200 mAh";
			break;
		case 3:
			batText.text = "1500 mAh";
			break;
		case 4:
			batText.text = "1900 mAh";
			break;
		case 5:
			batText.text = "2200 mAh";
			break;
		}
		switch (wideVal){
		case 0:
			wideText.text = "50mm wide";
			break;
		case 1:
			wideText.text = "70mm wide";
			break;
		case 2:
			wideText.text = "90mm wide";
			break;
		case 3:
			wideText.text = "110mm wide";
			break;
		case 4:
			wideText.text = "150mm wide";
			break;
		case 5:
			wideText.text = "200mm wide";
			break;
		}
		switch (teleVal){
		case 0:
			teleText.text = "50mm long";
			break;
		case 1:
			teleText.text = "70mm long";
			break;
		case 2:
			teleText.text = "90mm long";
			break;
		case 3:
			teleText.text = "110mm long";
			break;
		case 4:
			teleText.text = "130mm long";
			break;
		case 5:
			teleText.text = "200mm long";
			break;
		}
	}
	/// <summary>
	/// Fills the fifteen prompt strings from LanguangeSetting.languangeID, English for 0 and the
	/// second text for anything else. A prompt already open keeps its old text until the next
	/// Confirm.
	/// </summary>
	public void ChangeLanguange(){
		if(LanguangeSetting.languangeID == 0){
			bat1 = "Increase battery capacity for 50G?";
			bat2 = "Increase battery capacity for 100G?";
			bat3 = "Increase battery capacity for 150G?";
			bat4 = "Increase battery capacity for 200G?";
			bat5 = "Increase battery capacity for 250G?";
			tele1 = "Increase long range bonus for 50G?";
			tele2 = "Increase long range bonus for 100G?";
			tele3 = "Increase long range bonus for 150G?";
			tele4 = "Increase long range bonus for 200G?";
			tele5 = "Increase long range bonus for 250G?";
			wide1 = "Increase wide range bonus for 50G?";
			wide2 = "Increase wide range bonus for 100G?";
			wide3 = "Increase wide range bonus for 150G?";
			wide4 = "Increase wide range bonus for 200G?";
			wide5 = "Increase wide range bonus for 250G?";
		}else{
			bat1 = "Tambah kapasitas baterai seharga 50G?";
			bat2 = "Tambah kapasitas baterai seharga 100G?";
			bat3 = "Tambah kapasitas baterai seharga 150G?";
			bat4 = "Tambah kapasitas baterai seharga 200G?";
			bat5 = "Tambah kapasitas baterai seharga 250G?";
			tele1 = "Tambah jarak panjang tele seharga 50G?";
			tele2 = "Tambah jarak panjang tele seharga 100G?";
			tele3 = "Tambah jarak panjang tele seharga 150G?";
			tele4 = "Tambah jarak panjang tele seharga 200G?";
			tele5 = "Tambah jarak panjang tele seharga 250G?";
			wide1 = "Tambah jarak lebar wide angle seharga 50G?";
			wide2 = "Tambah jarak lebar wide angle seharga 100G?";
			wide3 = "Tambah jarak lebar wide angle seharga 150G?";
			wide4 = "Tambah jarak lebar wide angle seharga 200G?";
			wide5 = "Tambah jarak lebar wide angle seharga 250G?";
		}
	}
}
