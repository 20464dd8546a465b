/*
 * Drives the player character during a run. While gameStart is true, it walks toward the pointer
 * while the button is held, and each press starts a timed photo. A press sets a random pose,
 * schedules Shoot after njepretTime and fills the flash slider step by step; releasing before
 * Shoot fires cancels both. Shoot records the photo in GameStatistic, briefly enables the
 * GameScript focus collider and uses up one shot of each active power-up mode. Trigger contacts
 * collect coins and bonuses and pass them on to GameScript and GameStatistic, and RoadOn picks
 * stageGenIndex.
 */
using UnityEngine;

public class MainCharacter : MonoBehaviour {

	public GameObject mainCameraMan;
	public GameObject itemInfo;
	public GameObject gameStatistic;

	/// <summary>
	/// Rerolled to 0 or 1 every frame, since Random.Range excludes its int upper bound. Its value
	/// on the frame of a press picks the landscape pose (0) or the portrait pose (1).
	/// </summary>
	int poseCamNumber;
	public bool gameStart;
	Vector2 clickPosition;
	/// <summary>
	/// Walking target: the pointer's world position, with y replaced by the character's own y
	/// unless MinusLifeTrigger.isHitObject is set, so walking stays horizontal.
	/// </summary>
	Vector2 arahPosition;
	Vector2 focusPosition;
	public GameObject flashLight;
	public GameObject centerFocus;
	public GameObject gameHandler;

	public int stageGenIndex;
	public bool stageGen;
	/// <summary>
	/// Delay in seconds from a press to Shoot: 1 normally and 0.5 while njepretSpeedMode is on. It
	/// is set again on each press.
	/// </summary>
	public float njepretTime = 1f;

	public bool allowToCharge = true;
	public bool randomizer = true;
	public bool waterEnter;

	float normalShutterSpeed = 0.2f;
	float doubleShutterSpeed = 0.4f;
	/// <summary>
	/// Countdown used together with randomizer. RoadOn lowers it by one on each frame that stageGen
	/// is false; when it reaches 0, Update re-arms randomizer and puts it back to 3.
	/// </summary>
	int turnOnRandomizer = 3;
	/// <summary>
	/// True from a press until the release; the character walks only while it is set.
	/// </summary>
	bool mlaku;

	public int charaMovementSpeed = 4;

	public AudioSource focusSound;
	public AudioSource njepretSound;
	public float soundEffectVolume;

	public GameObject flashSliderIndicator;

	public bool njepretSpeedMode;
	public bool wideAngleMode;
	public bool teleScopeMode;

	public GameObject focusReticle;

	public GameObject gameOverScreen;

	public bool accumulateMissionCoin;
	public bool accumulateMissionShoot;
	public GameObject missionGame;

	public GameObject tutorialObj;
	public GameObject optionGame;

	public bool tutorial;
	public bool tutorialMoveCur;

	public AudioSource coinSound;
	public AudioSource bonusSound;

	/// <summary>
	/// Mission level 0 marks the tutorial run. Both flags start true: tutorial blocks walking, and
	/// tutorialMoveCur blocks the focus from following the pointer and blocks shooting, for as long
	/// as each stays true.
	/// </summary>
	void Start () 
	{
		if (missionGame.GetComponent<MissionGame> ().missionLevel == 0) 
		{
			tutorial = true;
			tutorialMoveCur = true;
		}
		else 
		{
			tutorial = false;
			tutorialMoveCur = false;
		}
	}
	
