/*
 * Every frame while enabled, it copies the current score, high score and coins collected from the
 * GameStatistic component into three UI Text fields. Each time the handler is enabled, it also
 * turns on the mission window.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndSessionHandler : MonoBehaviour {

	public Text scoreTxt;
	public Text hiScoreTxt;
	public Text coinGained;
	public GameObject gameStatistic;
	public GameObject missionWindow;
	public GameObject shopHandler;
	public GameObject bottomStat;
    private int adsCounterToShow;
    public GameObject nonRewardAds;
    
	// Use this for initialization
	void Start () {

	}

	void OnEnable () {
		missionWindow.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		TextUpdate();
	}
	public void TextUpdate () {
		// GameStatistic is looked up three times per frame through GetComponent; a score of 120
		// shows as ": 120 pts".
		scoreTxt.text = ": " + gameStatistic.GetComponent<GameStatistic>().tempScore.ToString() + " pts";
		hiScoreTxt.text = ": " + gameStatistic.GetComponent<GameStatistic>().hiScore.ToString() + " pts";
		coinGained.text = gameStatistic.GetComponent<GameStatistic>().tempCurrentCoin.ToString()  ;
	}
	
}
