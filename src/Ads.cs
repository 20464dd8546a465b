/*
 * Offers rewarded video ads for two rewards and pays whichever was chosen when the ad window
 * opened. OpenWindowAdsCoin or OpenWindowAdsBattery shows the window, sets the title in the
 * current language and stores rewardType. ShowRewardedAd plays the video, and HandleShowResult
 * reads rewardType to pay out. Coin rewards go to the shop's gold at once and double the session's
 * coin count two seconds later. Battery rewards add charge two seconds later, capped at the
 * maximum.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Ads : MonoBehaviour
{
	public AudioSource clickSound;
	public AudioSource backSound;
	public GameObject gameStat;
	public GameObject endSession;
	public GameObject gameScript;
	public GameObject shopHandler;
	public GameObject adsWindow;
	public GameObject coinAdded;
	public GameObject battAdded;
	public Text coinAddedTxt;
	public Text titleTxt;
	public GameObject buttonAds2x;
	public GameObject batteryStatwin;

	/// <summary>
	/// 0 picks the coin reward and 1 the battery reward; only the two open methods set it.
	/// </summary>
	int rewardType;
	
	public void ShowRewardedAd(){
		clickSound.Play ();
		// When no rewarded video is ready, only the click sound plays.
		if (Advertisement.IsReady ("rewardedVideo")) {
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show ("rewardedVideo", options);
		}
	}
	
	private void HandleShowResult (ShowResult result){
		switch (result) {
		case ShowResult.Finished:
			// Only a finished video pays; skipped and failed results fall through with no reward.
			switch (rewardType) {
			case 0:
				coinAdded.SetActive (true);
				coinAddedTxt.text = "+" + gameStat.GetComponent <GameStatistic> ().tempCurrentCoin;
				// Gold gains the session's current coin count now. With 120 coins, gold rises by
				// 120 here, and AddedCoinBonus later lifts tempCurrentCoin to 240.
				shopHandler.GetComponent <ItemInformation> ().coinGold += gameStat.GetComponent <GameStatistic> ().tempCurrentCoin;
				adsWindow.SetActive (false);
				buttonAds2x.SetActive (false);
				Invoke ("AddedCoinBonus",2f);				
				break;
			case 1:
				Invoke ("AddedBattBonus",2f);
				battAdded.SetActive (true);
				CloseWindowAds ();
				break;
			}
			break;
		case ShowResult.Skipped:
			break;
		case ShowResult.Failed:
			break;
		}
	}
	
	void AddedCoinBonus(){
		gameStat.GetComponent <GameStatistic> ().tempCurrentCoin += gameStat.GetComponent <GameStatistic> ().tempCurrentCoin;
		endSession.GetComponent <EndSessionHandler>().TextUpdate ();
	}
	
	void AddedBattBonus(){
		battAdded.SetActive (false);
		// Adds 500 charge, then clamps it: with 9800 of a 10000 maximum, the result is 10000, not
		// 10300.
		gameScript.GetComponent <GameScript> ().batteryNow += 500f;
		if (gameScript.GetComponent <GameScript> ().batteryNow > gameScript.GetComponent <GameScript> ().batteryMaxValue) {
			gameScript.GetComponent <GameScript> ().batteryNow = gameScript.GetComponent <GameScript> ().batteryMaxValue;
		}
	}

	public void OpenWindowAdsCoin(){
		adsWindow.SetActive (true);
		if (LanguangeSetting.languangeID == 0) {
			titleTxt.text = "Double coin gained by watching Video Ads";
		} else {
			titleTxt.text = "Lihat video untuk lipat gandakan koin 2X";
		}
		rewardType = 0;
	}

	public void OpenWindowAdsBattery(){
		adsWindow.SetActive (true);
		if (LanguangeSetting.languangeID == 0) {
			titleTxt.text = "Fast battery charge by watching video ads";
		} else {
			titleTxt.text = "Lihat video untuk tambah baterai langsung";
		}
		rewardType = 1;
	}

	public void CloseWindowAds(){
		backSound.Play ();
		gameScript.GetComponent <ButtonBehaviour> ().backBtn.SetActive (false);
		adsWindow.SetActive (false);
		gameScript.GetComponent<ButtonBehaviour> ().menuState = "MainMenu";
		gameScript.GetComponent<ButtonBehaviour> ().DoMenuStateBehaviour ();
		batteryStatwin.SetActive (false);
	}
}