	void Update () 
	{
		if(turnOnRandomizer == 0)
		{
			randomizer = true;
			turnOnRandomizer = 3;
		}

		// Read from PlayerPrefs every frame, so a change made elsewhere is picked up on the next
		// frame. A missing key reads as 0.
		soundEffectVolume = PlayerPrefs.GetFloat ("soundEffectPrefs");
		
		poseCamNumber = Random.Range (0, 2);
		
		// While stageGen is false, RoadOn runs every frame; RoadOn explains how often it actually
		// picks a new index.
		if(stageGen == false)
		{
			RoadOn();
		}
		
		if (gameStart == true) 
		{	
			clickPosition = Input.mousePosition;
			// Both positions start as the pointer in world space. focusPosition keeps the
			// pointer's y, while arahPosition may have its y replaced just below.
			arahPosition = Camera.main.ScreenToWorldPoint (clickPosition);
			focusPosition = Camera.main.ScreenToWorldPoint (clickPosition);

			if (MinusLifeTrigger.isHitObject == false) 
			{
				arahPosition.y = transform.position.y;
			}
			
			if (tutorialMoveCur == false) 
			{
				// The focus object chases the pointer at a fixed 10 units per second, independent
				// of charaMovementSpeed.
				centerFocus.transform.position = Vector2.MoveTowards (centerFocus.transform.position, focusPosition, 10 * Time.deltaTime);
			}

			if (mlaku == true) 
			{
				if(tutorial == false)
				{
					if(MinusLifeTrigger.isHitObject == false)
					{
						transform.position = Vector2.MoveTowards (transform.position, arahPosition, charaMovementSpeed * Time.deltaTime);
					}
				}
			}

			// Starts a shot. The pose bool set here is cleared on release, and Shoot fires only if
			// the button is still held after njepretTime, because a release cancels it.
			if (Input.GetMouseButtonDown (0) && tutorialMoveCur == false) 
			{
				if (poseCamNumber == 0) 
				{
					LandscapePhoto ();
				}

				if (poseCamNumber == 1) 
				{
					PotraitPhoto ();
				}

				mlaku = true;
				focusSound.Play ();

				if (njepretSpeedMode == true) 
				{
					njepretTime = 0.5f;
				}

				else if (njepretSpeedMode == false) 
				{
					njepretTime = 1f;
				}

				Invoke ("Shoot", njepretTime);
			}
			
			if (Input.GetMouseButtonDown (0) && allowToCharge && tutorialMoveCur == false) 
			{
				// One repeating charge invoke a press, stopped by the shot or the release.
				InvokeRepeating ("ChargingCameraShoot", njepretTime / 10, njepretTime / 10);
			}

			// Release undoes everything a press set up: the pose bools, the pending Shoot,
			// walking, the slider value and the charge repeat. It also allows charging again for
			// the next press.
			if (Input.GetMouseButtonUp (0)) 
			{
				GetComponent<Animator> ().SetBool ("Landscape", false);
				GetComponent<Animator> ().SetBool ("Potrait", false);
				CancelInvoke ("Shoot");
				mlaku = false;
				flashSliderIndicator.GetComponent<GameScript> ().flashSliderVal = 0f;
				CancelInvoke ("ChargingCameraShoot");
				allowToCharge = true;
			}
		}
	}

	/// <summary>
	/// Each pickup is matched by tag and destroyed on contact. A coin adds one to coinGold and
	/// oneRunCoin, and to accumulativeCoin only while accumulateMissionCoin is set.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.tag == "Coin")
		{
			coinSound.Play ();
			itemInfo.GetComponent<ItemInformation> ().coinGold++;
			gameStatistic.GetComponent<GameStatistic> ().oneRunCoin++;
			if (accumulateMissionCoin == true) 
			{
				gameStatistic.GetComponent<GameStatistic> ().accumulativeCoin++;
			}
			Destroy (col.gameObject);
		}

		if(col.gameObject.tag == "Battery")
		{
			bonusSound.Play ();
			gameHandler.GetComponent<GameScript> ().batteryNow += 100;

			// Battery adds 100 and then clamps. For example, with batteryNow at 950 and
			// batteryMaxValue at 1000, the sum of 1050 is cut back to 1000.
			if (gameHandler.GetComponent<GameScript> ().batteryNow > gameHandler.GetComponent<GameScript> ().batteryMaxValue) 
			{
				gameHandler.GetComponent<GameScript> ().batteryNow = gameHandler.GetComponent<GameScript> ().batteryMaxValue;
			}

			Destroy (col.gameObject);
			gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
		}

		if(col.gameObject.tag == "CharaSpeed")
		{
			bonusSound.Play ();
			gameHandler.GetComponent<GameScript> ().CharaSpeedUp ();
			charaMovementSpeed = 10;
			Destroy (col.gameObject);
			gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
		}

		if(col.gameObject.tag == "CaptureSpeed")
		{
			bonusSound.Play ();
			gameHandler.GetComponent<GameScript> ().NjepretTimeUp ();
			Destroy (col.gameObject);
			gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
		}

		if(col.gameObject.tag == "SlowingDown")
		{
			bonusSound.Play ();
			gameHandler.GetComponent<GameScript> ().SlowingGameTime ();
			Destroy (col.gameObject);
			gameStatistic.GetComponent<GameStatistic> ().slowGained = true;
			gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
		}

		if(col.gameObject.tag == "WideAngle")
		{
			bonusSound.Play ();
			gameHandler.GetComponent<GameScript> ().WideAngle ();
			gameStatistic.GetComponent<GameStatistic> ().wideGained = true;
			Destroy (col.gameObject);
			gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
		}

		if(col.gameObject.tag == "TeleScope")
		{
			bonusSound.Play ();
			gameHandler.GetComponent<GameScript> ().TeleScope ();
			Destroy (col.gameObject);
			gameStatistic.GetComponent<GameStatistic> ().teleGained = true;
			gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
		}

		if(col.gameObject.tag == "Sephia")
		{
			bonusSound.Play ();
			gameHandler.GetComponent<GameScript> ().EnterSephia ();
			Destroy (col.gameObject);
			gameStatistic.GetComponent<GameStatistic> ().sephiaGained = true;
			gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
		}
			
