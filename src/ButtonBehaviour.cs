/*
 * Drives the menus and the start of play from one string state. Button handlers set menuState and
 * call DoMenuStateBehaviour, which turns on the matching windows, blocker and back button.
 * BackButton, also reached from the Escape key, reads the same state to decide which window to
 * close and where to go next. StartGame hides the main menu, StartMethod follows 1.5 seconds
 * later, and Update then zooms and moves the camera until gameplay begins. The class also handles
 * mission skipping, timed screenshots, restarts and Facebook login prompts, sharing state with the
 * GameScript, MissionGame, Ads and FBHandler components.
 */
using GS;
using Facebook.Unity;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;

public class ButtonBehaviour : MonoBehaviour
{
    public GameObject mainCamera;
    public GameObject gameStats;
    public GameObject gameMission;
    public GameObject gameScript;
	
    public bool startGame;
    public GameObject startButton;
    public GameObject optionButton;
    public GameObject shopButton;
    public GameObject upgradeButton;
	public GameObject photoMenu;
    public GameObject titleText;
    public GameObject bottomStats;
    public GameObject fbInfo;
	public GameObject cheatBtn;
	public GameObject backBtn;
	public GameObject leaderBoardBoard;
	public GameObject logoutBtn;

    public GameObject batteryIndicator;
    public GameObject flashIndicator;
    public GameObject pauseButton;
    public GameObject coinGained;
    public GameObject scoreUI;
    public GameObject coinIcon;
	
    public GameObject objective;
	
    public GameObject avatarFb;
	
    /// <summary>
    /// Main-menu widgets, built in Start and all hidden at once when play starts.
    /// </summary>
    GameObject[] mainMenuUI;
    /// <summary>
    /// Play-time widgets, switched on by Update once the camera reaches its resting height.
    /// </summary>
    GameObject[] gameplayUI;
	
    /// <summary>
    /// Full-screen menu windows. DoMenuStateBehaviour hides them all and reopens one by index: 0
    /// exit screen, 1 options, 2 shop, 3 upgrade, 4 credits.
    /// </summary>
    GameObject[] mainMenuCanvas;
	
    public GameObject mainChara;
	public GameObject canvasExitScreen;
	
    public GameObject optionScreen;
    public GameObject shopScreen;
    public GameObject upgradingScreen;
    public GameObject creditScreen;
    public GameObject missionWindow;
    public GameObject missionTitle;
    public GameObject fbWindow;
	public GameObject realPhotoButton;
	
	/// <summary>
	/// Camera target y while the start zoom runs; lowered to 0.1 once x reaches 0.
	/// </summary>
	float yCoordinateCamera = 7.61f;
    float testSecond;
	
    /// <summary>
    /// Name of the screen shown now. DoMenuStateBehaviour and BackButton both switch on it, and a
    /// name neither lists, such as "GameStart", does nothing in either.
    /// </summary>
    public string menuState;

    public GameObject blocker;

    public GameObject leaderWin;

    /// <summary>
    /// Read from PlayerPrefs in Start: 0 until the login state has been shown once, after which the
    /// Login case stores 1.
    /// </summary>
    public int fromGameOver;

    public GameObject adsOption;
    public GameObject battStatWin;
    public GameObject batWarning;

    public GameObject skipMissionWin;
    public GameObject realPhoto0;
    public GameObject realPhoto1;
    public GameObject realPhotoInterface;

    public GameObject failedToPurchase;
    public GameObject shopHandler;

	public GameObject captureCamButton;

    public GameObject fbHandle;

    public GameObject tutorialObj;
    public GameObject tutorialComp;
    
    /// <summary>
    /// Mission picked for skipping: 0 when the skip window opens, 1 to 3 after Skip1 to Skip3.
    /// </summary>
    int index;

    public AudioSource clickSound;
    public AudioSource backSound;
    public AudioSource captureSound;
    
    public GameObject optionGame;
    public GameObject promptMainMenuWin;

