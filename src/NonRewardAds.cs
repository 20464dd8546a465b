/*
 * Shows a Unity Ads video only when one is ready; otherwise the call does nothing.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class NonRewardAds : MonoBehaviour {
    public void ShowAd() {
        if (Advertisement.IsReady()) {
            Advertisement.Show();
            Debug.Log("video played");
        }
    }
}
