/*
 * Plays a rewarded video when one is ready and, only if it finishes, doubles oneRunCoin on
 * gameStat's GameStatistic; skipped or failed videos change nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnityAdsExample : MonoBehaviour
{
	public GameObject gameStat;

	public void ShowRewardedAd()
	{
		if (Advertisement.IsReady ("rewardedVideo")) {
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show ("rewardedVideo", options);
		}
	}
	
	private void HandleShowResult(ShowResult result)
	{
		switch (result) {
		case ShowResult.Finished:
			gameStat.GetComponent <GameStatistic>().oneRunCoin *= 2;
			break;
		case ShowResult.Skipped:
			break;
		case ShowResult.Failed:
			break;
		}
	}
}