	public GameObject switchCamButton;
	public GameObject toggleCamButton;
    public GameObject addedCoinWin;

	int ssNumber;

	public Text deBugger;
	public Text ssTimetTxt;

    public GameObject selLang;
    public GameObject langOpt;


    CaptureAndSave snapShot;
    public GameObject captBtn;
    public GameObject captBtnTime;
    public GameObject countTimer;
    public GameObject savedToGallery;

    public GameObject enterCodeWin;
    public GameObject specCode;
    public GameObject btnSpecCode;
    /// <summary>
    /// 1 when the stored BonusCode2 flag is set, which makes Start hide the special code entry.
    /// </summary>
    int bonus1active;

	/// <summary>
	/// Seconds shown by the screenshot countdown; TimerSS counts it down and puts it back to 3
	/// after the shot.
	/// </summary>
	int timerBeforeSS = 3;

	/// <summary>
	/// Set once StartGame runs; SkipYesButton then leaves menuState alone because play is under
	/// way.
	/// </summary>
	bool gplayStats;

    void Start()
    {
        gameMission.GetComponent<MissionGame>().CheckingStat();

        snapShot = FindObjectOfType<CaptureAndSave>();

        // A first launch reads 0 here and goes to the login state; a stored 1 sends later loads
        // straight to the main menu.
        fromGameOver = PlayerPrefs.GetInt("FromGameOver");

        mainMenuUI = new GameObject[] {
			startButton,
			optionButton,
			shopButton,
			titleText,
			photoMenu,
			upgradeButton,
			bottomStats,
			fbInfo,
			missionWindow,
			missionTitle,
			realPhotoButton,
			cheatBtn,
			leaderBoardBoard,
			logoutBtn
		};

        gameplayUI = new GameObject[]{
			batteryIndicator,
			flashIndicator,
			pauseButton,
			coinGained,
			scoreUI,
			coinIcon,
			avatarFb
		};

        mainMenuCanvas = new GameObject[]{
			canvasExitScreen,
			optionScreen,
			shopScreen,
			upgradingScreen,
			creditScreen,
			fbWindow,
			batWarning
		};

        // Runs with whatever menuState holds before the lines below set it, so the Login or
        // MainMenu choice made here is not applied during Start.
        DoMenuStateBehaviour();

        if (fromGameOver == 0) {
			menuState = "Login";
		} else {
			menuState = "MainMenu";
		}

        bonus1active = PlayerPrefs.GetInt("BonusCode2");

        if (bonus1active == 1) {
			specCode.SetActive (false);
			btnSpecCode.SetActive (false);
		}
    }
    
    void Update()
    {
        // Unity reports the Android back key as Escape, so the hardware back key goes through
        // BackButton too.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
			BackButton();
        }

