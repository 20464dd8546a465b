/*
 * Ends a run when this object's trigger touches a LifeMinTrigger collider. It shakes the camera,
 * shows the skull and the banner ad and sets nowGameTime to 0.3. Half a second later,
 * TriggerWindow opens the game-over screen, reports to MissionGame and GameStatistic and saves
 * counters to PlayerPrefs. The static isHitObject flag also stops MainCharacter from walking.
 */
using UnityEngine;

public class MinusLifeTrigger : MonoBehaviour {

	public GameObject bannerAds;
	public AudioSource painSound;
	public GameObject mainChara;
	public GameObject missionGame;
	public GameObject gameStatistic;
	public GameObject gameScript;
	public GameObject mainCamera;
	public bool shakeCam;
	public GameObject nonRewardAds;
	public GameObject skullDie;
	public GameObject fbHandler;
	public GameObject gameplayUI;
	int adsCounterToShow;
	public static bool sessionEnd;
	public static bool isHitObject;

	// Use this for initialization
	void Start () 
	{
		adsCounterToShow = PlayerPrefs.GetInt ("AdsCounter");
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(shakeCam == true)
		{
			mainCamera.transform.position = new Vector3(Random.Range(-0.1f,0.1f), mainCamera.transform.position.y, -10);
		}

		// While hit, the character moves along its local y axis by gameSpeed times deltaTime each
		// frame.
		if (isHitObject == true) 
		{
			mainChara.transform.Translate (new Vector2 (0, gameScript.GetComponent<GameScript> ().gameSpeed * Time.deltaTime));

		}
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		// isHitObject is static and nothing in this class sets it back, so within a session only
		// the first contact runs this block.
		if(col.gameObject.tag == "LifeMinTrigger" && isHitObject == false)
		{
			Invoke ("TriggerWindow", 0.5f);
			painSound.Play ();
			shakeCam = true;
			adsCounterToShow++;

			gameScript.GetComponent<GameScript> ().nowGameTime = 0.3f;
			skullDie.SetActive (true);

			isHitObject = true;
			bannerAds.SetActive (true);

			gameplayUI.SetActive (false);

		}
	}

	void TriggerWindow()
	{
		sessionEnd = true;
		gameScript.GetComponent<GameScript> ().nowGameTime = 1f;

		if(nonRewardAds.activeInHierarchy == true)
		{
			// adsCounterToShow carries over between sessions through PlayerPrefs. Counting up from
			// 0, the ad shows once the count passes 3, on the fourth hit, and only if nonRewardAds
			// is active.
			if (adsCounterToShow > 3) 
			{
				nonRewardAds.GetComponent<NonRewardAds> ().ShowAd ();
				adsCounterToShow = 0;
			}
		}

		// counterShare drops by one for each finished session until it reaches 0, and the result
		// is stored under CounterShare.
		if(fbHandler.GetComponent<GS.FBHandler>().counterShare != 0)
		{
			fbHandler.GetComponent<GS.FBHandler>().counterShare--;
		}

		PlayerPrefs.SetInt ("CounterShare", fbHandler.GetComponent<GS.FBHandler>().counterShare);

		PlayerPrefs.SetInt ("AdsCounter", adsCounterToShow);

		shakeCam = false;
		mainChara.GetComponent<MainCharacter> ().gameOverScreen.SetActive (true);
		mainChara.SetActive (false);

		missionGame.GetComponent<MissionGame> ().MissionInfoOnGameOver ();
		gameStatistic.GetComponent<GameStatistic>().GameOver ();

		PlayerPrefs.SetFloat ("NowBat", gameScript.GetComponent<GameScript> ().batteryNow);
		PlayerPrefs.SetFloat ("HourBonus", gameScript.GetComponent<GameScript> ().hourlyBonus);

		PlayerPrefs.Save ();
	}
}
