/*
 * Links the menus to Facebook through the SDK's FB class: PostScore and Leaderboard call the Graph
 * API, ShowScores turns the answer into leaderboard text and switches ButtonBehaviour to its
 * leaderboard state, and ShareOnFB shares the game link, with Shared paying the coin reward.
 * counterShare is loaded in Start and saved whenever a reward is paid.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.UI;

namespace GS
{
	/// <summary>
	/// Facebook for the menus: posts the high score, shows the leaderboard and shares the game's
	/// link, which pays 50 coins once every runsBetweenRewardedShares runs.
	/// </summary>
	public class FBHandler : MonoBehaviour
	{
		const int runsBetweenRewardedShares = 5;
		const string gameLink = "https://play.google.com/store/apps/details?id=com.example.photorunner";

		public int counterShare;
		public GameObject pleaseLoginWindow;
		public GameObject leaderboardWindow;
		public Text leaderboardText;
		public GameObject shopHandler;
		public GameObject buttonBehaviour;

		void Start()
		{
			// A missing key gives 0, so the very first share pays.
			counterShare = PlayerPrefs.GetInt("CounterShare");
		}

		public void EnablePleaseLoginWindow()
		{
			pleaseLoginWindow.SetActive(true);
		}

		public void ClosePleaseLoginWindow()
		{
			pleaseLoginWindow.SetActive(false);
		}

		public void PostScore()
		{
			var scoreData = new Dictionary<string, string>();
			// Sends the saved best score; with no callback, the answer is ignored.
			scoreData["score"] = PlayerPrefs.GetInt("HighScore").ToString();
			FB.API("/me/scores", HttpMethod.POST, null, scoreData);
		}

		public void Leaderboard()
		{
			FB.API("/app/scores", HttpMethod.GET, ShowScores);
		}

		void ShowScores(IGraphResult result)
		{
			if (result.Error != null)
			{
				Debug.Log("Leaderboard: " + result.Error);
				return;
			}
			leaderboardText.text = "";
			foreach (object entry in (List<object>)result.ResultDictionary["data"])
			{
				var score = (Dictionary<string, object>)entry;
				var user = (Dictionary<string, object>)score["user"];
				leaderboardText.text += user["name"] + " : " + score["score"] + "\n";
			}
			leaderboardWindow.SetActive(true);
			// The state is set before DoMenuStateBehaviour, so that call acts on the leaderboard
			// state.
			buttonBehaviour.GetComponent<ButtonBehaviour>().menuState = "Leaderboard";
			buttonBehaviour.GetComponent<ButtonBehaviour>().DoMenuStateBehaviour();
		}

		public void ShareOnFB()
		{
			FB.ShareLink(new Uri(gameLink), callback: Shared);
		}

		void Shared(IShareResult result)
		{
			if (result.Cancelled || result.Error != null)
			{
				return;
			}
			// Pays only while counterShare is 0, then stores 5 and saves at once, so a restart
			// keeps the wait.
			if (counterShare == 0)
			{
				shopHandler.GetComponent<ItemInformation>().coinGold += 50;
				counterShare = runsBetweenRewardedShares;
				PlayerPrefs.SetInt("CounterShare", counterShare);
				PlayerPrefs.Save();
			}
		}
	}
}