        if (startGame)
        {
            // The zoom grows by 0.1 per frame rather than per second, so its speed follows the
            // frame rate; 8 is the ceiling.
            mainCamera.GetComponent<Camera>().orthographicSize += 0.1f;
            mainCamera.transform.position = Vector3.MoveTowards(mainCamera.transform.position, new Vector3(0f, yCoordinateCamera, -10f), 10f * Time.deltaTime);
            if (mainCamera.GetComponent<Camera>().orthographicSize > 8)
            {
                mainCamera.GetComponent<Camera>().orthographicSize = 8;
            }

            // Starting away from x 0, the camera's x becomes exactly 0 only when MoveTowards lands
            // on its target. The target then drops to y 0.1 and the camera moves down.
            if (mainCamera.transform.position.x == 0)
            {
                yCoordinateCamera = 0.1f;
            }

            // Once at y 0.1, this block repeats every frame while startGame stays true, setting
            // gameisStart and showing the play widgets each time.
            if (mainCamera.transform.position.y == 0.1f)
            {
				if (mainChara.activeInHierarchy) {
					mainChara.GetComponent<Animator>().SetBool("GamePlay", true);
				}
                gameScript.GetComponent<GameScript>().gameisStart = true;
                foreach (GameObject obb in gameplayUI)
                {
                    obb.SetActive(true);
                }
            }
        }
    }
	
    public void DoMenuStateBehaviour()
    {
        // Cases that open a window also raise blocker and usually backBtn. Cases that open a menu
        // window first clear every entry in mainMenuCanvas, so only one stays open.
        switch (menuState)
        {
            case "MainMenu":
				blocker.SetActive (false);
                foreach (GameObject objj in mainMenuCanvas)
                {
                    objj.SetActive(false);
                }
                break;

            case "Shop":
				blocker.SetActive (true);
				backBtn.SetActive (true);
                foreach (GameObject objj in mainMenuCanvas)
                {
                    objj.SetActive(false);
                    mainMenuCanvas[2].SetActive(true);
                }
                break;

            case "Option":
				blocker.SetActive (true);
				backBtn.SetActive (true);
                foreach (GameObject objj in mainMenuCanvas)
                {
                    objj.SetActive(false);
                    mainMenuCanvas[1].SetActive(true);
                }
                break;

            case "Upgrade":
				blocker.SetActive (true);
				backBtn.SetActive (true);
                foreach (GameObject objj in mainMenuCanvas)
                {
                    objj.SetActive(false);
                    mainMenuCanvas[3].SetActive(true);
                }
                break;

            case "Credits":
				blocker.SetActive (true);
				backBtn.SetActive (true);
                foreach (GameObject objj in mainMenuCanvas)
                {
                    objj.SetActive(false);
                    mainMenuCanvas[4].SetActive(true);
                }
                break;

            case "ExitGame":
				blocker.SetActive (true);
                foreach (GameObject objj in mainMenuCanvas)
                {
                    objj.SetActive(false);
                    mainMenuCanvas[0].SetActive(true);
                }
                break;

            case "Login":
                // Only the first launch shows the login window; storing 1 here makes Start pick
                // the main menu on every later scene load.
                if (fromGameOver == 0)
                {
                    fbWindow.SetActive(true);
                }
                PlayerPrefs.SetInt("FromGameOver",1);
                break;

            case "PopupLogin":
                fbWindow.SetActive(true);
                break;

            case "ChargeBattery":
				blocker.SetActive (true);
				backBtn.SetActive (true);
				battStatWin.SetActive (true);
                // Opening the ad window here selects the battery reward in Ads.
                adsOption.GetComponent <Ads>().OpenWindowAdsBattery();
				// Both charge screens set the static GameScript.saveProfiler, and BackButton
				// clears it when the screen is left.
				GameScript.saveProfiler = true;
                break;

            case "ChargeCoin":
				blocker.SetActive (true);
				backBtn.SetActive (true);
				addedCoinWin.SetActive (true);
				GameScript.saveProfiler = true;
                break;

            case "Mission":
				blocker.SetActive (true);
				backBtn.SetActive (true);
                foreach (GameObject objj in mainMenuCanvas)
                {
                    objj.SetActive(false);
                    missionWindow.SetActive(true);
                    missionTitle.SetActive(true);
                }
                break;

            case "BatteryLow":
                // Reached from StartGame when charge is under 200; it shows the warning but leaves
                // blocker and backBtn as they are.
                foreach (GameObject objj in mainMenuCanvas)
                {
                    objj.SetActive(false);
                    batWarning.SetActive(true);
                }
                break;

			case "RealPhoto":
				backBtn.SetActive (true);
				realPhotoInterface.SetActive (true);
				toggleCamButton.SetActive (false);
				captureCamButton.SetActive (true);
				break;

			case "SkipMission":
                skipMissionWin.SetActive(true);
                break;

            case "Leaderboard":
                backBtn.SetActive(true);
                break;

            // Both login prompts open the same window. The two names only tell BackButton and
            // ClosePleaseLogin where to return: the main menu or the coin screen.
            case "PleaseLogin":
                fbHandle.GetComponent<FBHandler>().EnablePleaseLoginWindow();
                break;

            case "PleaseLoginInShare":
                fbHandle.GetComponent<FBHandler>().EnablePleaseLoginWindow();
                break;

            case "EnterCode":
                enterCodeWin.SetActive(true);
                break;
		}
    }
    
    public void StartGame()
    {
		gplayStats = true;
		clickSound.Play();
        // Play needs at least 200 charge; with 150, the state becomes BatteryLow and the warning
        // opens instead.
        if (gameScript.GetComponent<GameScript>().batteryNow >= 200f)
        {
			optionGame.GetComponent <OptionBehaviour>().PlayBGMGame ();
			if (gameMission.GetComponent <MissionGame>().missionLevel == 0) {
                tutorialObj.SetActive(true);
                tutorialComp.SetActive(true);
			}
			else{
				tutorialObj.SetActive(false);
                tutorialComp.SetActive(false);
			}
            // No case handles GameStart, so during play BackButton only hides backBtn.
            menuState = "GameStart";
            // StartMethod runs 1.5 seconds later, and only then does startGame let Update begin
            // the camera move.
            Invoke("StartMethod", 1.5f);
            mainChara.GetComponent<MainCharacter>().gameStart = true;
            foreach (GameObject objj in mainMenuUI)
            {
                objj.SetActive(false);
            }
        }
        else
        {
			menuState = "BatteryLow";
			DoMenuStateBehaviour ();
        }
        
    }

    void StartMethod()
    {
        objective.SetActive(true);
        startGame = true;
        gameStats.GetComponent<GameStatistic>().gameIsStart = true;
        gameMission.SetActive(true);	
    }

	public void ChargeBattery()
	{
		clickSound.Play();
		menuState = "ChargeBattery";
		DoMenuStateBehaviour ();
	}

	/// <summary>
	/// Besides resetting the state, this asks Ads to close its window, which plays the back sound
	/// again and rebuilds MainMenu a second time.
	/// </summary>
	void CloseChargeBat()
	{
		backSound.Play ();
		menuState = "MainMenu";
		DoMenuStateBehaviour ();
		adsOption.GetComponent <Ads>().CloseWindowAds();
	}
	void CloseChargeCoin()
	{
		backSound.Play ();
		menuState = "MainMenu";
		DoMenuStateBehaviour ();
	}

    public void ChargeCoin()
    {
		clickSound.Play();
        menuState = "ChargeCoin";
        DoMenuStateBehaviour();
    }

    public void Shop()
    {
		clickSound.Play();
		menuState = "Shop";
        shopScreen.GetComponent<PopupMenu>().positionX = -19f;
		DoMenuStateBehaviour ();
    }

	public void ItemUpgrade()
	{
		clickSound.Play();
		menuState = "Upgrade";
		upgradingScreen.GetComponent<PopupMenu> ().positionY = 200f;
		DoMenuStateBehaviour ();
	}

    /// <summary>
    /// Restores the main menu without calling DoMenuStateBehaviour, closing only the exit screen
    /// and blocker.
    /// </summary>
    public void ReturnFromExitScreen()
    {
		backSound.Play();
		menuState = "MainMenu";
        blocker.SetActive(false);
        canvasExitScreen.SetActive(false);
    }

    public void OptionScreen()
    {
		clickSound.Play();
		menuState = "Option";
        DoMenuStateBehaviour();
        optionScreen.GetComponent<PopupMenu>().positionX = 66f;
    }

    public void Credits()
    {
		clickSound.Play();
		menuState = "Credits";
        DoMenuStateBehaviour();
    }

	public void PromptRestartGame()
	{
		promptMainMenuWin.SetActive (true);
	}
	
	public void CancelMainMenu()
	{
        promptMainMenuWin.SetActive(false);
	}

    public void RestartGame()
    {
        // Static flags survive the scene reload, so they are reset by hand. Battery and hourly
        // bonus are stored under NowBat and HourBonus before the scene loads.
        MinusLifeTrigger.sessionEnd = false;
        clickSound.Play();
        if (Facebook.Unity.FB.IsLoggedIn)
        {
            fbHandle.GetComponent<FBHandler>().PostScore();
        }
        MinusLifeTrigger.isHitObject = false;
        PlayerPrefs.SetFloat("NowBat",gameScript.GetComponent<GameScript>().batteryNow);
        PlayerPrefs.SetFloat("HourBonus",gameScript.GetComponent<GameScript>().hourlyBonus);
        SceneManager.LoadScene("Game");
    }

    public void PauseGame()
    {
		clickSound.Play();
        // Pause shows the same objective panel that StartMethod opens, and ResumeGame hides it.
        gameScript.GetComponent<GameScript>().gameisPaused = true;
        objective.SetActive(true);
    }
    
    public void ResumeGame()
    {
		clickSound.Play();
        gameScript.GetComponent<GameScript>().gameisPaused = false;
        objective.SetActive(false);
    }
    
	public void MissionWindow()
	{
		clickSound.Play();
		menuState = "Mission";
		DoMenuStateBehaviour ();
	}

	void CloseMissionWindow()
	{
		backSound.Play();
		missionWindow.SetActive (false);
		missionTitle.SetActive (false);
		menuState = "MainMenu";
		DoMenuStateBehaviour ();
	}
	
	public void ExitGame()
	{
		clickSound.Play();
        Application.Quit();
	}

	public void CloseShopWindow()
	{
		backSound.Play();
		shopScreen.GetComponent<PopupMenu> ().positionX = -400f;
		// The state returns to MainMenu, which hides the window, only half a second after the
		// position change rather than at once.
		Invoke ("DisableShopWindow", 0.5f);
	}

	void DisableShopWindow()
	{
		menuState = "MainMenu";
		DoMenuStateBehaviour();
	}

    public void FBLoginPopup()
    {
		clickSound.Play();
		menuState = "PopupLogin";
		DoMenuStateBehaviour ();
    }

    public void CloseFBPopup()
    {
		backSound.Play();
		menuState = "MainMenu";
		DoMenuStateBehaviour ();
    }

	public void CloseOptionWindow()
	{
		backSound.Play();
		optionScreen.GetComponent<PopupMenu> ().positionX = 350f;
		Invoke ("DisableOptionWindow",0.5f);
	}

	void DisableOptionWindow()
	{
		menuState = "MainMenu";
		DoMenuStateBehaviour();
	}

	void CloseUpgradeWindow()
	{
		backSound.Play();
		upgradingScreen.GetComponent<PopupMenu> ().positionY = 500f;
		Invoke ("DisableUpgradingWindow",0.5f);
	}

	void DisableUpgradingWindow()
	{
		menuState = "MainMenu";
		DoMenuStateBehaviour ();
	}

	public void DisableBattWarning()
	{
		backSound.Play();
		menuState = "MainMenu";
		DoMenuStateBehaviour ();
	}

	public void RealPhoto1()
	{
		realPhotoInterface.GetComponent <RealPhoto> ().cameraCode = 1;
		clickSound.Play();
		menuState = "RealPhoto";
		DoMenuStateBehaviour ();
	}
		
	public void SkipMissionButton()
	{
		// index resets so that pressing Yes without picking a mission skips nothing.
		index = 0;
		clickSound.Play();
		menuState = "SkipMission";
		DoMenuStateBehaviour ();
	}

	public void SkipMissionNo()
	{
		// After the session has ended, the skip window just closes; from the menus, the mission
		// window opens again.
		if (MinusLifeTrigger.sessionEnd == false) {
			backSound.Play ();
			skipMissionWin.SetActive (false);
			menuState = "Mission";
			DoMenuStateBehaviour ();	
		}
		else{
			backSound.Play ();
			skipMissionWin.SetActive (false);
		}
	}

	public void Skip1()
	{
		index = 1;
		clickSound.Play();
	}

	public void Skip2()
	{
		index = 2;
		clickSound.Play();
	}

	public void Skip3()
	{
		index = 3;
		clickSound.Play();
	}
	public void SkipYesButton()
	{
		clickSound.Play();

		// Skipping a mission costs 400 gold; index comes from the Skip1 to Skip3 press since the
		// window opened, and with no press nothing is skipped or taken.
		if (shopHandler.GetComponent <ItemInformation> ().coinGold >= 400) {
			switch (index) {
			case 1:
				gameMission.GetComponent <MissionGame>().SkipButton1 ();
				break;
			case 2:
				gameMission.GetComponent <MissionGame>().SkipButton2 ();
				break;
			case 3:
				gameMission.GetComponent <MissionGame>().SkipButton3 ();
				break;
			default:
				return;
			}
			skipMissionWin.SetActive (false);
			// Outside play, the state goes back to Mission so that BackButton closes the mission
			// window next; during play it is left unchanged.
			if (gplayStats == false) {
				menuState = "Mission";
			} 
			shopHandler.GetComponent <ItemInformation> ().coinGold -= 400;
		} else {
			failedToPurchase.SetActive (true);
		}
	}

	public void TakeScreenShoot(){
		captBtn.SetActive (false);
		captBtnTime.SetActive (false);
		CaptureAndSaveToGallery ();
	}

	public void TakeScreenShootWithTimer(){
		// TimerSS ticks each second from one second on: 3 becomes 2, then 1, and the third tick
		// takes the shot about three seconds after the press.
		InvokeRepeating ("TimerSS",1f,1f);
		countTimer.SetActive (true);
		captBtn.SetActive (false);
		captBtnTime.SetActive (false);
	}
	void TimerSS(){
		if (timerBeforeSS > 1) {
			timerBeforeSS --;
			ssTimetTxt.text = timerBeforeSS.ToString ();
		} else {
			// Cancelling first stops further ticks; the counter goes back to 3 so the next timed
			// shot counts from the start.
			CancelInvoke ("TimerSS");
			timerBeforeSS = 3;
			ssTimetTxt.text = timerBeforeSS.ToString ();
			CaptureAndSaveToGallery ();
			countTimer.SetActive (false);
		}
	}

	void CaptureAndSaveToGallery(){
		captureSound.Play ();
		savedToGallery.SetActive (true);
		snapShot.CaptureAndSaveToAlbum ();
		// The saved notice stays up two seconds; NextStep then hides it and brings back both
		// capture buttons hidden before the shot.
		Invoke ("NextStep",2f);
	}
	void NextStep(){
		savedToGallery.SetActive (false);
		captBtn.SetActive (true);
		captBtnTime.SetActive (true);
	}

	public void Cheat(){
		shopHandler.GetComponent <ItemInformation> ().coinGold = 999999;
	}

    public void FirstTimeEng()
    {
        // Uses the GameScript on this object, not the one on gameScript. Both first-time language
        // buttons set nowGameTime to 1 and close the chooser.
        GetComponent<GameScript>().nowGameTime = 1f;
        langOpt.GetComponent <LanguangeSetting>().SelectEnglish();
        selLang.SetActive(false);
    }

    public void FirstTimeInd()
    {
        GetComponent <GameScript>().nowGameTime = 1f;
        langOpt.GetComponent <LanguangeSetting>().SelectIndo();
        selLang.SetActive(false);
    }

    public void BackButton()
    {
		// backBtn hides before the state is read, even in states with no case, such as GameStart.
		backBtn.SetActive (false);
		switch (menuState) {
		case "MainMenu":
			backSound.Play ();
			menuState = "ExitGame";
			DoMenuStateBehaviour ();
			break;
		case "Option":
			CloseOptionWindow ();
			break;
		case "Shop":
			CloseShopWindow ();
			break;
		case "Credits":
			backSound.Play ();
			menuState = "MainMenu";
			DoMenuStateBehaviour ();
			break;
		case "Upgrade":
			CloseUpgradeWindow ();
			break;
		case "Mission":
			CloseMissionWindow ();
			break;
		case "ChargeBattery":
			// Both charge screens clear saveProfiler on the way out, matching the true set when
			// they opened.
			battStatWin.SetActive (false);
			CloseChargeBat ();
			GameScript.saveProfiler = false;
			break;
		case "ChargeCoin":
			addedCoinWin.SetActive (false);
			CloseChargeCoin ();
			GameScript.saveProfiler = false;
			break;
		case "Login":
			backSound.Play ();
			menuState = "MainMenu";
			DoMenuStateBehaviour ();
			break;
		case "PopupLogin":
			backSound.Play ();
			menuState = "MainMenu";
			DoMenuStateBehaviour ();
			break;
		case "BatteryLow":
			backSound.Play ();
			menuState = "MainMenu";
			DoMenuStateBehaviour ();
			break;
		case "RealPhoto":
			backSound.Play ();
			toggleCamButton.SetActive (true);
			captureCamButton.SetActive (false);
			switchCamButton.SetActive (false);
			realPhotoInterface.SetActive (false);
			menuState = "MainMenu";
			DoMenuStateBehaviour ();
			break;
		case "SkipMission":
			if (MinusLifeTrigger.sessionEnd == false) {
				backSound.Play ();
				skipMissionWin.SetActive (false);
				menuState = "Mission";
				DoMenuStateBehaviour ();	
			}
			else{
				backSound.Play ();
				skipMissionWin.SetActive (false);
			}
			break;
        case "Leaderboard":
            // Only the leaderboard window closes; DoMenuStateBehaviour is not called here.
            leaderWin.SetActive(false);
            menuState = "MainMenu";
            break;
        case "PleaseLogin":
                fbHandle.GetComponent<FBHandler>().ClosePleaseLoginWindow();
                menuState = "MainMenu";
            DoMenuStateBehaviour();
            break;

        case "PleaseLoginInShare":
                fbHandle.GetComponent<FBHandler>().ClosePleaseLoginWindow();
            // Closing the share login prompt returns to the ChargeCoin screen, as EnterCode does
            // below.
            menuState = "ChargeCoin";
            DoMenuStateBehaviour();
            break;

        case "EnterCode":
            enterCodeWin.SetActive(false);
            menuState = "ChargeCoin";
            DoMenuStateBehaviour();
            break;
		}
    }

    /// <summary>
    /// Opens the leaderboard only when logged in to Facebook; otherwise it shows the login prompt,
    /// from which the back key returns to the main menu.
    /// </summary>
    public void LeaderBoardAccess()
    {
        if (FB.IsLoggedIn)
        {
            fbHandle.GetComponent<FBHandler>().Leaderboard();
        }
        else
        {
            menuState = "PleaseLogin";
            DoMenuStateBehaviour();
        }
    }

    public void ShareToFacebook()
    {
        if (FB.IsLoggedIn)
        {
            fbHandle.GetComponent<FBHandler>().ShareOnFB();
        }
        else
        {
            menuState = "PleaseLoginInShare";
            DoMenuStateBehaviour();
        }
    }

    public void ClosePleaseLogin()
    {
        fbHandle.GetComponent<FBHandler>().ClosePleaseLoginWindow();
        // The state name tells which prompt was open: the leaderboard one returns to the main
        // menu, and any other state returns to the coin screen.
        if (menuState == "PleaseLogin")
        {
            menuState = "MainMenu";
            DoMenuStateBehaviour();
        } else {
            menuState = "ChargeCoin";
            DoMenuStateBehaviour();
        }
    }

    public void EnterCode()
    {
        menuState = "EnterCode";
        DoMenuStateBehaviour();
    }

    public void LikeFBPage(){
		Application.OpenURL ("https://www.facebook.com/examplegamestudio/?fref=ts");
    }

    public void VisitBrirodex(){
		Application.OpenURL ("https://studio.example");
    }

    public void RateUs(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.photorunner");
    }
}