		if(col.gameObject.tag == "SelfieTime")
		{
			bonusSound.Play ();

			// On mission level 0, the selfie pickup also advances the tutorial through NextButton
			// and is not counted in bonusPickedUp.
			if(missionGame.GetComponent<MissionGame> ().missionLevel != 0)
			{
				gameHandler.GetComponent<GameScript> ().EnterSelfie ();
				Destroy (col.gameObject);
				gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
			}
			else 
			{
				gameHandler.GetComponent<GameScript> ().EnterSelfie ();
				Destroy (col.gameObject);
				tutorialObj.GetComponent<Tutorial> ().NextButton ();
			}
		}

		if(col.gameObject.tag == "Drone")
		{
			bonusSound.Play ();
			gameHandler.GetComponent<GameScript> ().EnterDrone ();
			Destroy (col.gameObject);
			gameStatistic.GetComponent<GameStatistic> ().bonusPickedUp ++;
		}
			
	}

	void PotraitPhoto()
	{
		GetComponent<Animator> ().SetBool ("Potrait", true);
	}
	
	void LandscapePhoto()
	{
		GetComponent<Animator> ().SetBool ("Landscape", true);
	}

	/// <summary>
	/// Runs after njepretTime only if the button is still held. The focus collider stays on for 0.2
	/// seconds, until VanishingCollider turns it off again.
	/// </summary>
	void Shoot()
	{
		gameStatistic.GetComponent<GameStatistic> ().oneRunShoot++;
		if (accumulateMissionShoot == true) 
		{
			gameStatistic.GetComponent<GameStatistic> ().accumulativeShoot++;
		}
		gameHandler.GetComponent<GameScript> ().focusCollider.SetActive (true);
		Invoke ("VanishingCollider", 0.2f);

		flashLight.SetActive (true);
		njepretSound.Play ();
		flashSliderIndicator.GetComponent<GameScript> ().flashSliderVal = 0f;
		// allowToCharge stays false until the release, and the repeat is cancelled, so the slider
		// just reset to 0 stays empty for the rest of this hold.
		allowToCharge = false;
		CancelInvoke ("ChargingCameraShoot");

		// Each power-up mode lasts for a number of shots; at zero it turns off and its counter
		// stays at 0.
		if(njepretSpeedMode == true)
		{
			// Example: with textNjepredSpeedVal at 1, this shot lowers it to 0, so speed mode ends
			// and its label is hidden; the next press then uses njepretTime 1.
			gameHandler.GetComponent<GameScript>().textNjepredSpeedVal--;
			if (gameHandler.GetComponent<GameScript> ().textNjepredSpeedVal < 1) 
			{
			 	njepretSpeedMode = false;
				gameHandler.GetComponent<GameScript>().textNjepredSpeedVal = 0;
				gameHandler.GetComponent<GameScript> ().textNjepredSpeed.SetActive (false);
			}
		}

		if(teleScopeMode == true)
		{
			gameHandler.GetComponent<GameScript>().textTeleScopeVal--;
			if (gameHandler.GetComponent<GameScript> ().textTeleScopeVal < 1) 
			{
				teleScopeMode = false;
				gameHandler.GetComponent<GameScript>().textTeleScopeVal = 0;
				gameHandler.GetComponent<GameScript> ().textTeleScope.SetActive (false);

				// Ending telescope or wide-angle mode also clears the matching flag on
				// FocusReticleEnlarge.
				focusReticle.GetComponent<FocusReticleEnlarge> ().teleScope = false;
			}
		}

		if(wideAngleMode == true)
		{
			gameHandler.GetComponent<GameScript>().textWideAngleVal--;
			if (gameHandler.GetComponent<GameScript> ().textWideAngleVal < 1) 
			{
				wideAngleMode = false;
				gameHandler.GetComponent<GameScript>().textWideAngleVal = 0;
				gameHandler.GetComponent<GameScript> ().textWideAngle.SetActive (false);

				focusReticle.GetComponent<FocusReticleEnlarge>().wideAngle = false;
			}
		}
	}

	/// <summary>
	/// Picks a stage index from 1 to 8, since the upper bound is excluded. Traced from randomizer
	/// true and turnOnRandomizer 3: frame 1 picks and leaves 2, frames 2 and 3 leave 1 and 0, and
	/// frame 4's Update re-arms it before RoadOn picks again. A new index is therefore picked every
	/// third frame while stageGen is false.
	/// </summary>
	void RoadOn()
	{
		if (randomizer == true)
		{
			stageGenIndex = Random.Range (1, 9);
		}
		
		randomizer = false;
		turnOnRandomizer --;
	}

	void ChargingCameraShoot()
	{
		// Called every njepretTime / 10, so ten calls fill the bar as the shot fires.
		flashSliderIndicator.GetComponent<GameScript>().flashSliderVal += 0.1f;
	}

	void VanishingCollider()
	{
		gameHandler.GetComponent<GameScript> ().focusCollider.SetActive (false);
	}

}
