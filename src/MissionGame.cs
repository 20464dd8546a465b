/*
 * Tracks a ladder of mission levels, each with three mission slots, and every frame shows, tests
 * and marks those slots against counters read from a GameStatistic component. Start loads each
 * slot's status, its met-this-run marker and the level from PlayerPrefs. Update then takes the
 * current level's three missions, writes their text and colour to two label sets, flips the skip
 * and clear objects, and marks a slot met and raises a notice through ClearingMission when its
 * condition holds. At game over, MissionInfoOnGameOver banks met slots through the skip routines,
 * and CheckingStat waits for all three slots to be banked. Timed Invoke calls then run LevelingUp
 * and Disable, which raise the level, show the prize and zero the saved slot state.
 * ChangeLanguange swaps every mission text between English and Indonesian, and the next Update
 * repaints the labels.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// Update rebuilds all mission labels and toggles from these fields every frame, so anything
/// another script writes to those labels is replaced on the next frame. This class saves its
/// progress under the PlayerPrefs keys m1, m2, m3, tmp1, tmp2, tmp3 and MissionLevel. It drives its
/// level-up and stamp effects through Invoke calls that name methods by string, so those methods
/// must keep their current names.
/// </summary>
public class MissionGame : MonoBehaviour {

	/// <summary>
	/// First of two label sets fed by Update. mission1 to mission3 get the mission text, and for
	/// cumulative missions a running total such as " (27/40)". Unlike the in-run set, they never
	/// get the (CLEAR) suffix or a colour.
	/// </summary>
	public Text mission1;
	public Text mission2;
	public Text mission3;
	/// <summary>
	/// Second label set. It gets the same text plus " (CLEAR)" or "(CLEAR)" once a slot at levels 1
	/// to 30 is met or banked, and its colour is set every frame: white while pending, red once
	/// done.
	/// </summary>
	public Text missionGplay1;
	public Text missionGplay2;
	public Text missionGplay3;
	/// <summary>
	/// Rewritten every frame before the level switch, as "Level " plus missionLevel, so the
	/// tutorial shows as "Level 0".
	/// </summary>
	public Text missionLvText;
	/// <summary>
	/// Receives missionClearedString in ClearingMission. It is only on screen while onStageClear is
	/// active, which is about 3 seconds per cleared slot.
	/// </summary>
	public Text missionCompleteText;
	
	/// <summary>
	/// Update shows a skip object only while its slot is pending (status 0) and hides it once the
	/// slot is met or banked. Every slot branch at levels 0 to 30 sets skip and clear as an
	/// opposite pair.
	/// </summary>
	public GameObject skip1;
	public GameObject skip2;
	public GameObject skip3;
	/// <summary>
	/// Each clear object needs an Animator with a bool parameter named Stamp. SkipButton1 to
	/// SkipButton3, Stamping1 to Stamping3 and the Space key in Update all set it to true through
	/// GetComponent&lt;Animator&gt;() each time.
	/// </summary>
	public GameObject clear1;
	public GameObject clear2;
	public GameObject clear3;

	/// <summary>
	/// Shown by ClearingMission when a slot is met and hidden by RemoveMissionCleared 3 seconds
	/// later.
	/// </summary>
	public GameObject onStageClear;
	/// <summary>
	/// Every condition Update tests reads this object's GameStatistic component: timePlayed, score,
	/// oneRunCoin, oneRunShoot, the accumulative totals, per-target counts, stage values and the
	/// lens and bonus flags. GetComponent is called again for each value read, several times per
	/// frame.
	/// </summary>
	public GameObject gameStatistic;
	/// <summary>
	/// Activated by LevelingUp and deactivated by Disable 3 seconds later, when the prize dialog
	/// replaces it.
	/// </summary>
	public GameObject levelUpPopup;
	/// <summary>
	/// Its MainCharacter component carries the accumulateMissionCoin and accumulateMissionShoot
	/// flags. Update sets them to true every frame while a cumulative coin or shot mission is
	/// pending, and to false every frame once that mission is done.
	/// </summary>
	public GameObject mainChara;
	/// <summary>
	/// Its FocusScoring component carries accumulateMissionScore. Update switches it the same way
	/// as the coin and shot flags, but for cumulative score missions.
	/// </summary>
	public GameObject focusScoring;

	private int objective1;
	private int objective2;
	private int objective3;
	/// <summary>
	/// Slot status, loaded from PlayerPrefs m1 to m3. The values are 0 for pending, 2 for met
	/// during the current run and 1 for banked. Update sets 2 and never saves it. The skip routines
	/// set 1 and save it. Update treats any non-zero value as done, while CheckingStat needs all
	/// three to be exactly 1.
	/// </summary>
	public int mstat1;
	public int mstat2;
	public int mstat3;

	/// <summary>
	/// Met-this-run markers. Update sets a marker to 1 in the same frame its slot is met.
	/// MissionInfoOnGameOver banks every slot whose marker is 1 and saves the marker under tmp1 to
	/// tmp3, and Disable puts all three back to 0 on level-up.
	/// </summary>
	private int tempstat1;
	private int tempstat2;
	private int tempstat3;

	/// <summary>
	/// The initializer of 1 is replaced in Start by PlayerPrefs.GetInt, which yields 0 when the key
	/// is absent, so a first launch begins at the tutorial case 0. Update's switch covers 0 to 31;
	/// any other value matches no case and leaves the labels as last drawn.
	/// </summary>
	public int missionLevel=1;
	/// <summary>
	/// Set just before each ClearingMission call, which copies it into missionCompleteText.
	/// ChangeLanguange does not touch it, so a notice already showing keeps its language.
	/// </summary>
	private string missionClearedString;

	/// <summary>
	/// Only level 1, slot 3, uses coinToGain. It sets the value to 40 every frame while pending and
	/// compares accumulativeCoin with it; the other cumulative checks compare with literal numbers.
	/// </summary>
	public int coinToGain;
	public int shutterToGain;
	public int scoreToGain;

	/// <summary>
	/// Opened by Disable once the level has risen and closed by CloseDialogBonus, which is also
	/// where the prize is paid.
	/// </summary>
	public GameObject bonusWinDialog;
	/// <summary>
	/// Its ItemInformation component receives prizeComplete into coinGold when the prize dialog is
	/// closed.
	/// </summary>
	public GameObject shopBehaviour;
	/// <summary>
	/// Disable fills upToLevelText with a congratulation in the current language and prizeText with
	/// prizeComplete.
	/// </summary>
	public Text upToLevelText;
	public Text prizeText;
	/// <summary>
	/// Coins paid on closing the prize dialog. Disable sets it to the new level times 25, so
	/// reaching level 7 gives 175. After the tutorial, Disable does not change it, so a fresh
	/// component pays 0.
	/// </summary>
	private int prizeComplete;

	//tutorial
	public bool tutorTrigger1;
	/// <summary>
	/// Not assigned in this class; the same holds for tutorTrigger1 and tutorTrigger3. At level 0,
	/// Update marks slot 2 met in the first frame tutorTrigger2 is true while slot 2 is still
	/// pending.
	/// </summary>
	public bool tutorTrigger2;
	public bool tutorTrigger3;

	//audio
	public AudioSource stampingSound;
	/// <summary>
	/// levelUpSound plays in LevelingUp, clearMissionSound in ClearingMission, clickSound in
	/// CloseDialogBonus, and stampingSound in the delayed Stamping methods.
	/// </summary>
	public AudioSource levelUpSound;
	public AudioSource clearMissionSound;
	public AudioSource clickSound;


	/// <summary>
	/// Each m1_, m2_ and m3_ integer in this block is private and never assigned in this class, so
	/// each stays 0. Every "field == mstat" test in Update is therefore true exactly while that
	/// slot's status is 0. For example, mstat1 = 2 makes 0 == 2 false and sends slot 1 to its done
	/// branch.
	/// </summary>
	private int m1_tutor1 = 0;
	private int m2_tutor2 = 0;
	private int m3_tutor3 = 0;

	/// <summary>
	/// The fields are grouped three per level in the order the switch cases use them, starting at
	/// level 1. Level 0 compares slot 1 with m1_tutor1 but slots 2 and 3 with m2_score50pts and
	/// m3_get40CoinTotal, which also hold 0.
	/// </summary>
	private int m1_playGamein40Second;
	private int m2_score50pts;
	private int m3_get40CoinTotal;

	private int m1_photo40TimeTotal;
	private int m2_getSephia;
	private int m3_get20CoinInOneRun;
	
	private int m1_travel3Place;
	private int m2_getSlowBonus;
	private int m3_score200ptsTotal;

	private int m1_shoot2Object;
	private int m2_get3bonus;
	private int m3_shoot20inOneRun;
		
	private int m1_pickupTele;
	private int m2_notTakePic30second;
	private int m3_travelToSpace;
	
	private int m1_pickupWide;
	private int m2_notTakeBonus50second;
	private int m3_shootGrandma;
	
	private int m1_enterChess;				
	private int m2_shoot45TimesOneRun;
	private int m3_playGame60SecondOneRun;
	
	private int m1_doSelfie;
	private int m2_score400ptsTotal;
	private int m3_goToLab;
	
	private int m1_photo3GolemOneGame;
	private int m2_photo3KrabOneGame;
	private int m3_shoot90TimeinTotal;
	
	private int m1_get100CoinInTotal;
	private int m2_travelTo5zone;
	private int m3_score150ptsOneRun;
	
	private int m1_playInBeach;
	private int m2_capture3TargetOneShoot;
	private int m3_collect5BonusItem;
	
	private int m1_notTakePictureFor40Second;
	private int m2_shoot4BigRobot;
	private int m3_Get40CoinOneRun;
	
	private int m1_playFor80SecondNotPickBonus;
	private int m2_travelToGraveyard;
	private int m3_shootGoat4Times;
	
	private int m1_playInRailway;
	private int m2_score600ptsInTotal;
	private int m3_shoot60TimesInAGame;
	
	private int m1_collect7BonusItem;
	private int m2_get60coinOneRun;
	private int m3_play100SecondWithoutTakingBonus;
	
	private int m1_capture4TargetOneShoot;
	private int m2_playGame2Minutes;
	private int m3_get300CoinInTotal;
	
	private int m1_travel6DifferentZone;
	private int m2_get350ScoreInOneRun;
	private int m3_shoot140TimeInTotal;

	private int m1_shoot3Pawn2Knight;
	private int m2_notTakePictureFor60second;
	private int m3_get1000ptsInTotal;

	private int m1_playGame180Second;
	private int m2_get500CoinTotal;
	private int m3_shoot80TimeInOneRun;

	private int m1_play2MinutesWithoutBonus;
	private int m2_capture5TargetOneShoot;
	private int m3_get80CoinOneRun;

	private int m1_score550ptsOneRun;
	private int m2_shoot180TimesInTotal;
	private int m3_travel9zone;

	private int m1_playGameWithoutShoot85Sec;
	private int m2_collect9BonusOneRun;
	private int m3_shoot3CarPocongSmallRobot;

	private int m1_playGame300Second;
	private int m2_shoot6targetOneShoot;
	private int m3_shoot320Total;

	private int m1_score1200ptsOneRun;
	private int m2_get100coinOneRun;
	private int m3_play170SecondNotPickBonus;

	private int m1_collect11Bonus;
	private int m2_get700CoinTotal;
	private int m3_doNotTakePic120Second;

	private int m1_score2200ptsTotal;
	private int m2_shoot100TimesAGame;
	private int m3_travelTo13Area;

	private int m1_getTeleNWide;
	private int m2_playGame480Second;
	private int m3_score2600ptsOneRun;

	private int m1_travel20zone;
	private int m2_shoot150TimesInAGame;
	private int m3_score3600ptsInTotal;

	private int m1_get1800CoinInTotal;
	private int m2_shoot400TimesInTotal;
	private int m3_collect15BonusInAGame;
	
	private int m1_get150CoinOneRun;
	private int m2_playGame230sNoBonus;
	private int m3_notTakePictureFor200Second;

	private int m1_allClear;

	//string
	private string m1_tutor1_string = "Complete The Tutorial";
	/// <summary>
	/// Display texts, one per slot per level, read by Update every frame. ChangeLanguange reassigns
	/// all of them, so a language change shows on the next frame without any refresh call.
	/// </summary>
	private string m2_tutor2_string = "Complete The Tutorial";
	private string m3_tutor3_string = "Complete The Tutorial";

	/// <summary>
	/// The initial texts match the English branch of ChangeLanguange except for m1_allClear_string,
	/// whose English reassignment drops the closing words.
	/// </summary>
	private string m1_playGamein40Second_string = "Play a game for 40 Second";
	private string m2_score50pts_string = "Score 50 pts in a session";
	private string m3_get40CoinTotal_string = "Get 40 coins in total";
	
	private string m1_photo40TimeTotal_string = "Shoot 40 times in total";
	private string m2_getSephia_string = "Get sephia bonus item";
	private string m3_get20CoinInOneRun_string = "Get 20 coin in a session";
	
	private string m1_travel3Place_string = "Travel to 3 different places in a game";
	private string m2_getSlowBonus_string = "Slowing down the time";
	private string m3_score200ptsTotal_string = "Score 200pts in total";
	
	private string m1_shoot2Object_string = "Shoot 2 object in a single shoot";
	private string m2_get3bonus_string = "Get 3 bonus item in a session";
	private string m3_shoot20inOneRun_string = "Press your camera shutter 20 times in a game";
	
	private string m1_pickupTele_string = "Attach tele lens to your camera";
	private string m2_notTakePic30second_string = "Do not take picture for 30 second";
	private string m3_travelToSpace_string = "Go to the outter space";
	
	private string m1_pickupWide_string = "Attach wide angle lens to your camera";
	private string m2_notTakeBonus50second_string = "Dont get any bonus for 50 second";
	private string m3_shootGrandma_string = "Shoot 3 grandma in one run";
	
	private string m1_enterChess_string = "Enter the chessboard";
	private string m2_shoot45TimesOneRun_string = "Shoot 45 times in a session";
	private string m3_playGame60SecondOneRun_string = "Play for 60 second in a session";
	
	private string m1_doSelfie_string = "Do a Selfie";
	private string m2_score400ptsTotal_string = "Score 400 pts in total";
	private string m3_goToLab_string = "Go to the robot lab";
	
	private string m1_photo3GolemOneGame_string = "Get a photo of 3 golem in a game";
	private string m2_photo3KrabOneGame_string = "Shoot 3 krab in a game";
	private string m3_shoot90TimeinTotal_string = "Shoot 90 times in total";
	
	private string m1_get100CoinInTotal_string = "Get 100 coin in total";
	private string m2_travelTo5zone_string = "Travel to 5 different zone in a game";
	private string m3_score150ptsOneRun_string = "Score 150 pts in a game";
	
	private string m1_playInBeach_string = "Play in Beach";
	private string m2_capture3TargetOneShoot_string = "Capture 3 target in a single shoot";
	private string m3_collect5BonusItem_string = "Collect 5 bonus item in a session";
	
	private string m1_notTakePictureFor40Second_string = "Do not take picture for 40 second";
	private string m2_shoot4BigRobot_string = "Shoot 4 big robot in a game";
	private string m3_Get40CoinOneRun_string = "Collect 40 coin in a game";
	
	private string m1_playFor80SecondNotPickBonus_string = "Play for 80 second without pick bonus item";
	private string m2_travelToGraveyard_string = "Go to ghost lair";
	private string m3_shootGoat4Times_string = "Shoot goat 4 times";
	
	private string m1_playInRailway_string = "Play for 80 second without pick bonus item";
	private string m2_score600ptsInTotal_string = "Score 600 pts in total";
	private string m3_shoot60TimesInAGame_string = "Play a game in 1 minute";
	
	private string m1_collect7BonusItem_string = "Collect 7 bonus item in a game";
	private string m2_get60coinOneRun_string = "Get 60 coin in one run";
	private string m3_play100SecondWithoutTakingBonus_string = "Play a game 100 second by not picking bonus item";
	
	private string m1_capture4TargetOneShoot_string = "Capture 4 target in single shoot";
	private string m2_playGame2Minutes_string = "Play a game for 2 minutes";
	private string m3_get300CoinInTotal_string = "Get 300 coin in total";
	
	private string m1_travel6DifferentZone_string = "Travel to 6 different place";
	private string m2_get350ScoreInOneRun_string = "Score 350pts in one run";
	private string m3_shoot140TimeInTotal_string = "Shoot 140 time in total";

	private string m1_shoot3Pawn2Knight_string = "Shoot pawn 3 times and knight 2 times in a game";
	private string m2_notTakePictureFor60second_string = "Do not take picture for 1 minute";
	private string m3_get1000ptsInTotal_string = "Score 1000 pts in total";
		
	private string m1_playGame180Second_string = "Stay adventure for 180 second";
	private string m2_get500CoinTotal_string = "Get 500 coin in total";
	private string m3_shoot80TimeInOneRun_string = "Shoot 80 time in a session";	
	
	private string m1_play2MinutesWithoutBonus_string = "Play 2 minutes without pick any bonus item";
	private string m2_capture5TargetOneShoot_string = "Capture 5 target in one shoot";
	private string m3_get80CoinOneRun_string = "Collect 80 coin in a session";
	
	private string m1_score550ptsOneRun_string = "Score 550 pts in one run";
	private string m2_shoot180TimesInTotal_string = "Shoot 180 times in total";
	private string m3_travel9zone_string = "Travel to 9 different area";
	
	private string m1_playGameWithoutShoot85Sec_string = "Do not shoot for 85 second";
	private string m2_collect9BonusOneRun_string = "Collect 9 bonus item in a session";
	private string m3_shoot3CarPocongSmallRobot_string = "Shoot car, 'pocong', and red robot, 3 times each";
	
	private string m1_playGame300Second_string = "Play a game for 5 minutes";
	private string m2_shoot6targetOneShoot_string = "Capture 6 target in single shoot";
	private string m3_shoot320Total_string = "Shoot 320 times in total";
		
	private string m1_score1200ptsOneRun_string = "Score 1200 pts in a session";
	private string m2_get100coinOneRun_string = "Get 100 coin in a game";
	private string m3_play170SecondNotPickBonus_string = "Don't take bonus for 170 second";
	
	private string m1_collect11Bonus_string = "Collect 11 bonus item in a game";
	private string m2_get700CoinTotal_string = "Get 700 coin in total";
	private string m3_doNotTakePic120Second_string = "Play without taking picture for 2 minutes";
	
	private string m1_score2200ptsTotal_string = "Score 2200 pts in total";
	private string m2_shoot100TimesAGame_string = "Shoot 100 times in a game";
	private string m3_travelTo13Area_string = "Travel to 13 different stage in a run";
	
	private string m1_getTeleNWide_string = "Get tele and wide lens in a game";
	private string m2_playGame480Second_string = "Play a game for 8 minutes";
	private string m3_score2600ptsOneRun_string = "Score 2600 pts in a game";
	
	private string m1_travel20zone_string = "Travel to 20 zone in a game";
	private string m2_shoot150TimesInAGame_string = "Shoot 150 Times in a session";
	private string m3_score3600ptsInTotal_string = "Score 3600 pts in total";
	
	private string m1_get1800CoinInTotal_string = "Pick 1800 coin in total";
	private string m2_shoot400TimesInTotal_string = "Shoot 400 Times in total";
	private string m3_collect15BonusInAGame_string = "Collect 15 bonus item in a game";
	
	private string m1_get150CoinOneRun_string = "Get 150 coin in a run";
	private string m2_playGame230sNoBonus_string = "Play game for 230 second no bonus item";
	private string m3_notTakePictureFor200Second_string = "Not taking picture for 200 second";

	/// <summary>
	/// Used for all three slots at level 31. It is the only text here that a language change with
	/// ID 0 alters, because the English branch assigns a shorter string.
	/// </summary>
	private string m1_allClear_string = "All Mission Complete (Wait for Update and keep support us)";

	// Use this for initialization
	void Start () {
		// GetInt returns 0 for a missing key, so a first launch has every slot pending. Statuses
		// saved as 1 come back as banked, and slots met in an unfinished run come back as 0
		// because status 2 is never saved.
		mstat1 = PlayerPrefs.GetInt("m1");
		mstat2 = PlayerPrefs.GetInt("m2");
		mstat3 = PlayerPrefs.GetInt("m3");
		
		// Markers saved by MissionInfoOnGameOver are reloaded here. A slot whose marker is 1 and
		// whose status is 1 is already banked, and the mstat != 1 guard in MissionInfoOnGameOver
		// keeps it from being banked a second time.
		tempstat1 = PlayerPrefs.GetInt("tmp1");
		tempstat2 = PlayerPrefs.GetInt("tmp2");
		tempstat3 = PlayerPrefs.GetInt("tmp3");
		
		// Overwrites the field initializer of 1; the stored level is the only source of which
		// switch case Update runs.
		missionLevel = PlayerPrefs.GetInt("MissionLevel");
		
		if (missionLevel == 0)
		{
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// GetKey is true on every frame the key is held, so the Stamp bool on slot 1's clear
		// object is set again each frame. Nothing in this class sets Stamp back to false.
		if (Input.GetKey (KeyCode.Space)) 
		{
			clear1.GetComponent<Animator>().SetBool("Stamp",true);
		}
		
		// Runs before the switch, so the label follows missionLevel even for values that have no
		// case.
		missionLvText.text = "Level " + missionLevel.ToString();
		
		// One case per level, 0 to 31. At levels 0 to 30, each slot shows its text and tests its
		// condition while pending; when the condition holds, it sets the slot's tempstat to 1 and
		// mstat to 2 and calls ClearingMission. From the next frame, the else branch draws the
		// done state, for both met and banked slots.
		switch (missionLevel)
		{
		// Tutorial level. Its slots are met only through the tutorTrigger flags, and its done
		// branches add no (CLEAR) suffix, unlike those of levels 1 to 30.
		case 0:
			//mission1
			if (m1_tutor1 == mstat1)
			{
				// Pending layout shared by every slot at levels 0 to 30: the text goes on both
				// label sets, the in-run label is drawn white, skip is shown and clear is hidden.
				mission1.text = m1_tutor1_string;
				missionGplay1.text = m1_tutor1_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				
				// The branch sets mstat1 to 2 in the same frame it fires, so the status test fails
				// from the next frame on. ClearingMission therefore runs once per met slot, not on
				// every frame the trigger stays true.
				if (tutorTrigger1 == true)
				{
					// The notice text is chosen before ClearingMission because that method copies
					// missionClearedString into the label at once. Moving this line after the call
					// would show the text left over from the previous cleared slot.
					missionClearedString = m1_tutor1_string;

					// tempstat1 = 1 is what MissionInfoOnGameOver later banks. mstat1 = 2 only
					// hides the slot as done for the rest of this session and is not saved.
					tempstat1 = 1;
					mstat1 = 2;
					ClearingMission();
				}
			}
			else
			{
				// Runs for status 1 and status 2 alike, so a slot met this run looks the same as a
				// banked one until the level changes.
				mission1.text = m1_tutor1_string;
				missionGplay1.text = m1_tutor1_string;
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_score50pts == mstat2)
			{
				mission2.text = m2_tutor2_string;
				missionGplay2.text = m2_tutor2_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);

				// Same trigger pattern as slot 1, driven by tutorTrigger2 and ending with mstat2
				// set to 2.
				if (tutorTrigger2 == true)
				{
					missionClearedString = m2_tutor2_string;

					tempstat2 = 1;
					mstat2 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_tutor2_string;
				missionGplay2.text = m2_tutor2_string;
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_get40CoinTotal == mstat3)
			{
				mission3.text = m3_tutor3_string;
				missionGplay3.text = m3_tutor3_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);

				// Same trigger pattern for slot 3. If all three triggers are true in one frame,
				// ClearingMission runs three times and the notice keeps the slot 3 text.
				if (tutorTrigger3 == true)
				{
					missionClearedString = m3_tutor3_string;

					tempstat3 = 1;
					mstat3 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_tutor3_string;
				missionGplay3.text = m3_tutor3_string;
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			break;
			
		// Level 1. Slot 1 reads timePlayed, slot 2 reads score, and slot 3 builds a coin total
		// through accumulativeCoin and the MainCharacter coin flag.
		case 1:
			//mission1
			if (m1_playGamein40Second == mstat1)
			{
				mission1.text = m1_playGamein40Second_string;
				missionGplay1.text = m1_playGamein40Second_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// The slot is met in the first frame timePlayed reaches 40, for example at 40.01
				// if the value has a fraction; the run does not have to end first.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 40)
				{
					missionClearedString = m1_playGamein40Second_string;

					tempstat1 = 1;
					mstat1 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_playGamein40Second_string;
				// (CLEAR) is added only to the in-run label; mission1 keeps the bare text.
				missionGplay1.text = m1_playGamein40Second_string + " (CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
						
			//mission2
			if (m2_score50pts == mstat2)
			{
				mission2.text = m2_score50pts_string;
				missionGplay2.text = m2_score50pts_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// Compared with >=, so a score of exactly 50 meets it, and so does any higher
				// score reached in one jump.
				if (gameStatistic.GetComponent<GameStatistic>().score >= 50)
				{
					missionClearedString = m2_score50pts_string;

					tempstat2 = 1;
					mstat2 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_score50pts_string;
				missionGplay2.text = m2_score50pts_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_get40CoinTotal == mstat3)
			{
				// The progress suffix is rebuilt each frame from accumulativeCoin, so 27 coins
				// reads " (27/40)". The suffix is built in code and is not translated by
				// ChangeLanguange.
				mission3.text = m3_get40CoinTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/40)";
				missionGplay3.text = m3_get40CoinTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/40)";
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// The coin flag is set to true every frame this slot is pending and to false every
				// frame once it is done, so its value follows the slot's status frame by frame.
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = true;
				// Set before the comparison on the next line, so the threshold in force is always
				// 40 at this level.
				coinToGain = 40;
				
				// With accumulativeCoin at 39, nothing happens. At 40 or more, the slot is marked
				// met and, from the next frame, the done branch takes over.
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeCoin >= coinToGain)
				{
					missionClearedString = m3_get40CoinTotal_string;

					tempstat3 = 1;
					mstat3 = 2;
					ClearingMission();
				}
			}
			else
			{
				// The done branch zeroes accumulativeCoin every frame. A total of 43 at clearing
				// becomes 0 one frame later and stays 0, so the next cumulative coin mission
				// starts its count from nothing.
				gameStatistic.GetComponent<GameStatistic>().accumulativeCoin = 0;
				mission3.text = m3_get40CoinTotal_string;
				missionGplay3.text = m3_get40CoinTotal_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				// Turning the coin flag off here matters during the wait before a level-up. The
				// done branch runs every frame for about 4.5 seconds after the last slot is
				// banked, so the flag and total are both cleared before the level changes.
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = false;
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 2. Slot 1 is a cumulative shot count, slot 2 reads the sephiaGained flag, and slot
		// 3 reads oneRunCoin.
		case 2:
			//mission1
			if (m1_photo40TimeTotal == mstat1)
			{
				// Shows accumulativeShoot against 40, for example " (12/40)", on both label sets
				// while pending.
				mission1.text = m1_photo40TimeTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/40)";
				missionGplay1.text = m1_photo40TimeTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/40)";
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// The shot flag follows this slot's status frame by frame, the same way the coin
				// flag does at level 1.
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = true;

				// Met once accumulativeShoot reaches 40; 39 shots leave it pending.
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeShoot >= 40)
				{
					missionClearedString = m1_photo40TimeTotal_string;
					
					tempstat1 = 1;
					mstat1 = 2;
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the shot total every frame once the slot is met or banked, then turns the
				// shot flag off.
				gameStatistic.GetComponent<GameStatistic>().accumulativeShoot = 0;
				mission1.text = m1_photo40TimeTotal_string;
				missionGplay1.text = m1_photo40TimeTotal_string + " (CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = false;
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_getSephia == mstat2)
			{
				mission2.text = m2_getSephia_string;
				missionGplay2.text = m2_getSephia_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// sephiaGained is a bool; CheckingStat sets it back to false when all three slots
				// are banked, so a value left over from this level does not carry into the next.
				if (gameStatistic.GetComponent<GameStatistic>().sephiaGained == true)
				{
					missionClearedString = m2_getSephia_string;

					tempstat2 = 1;
					mstat2 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_getSephia_string;
				missionGplay2.text = m2_getSephia_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_get20CoinInOneRun == mstat3)
			{
				mission3.text = m3_get20CoinInOneRun_string;
				missionGplay3.text = m3_get20CoinInOneRun_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// oneRunCoin at 20 or more meets it; unlike the level 1 coin slot, this slot
				// neither sets nor resets any total here.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunCoin >= 20)
				{
					missionClearedString = m3_get20CoinInOneRun_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_get20CoinInOneRun_string;
				missionGplay3.text = m3_get20CoinInOneRun_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 3. Slot 1 reads stageTravelled, slot 2 reads slowGained, and slot 3 is a
		// cumulative score through accumulativeScore and the FocusScoring flag.
		case 3:
			//mission1
			if (m1_travel3Place == mstat1)
			{
				mission1.text = m1_travel3Place_string;
				missionGplay1.text = m1_travel3Place_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// stageTravelled must reach 3, and higher values meet it too.
				if (gameStatistic.GetComponent<GameStatistic>().stageTravelled >= 3)
				{
					missionClearedString = m1_travel3Place_string;

					tempstat1 = 1;
					mstat1 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_travel3Place_string;
				missionGplay1.text = m1_travel3Place_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_getSlowBonus == mstat2)
			{
				mission2.text = m2_getSlowBonus_string;
				missionGplay2.text = m2_getSlowBonus_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// slowGained is one of the four flags that CheckingStat clears before a level-up.
				if (gameStatistic.GetComponent<GameStatistic>().slowGained == true)
				{
					missionClearedString = m2_getSlowBonus_string;

					tempstat2 = 1;
					mstat2 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_getSlowBonus_string;
				missionGplay2.text = m2_getSlowBonus_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_score200ptsTotal == mstat3)
			{
				// Shows accumulativeScore against 200, for example " (150/200)".
				mission3.text = m3_score200ptsTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/200)";
				missionGplay3.text = m3_score200ptsTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/200)";
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// The FocusScoring flag is set every frame this slot is pending. It is the score
				// counterpart of the MainCharacter coin and shot flags.
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = true;			
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeScore >= 200)
				{
					missionClearedString = m3_score200ptsTotal_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes accumulativeScore every frame once the slot is done; a total of 230 at
				// clearing reads 0 from the next frame.
				gameStatistic.GetComponent<GameStatistic>().accumulativeScore = 0;
				mission3.text = m3_score200ptsTotal_string;
				missionGplay3.text = m3_score200ptsTotal_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
				// Turned off in the same done branch, so the score flag and total are both cleared
				// before the level rises.
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = false;
			}
			
			break;
			
		// Level 4. Slot 1 reads singleShootObj, slot 2 reads bonusPickedUp, and slot 3 reads
		// oneRunShoot.
		case 4:
			//mission1
			if (m1_shoot2Object == mstat1)
			{
				mission1.text = m1_shoot2Object_string;
				missionGplay1.text = m1_shoot2Object_string;
				missionGplay1.color = new Color(255, 255, 255);

				clear1.SetActive (false);
				skip1.SetActive (true);
				// singleShootObj of 2 or more meets it, so a shot counted with 3 objects clears it
				// as well.
				if (gameStatistic.GetComponent<GameStatistic>().singleShootObj >= 2)
				{
					missionClearedString = m1_shoot2Object_string;

					tempstat1 = 1;
					mstat1 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_shoot2Object_string;
				missionGplay1.text = m1_shoot2Object_string + " (CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_get3bonus == mstat2)
			{
				mission2.text = m2_get3bonus_string;
				missionGplay2.text = m2_get3bonus_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// bonusPickedUp must reach 3.
				if (gameStatistic.GetComponent<GameStatistic>().bonusPickedUp >= 3)
				{
					missionClearedString = m2_get3bonus_string;

					tempstat2 = 1;
					mstat2 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_get3bonus_string;
				missionGplay2.text = m2_get3bonus_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_shoot20inOneRun == mstat3)
			{
				mission3.text = m3_shoot20inOneRun_string;
				missionGplay3.text = m3_shoot20inOneRun_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// oneRunShoot must reach 20; 19 leaves the slot pending.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunShoot >= 20)
				{
					missionClearedString = m3_shoot20inOneRun_string;

					tempstat3 = 1;
					mstat3 = 2;
					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_shoot20inOneRun_string;
				missionGplay3.text = m3_shoot20inOneRun_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 5. Slot 1 reads teleGained, slot 2 combines timePlayed with oneRunShoot, and slot
		// 3 tests nowStage for an exact value.
		case 5:
			//mission1
			if (m1_pickupTele == mstat1)
			{
				mission1.text = m1_pickupTele_string;
				missionGplay1.text = m1_pickupTele_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// teleGained is cleared by CheckingStat before each level-up, like the other lens
				// and bonus flags.
				if (gameStatistic.GetComponent<GameStatistic>().teleGained == true)
				{
					missionClearedString = m1_pickupTele_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_pickupTele_string;
				missionGplay1.text = m1_pickupTele_string + " (CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_notTakePic30second == mstat2)
			{
				mission2.text = m2_notTakePic30second_string;
				missionGplay2.text = m2_notTakePic30second_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// Both parts must hold in the same frame. With 0 shots at timePlayed 30 the slot
				// clears, but while oneRunShoot is 1 or more no amount of time can meet it.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 30 &&
				    gameStatistic.GetComponent<GameStatistic>().oneRunShoot < 1)
				{
					missionClearedString = m2_notTakePic30second_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_notTakePic30second_string;
				missionGplay2.text = m2_notTakePic30second_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_travelToSpace == mstat3)
			{
				mission3.text = m3_travelToSpace_string;
				missionGplay3.text = m3_travelToSpace_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// An exact match, not a threshold. The slot is met only in a frame when nowStage
				// equals 2; a value before or after that does not count.
				if (gameStatistic.GetComponent<GameStatistic>().nowStage == 2)
				{
					missionClearedString = m3_travelToSpace_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_travelToSpace_string;
				missionGplay3.text = m3_travelToSpace_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 6. Slot 1 reads wideGained, slot 2 combines timePlayed with bonusPickedUp, and
		// slot 3 reads countGranma.
		case 6:
			//mission1	
			if (m1_pickupWide == mstat1)
			{
				mission1.text = m1_pickupWide_string;
				missionGplay1.text = m1_pickupWide_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// wideGained is cleared by CheckingStat before a level-up; level 27 tests it again
				// together with teleGained.
				if (gameStatistic.GetComponent<GameStatistic>().wideGained == true)
				{
					missionClearedString = m1_pickupWide_string;

					tempstat1 = 1;
					mstat1 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_pickupWide_string;
				missionGplay1.text = m1_pickupWide_string + " (CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_notTakeBonus50second == mstat2)
			{
				mission2.text = m2_notTakeBonus50second_string;
				missionGplay2.text = m2_notTakeBonus50second_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// Needs timePlayed of at least 50 while bonusPickedUp is still 0; with one bonus
				// picked at any point, bonusPickedUp < 1 fails.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 50 &&
				    gameStatistic.GetComponent<GameStatistic>().bonusPickedUp < 1)
				{
					missionClearedString = m2_notTakeBonus50second_string;

					tempstat2 = 1;
					mstat2 = 2;
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_notTakeBonus50second_string;
				missionGplay2.text = m2_notTakeBonus50second_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_shootGrandma == mstat3)
			{
				mission3.text = m3_shootGrandma_string;
				missionGplay3.text = m3_shootGrandma_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// countGranma of 3 or more meets it.
				if (gameStatistic.GetComponent<GameStatistic>().countGranma >= 3)
				{
					missionClearedString = m3_shootGrandma_string;
					
					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_shootGrandma_string;
				missionGplay3.text = m3_shootGrandma_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 7. Slot 1 is an exact nowStage test, slot 2 reads oneRunShoot, and slot 3 reads
		// timePlayed.
		case 7:
			//mission1
			if (m1_enterChess == mstat1)
			{
				mission1.text = m1_enterChess_string;
				missionGplay1.text = m1_enterChess_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// Met only in a frame when nowStage equals 6.
				if (gameStatistic.GetComponent<GameStatistic>().nowStage == 6)
				{
					missionClearedString = m1_enterChess_string;					

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_enterChess_string;
				missionGplay1.text = m1_enterChess_string + " (CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_shoot45TimesOneRun == mstat2)
			{
				mission2.text = m2_shoot45TimesOneRun_string;
				missionGplay2.text = m2_shoot45TimesOneRun_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// oneRunShoot must reach 45.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunShoot >= 45)
				{
					missionClearedString = m2_shoot45TimesOneRun_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_shoot45TimesOneRun_string;
				missionGplay2.text = m2_shoot45TimesOneRun_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_playGame60SecondOneRun == mstat3)
			{
				mission3.text = m3_playGame60SecondOneRun_string;
				missionGplay3.text = m3_playGame60SecondOneRun_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// Met when timePlayed reaches 60, which is the same counter that level 1 slot 1
				// compares with 40.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 60)
				{
					missionClearedString = m3_playGame60SecondOneRun_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_playGame60SecondOneRun_string;
				missionGplay3.text = m3_playGame60SecondOneRun_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 8. Slot 1 reads selfieShoot, slot 2 is a cumulative score to 400, and slot 3 is an
		// exact nowStage test.
		case 8:
			//mission1
			if (m1_doSelfie == mstat1)
			{
				mission1.text = m1_doSelfie_string;
				missionGplay1.text = m1_doSelfie_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// selfieShoot is a bool; this class neither sets nor clears it.
				if (gameStatistic.GetComponent<GameStatistic>().selfieShoot == true)
				{
					missionClearedString = m1_doSelfie_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_doSelfie_string;
				missionGplay1.text = m1_doSelfie_string + " (CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_score400ptsTotal == mstat2)
			{
				// Shows accumulativeScore against 400. Because earlier score missions zeroed the
				// total when they finished, this count starts from whatever has been scored since
				// the score flag came back on.
				mission2.text = m2_score400ptsTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/400)";
				missionGplay2.text = m2_score400ptsTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/400)";
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// The score flag follows this slot's status frame by frame.
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = true;				
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeScore >= 400)
				{
					missionClearedString = m2_score400ptsTotal_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the score total every frame once the slot is done and, at the end of the
				// branch, turns the score flag off.
				gameStatistic.GetComponent<GameStatistic>().accumulativeScore = 0;
				mission2.text = m2_score400ptsTotal_string;
				missionGplay2.text = m2_score400ptsTotal_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = false;
			}
			
			//mission3
			if (m3_goToLab == mstat3)
			{
				mission3.text = m3_goToLab_string;
				missionGplay3.text = m3_goToLab_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// Met only in a frame when nowStage equals 8.
				if (gameStatistic.GetComponent<GameStatistic>().nowStage == 8)
				{
					missionClearedString = m3_goToLab_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_goToLab_string;
				missionGplay3.text = m3_goToLab_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 9. Slots 1 and 2 read the countStoneGolem and countKrab counters, and slot 3 is a
		// cumulative shot count to 90.
		case 9:
			//mission1
			if (m1_photo3GolemOneGame == mstat1)
			{
				mission1.text = m1_photo3GolemOneGame_string;
				missionGplay1.text = m1_photo3GolemOneGame_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// At least 3, as the challenge says.
				if (gameStatistic.GetComponent<GameStatistic>().countStoneGolem >= 3)
				{
					missionClearedString = m1_photo3GolemOneGame_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_photo3GolemOneGame_string;
				missionGplay1.text = m1_photo3GolemOneGame_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_photo3KrabOneGame == mstat2)
			{
				mission2.text = m2_photo3KrabOneGame_string;
				missionGplay2.text = m2_photo3KrabOneGame_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// At least 3, as the challenge says.
				if (gameStatistic.GetComponent<GameStatistic>().countKrab >= 3)
				{
					missionClearedString = m2_photo3KrabOneGame_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_photo3KrabOneGame_string;
				missionGplay2.text = m2_photo3KrabOneGame_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_shoot90TimeinTotal == mstat3)
			{
				// Shows accumulativeShoot against 90, for example " (45/90)".
				mission3.text = m3_shoot90TimeinTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/90)";
				missionGplay3.text = m3_shoot90TimeinTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/90)";
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// Only slot 3 drives the shot flag at this level, so no other slot zeroes
				// accumulativeShoot while this one is counting.
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeShoot >= 90)
				{
					missionClearedString = m3_shoot90TimeinTotal_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes accumulativeShoot every frame once the slot is done, then turns the shot
				// flag off.
				gameStatistic.GetComponent<GameStatistic>().accumulativeShoot = 0;
				mission3.text = m3_shoot90TimeinTotal_string;
				missionGplay3.text = m3_shoot90TimeinTotal_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = false;
			}
			
			break;
			
		// Level 10. Slot 1 is a cumulative coin count to 100, slot 2 reads stageTravelled, and
		// slot 3 reads score.
		case 10:
			//mission1
			if (m1_get100CoinInTotal == mstat1)
			{
				// Shows accumulativeCoin against 100.
				mission1.text = m1_get100CoinInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/100)";
				missionGplay1.text = m1_get100CoinInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/100)";
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// At each level, at most one slot drives a given total, so the coin flag here is
				// not fought over by another slot's done branch.
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeCoin >= 100)
				{
					missionClearedString = m1_get100CoinInTotal_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the coin total every frame once the slot is done; 104 at clearing reads 0
				// a frame later.
				gameStatistic.GetComponent<GameStatistic>().accumulativeCoin = 0;
				mission1.text = m1_get100CoinInTotal_string;
				missionGplay1.text = m1_get100CoinInTotal_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = false;
			}
			
			//mission2
			if (m2_travelTo5zone == mstat2)
			{
				mission2.text = m2_travelTo5zone_string;
				missionGplay2.text = m2_travelTo5zone_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// stageTravelled of 5 or more meets it.
				if (gameStatistic.GetComponent<GameStatistic>().stageTravelled >= 5)
				{
					missionClearedString = m2_travelTo5zone_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_travelTo5zone_string;
				missionGplay2.text = m2_travelTo5zone_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_score150ptsOneRun == mstat3)
			{
				mission3.text = m3_score150ptsOneRun_string;
				missionGplay3.text = m3_score150ptsOneRun_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// score must reach 150.
				if (gameStatistic.GetComponent<GameStatistic>().score >= 150)
				{
					missionClearedString = m3_score150ptsOneRun_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_score150ptsOneRun_string;
				missionGplay3.text = m3_score150ptsOneRun_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 11. Slot 1 is an exact nowStage test, slot 2 reads singleShootObj, and slot 3
		// reads bonusPickedUp.
		case 11:
			//mission1
			if (m1_playInBeach == mstat1)
			{
				mission1.text = m1_playInBeach_string;
				missionGplay1.text = m1_playInBeach_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// Met only in a frame when nowStage equals 1.
				if (gameStatistic.GetComponent<GameStatistic>().nowStage == 1)
				{
					missionClearedString = m1_playInBeach_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_playInBeach_string;
				missionGplay1.text = m1_playInBeach_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_capture3TargetOneShoot == mstat2)
			{
				mission2.text = m2_capture3TargetOneShoot_string;
				missionGplay2.text = m2_capture3TargetOneShoot_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// singleShootObj of 3 or more meets it, compared with the 2 needed at level 4.
				if (gameStatistic.GetComponent<GameStatistic>().singleShootObj >= 3)
				{
					missionClearedString = m2_capture3TargetOneShoot_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_capture3TargetOneShoot_string;
				missionGplay2.text = m2_capture3TargetOneShoot_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_collect5BonusItem == mstat3)
			{
				mission3.text = m3_collect5BonusItem_string;
				missionGplay3.text = m3_collect5BonusItem_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// bonusPickedUp must reach 5.
				if (gameStatistic.GetComponent<GameStatistic>().bonusPickedUp >= 5)
				{
					missionClearedString = m3_collect5BonusItem_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_collect5BonusItem_string;
				missionGplay3.text = m3_collect5BonusItem_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 12. Slot 1 combines time with zero shots, slot 2 reads countBigRobot, and slot 3
		// reads oneRunCoin.
		case 12:
			//mission1
			if (m1_notTakePictureFor40Second == mstat1)
			{
				mission1.text = m1_notTakePictureFor40Second_string;
				missionGplay1.text = m1_notTakePictureFor40Second_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// Needs timePlayed of at least 40 while oneRunShoot is below 1. At 40 seconds with
				// 0 shots it clears; one shot at 10 seconds blocks it for as long as the count
				// stays at 1 or more.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 40 && 
				    gameStatistic.GetComponent<GameStatistic>().oneRunShoot  < 1)
				{
					missionClearedString = m1_notTakePictureFor40Second_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_notTakePictureFor40Second_string;
				missionGplay1.text = m1_notTakePictureFor40Second_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_shoot4BigRobot == mstat2)
			{
				mission2.text = m2_shoot4BigRobot_string;
				missionGplay2.text = m2_shoot4BigRobot_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// countBigRobot must reach 4.
				if (gameStatistic.GetComponent<GameStatistic>().countBigRobot >= 4)
				{
					missionClearedString = m2_shoot4BigRobot_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_shoot4BigRobot_string;
				missionGplay2.text = m2_shoot4BigRobot_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_Get40CoinOneRun == mstat3)
			{
				mission3.text = m3_Get40CoinOneRun_string;
				missionGplay3.text = m3_Get40CoinOneRun_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// oneRunCoin of 40 or more; this slot keeps no running total of its own.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunCoin >= 40)
				{
					missionClearedString = m3_Get40CoinOneRun_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_Get40CoinOneRun_string;
				missionGplay3.text = m3_Get40CoinOneRun_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 13. Slot 1 combines time with zero bonuses, slot 2 is an exact nowStage test, and
		// slot 3 reads countGoat.
		case 13:
			//mission1
			if (m1_playFor80SecondNotPickBonus == mstat1)
			{
				mission1.text = m1_playFor80SecondNotPickBonus_string;
				missionGplay1.text = m1_playFor80SecondNotPickBonus_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// Needs timePlayed of at least 80 with bonusPickedUp still 0 in that frame.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 80 &&
				    gameStatistic.GetComponent<GameStatistic>().bonusPickedUp < 1)
				{
					missionClearedString = m1_playFor80SecondNotPickBonus_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_playFor80SecondNotPickBonus_string;
				missionGplay1.text = m1_playFor80SecondNotPickBonus_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_travelToGraveyard == mstat2)
			{
				mission2.text = m2_travelToGraveyard_string;
				missionGplay2.text = m2_travelToGraveyard_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// Met only in a frame when nowStage equals 3.
				if (gameStatistic.GetComponent<GameStatistic>().nowStage == 3)
				{
					missionClearedString = m2_travelToGraveyard_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_travelToGraveyard_string;
				missionGplay2.text = m2_travelToGraveyard_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_shootGoat4Times == mstat3)
			{
				mission3.text = m3_shootGoat4Times_string;
				missionGplay3.text = m3_shootGoat4Times_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// countGoat must reach 4.
				if (gameStatistic.GetComponent<GameStatistic>().countGoat >= 4)
				{
					missionClearedString = m3_shootGoat4Times_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_shootGoat4Times_string;
				missionGplay3.text = m3_shootGoat4Times_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 14. Slot 1 is an exact nowStage test, slot 2 is a cumulative score to 600, and
		// slot 3 reads oneRunShoot.
		case 14:
			//mission1
			if (m1_playInRailway == mstat1)
			{
				mission1.text = m1_playInRailway_string;
				missionGplay1.text = m1_playInRailway_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// Met only in a frame when nowStage equals 5; the displayed text for this slot
				// comes from m1_playInRailway_string.
				if (gameStatistic.GetComponent<GameStatistic>().nowStage == 5)
				{
					missionClearedString = m1_playInRailway_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_playInRailway_string;
				missionGplay1.text = m1_playInRailway_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_score600ptsInTotal == mstat2)
			{
				// Shows accumulativeScore against 600, for example " (420/600)".
				mission2.text = m2_score600ptsInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/600)";
				missionGplay2.text = m2_score600ptsInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/600)";
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeScore >= 600)
				{
					missionClearedString = m2_score600ptsInTotal_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the score total every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeScore = 0;
				mission2.text = m2_score600ptsInTotal_string;
				missionGplay2.text = m2_score600ptsInTotal_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
				// A banked total stops counting.
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = false;
			}
			
			//mission3
			if (m3_shoot60TimesInAGame == mstat3)
			{
				mission3.text = m3_shoot60TimesInAGame_string;
				missionGplay3.text = m3_shoot60TimesInAGame_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// oneRunShoot must reach 60.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunShoot >= 60)
				{
					missionClearedString = m3_shoot60TimesInAGame_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_shoot60TimesInAGame_string;
				missionGplay3.text = m3_shoot60TimesInAGame_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 15. Slot 1 reads bonusPickedUp, slot 2 reads oneRunCoin, and slot 3 combines time
		// with zero bonuses.
		case 15:
			//mission1
			if (m1_collect7BonusItem == mstat1)
			{
				mission1.text = m1_collect7BonusItem_string;
				missionGplay1.text = m1_collect7BonusItem_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// bonusPickedUp of 7 or more meets it.
				if (gameStatistic.GetComponent<GameStatistic>().bonusPickedUp >= 7)
				{
					missionClearedString = m1_collect7BonusItem_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_collect7BonusItem_string;
				missionGplay1.text = m1_collect7BonusItem_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_get60coinOneRun == mstat2)
			{
				mission2.text = m2_get60coinOneRun_string;
				missionGplay2.text = m2_get60coinOneRun_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// oneRunCoin must reach 60.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunCoin >= 60)
				{
					missionClearedString = m2_get60coinOneRun_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_get60coinOneRun_string;
				missionGplay2.text = m2_get60coinOneRun_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_play100SecondWithoutTakingBonus == mstat3)
			{
				mission3.text = m3_play100SecondWithoutTakingBonus_string;
				missionGplay3.text = m3_play100SecondWithoutTakingBonus_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// Needs timePlayed of at least 100 while bonusPickedUp is 0; at 99 seconds with no
				// bonus, it is still pending.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 100 &&  
				    gameStatistic.GetComponent<GameStatistic>().bonusPickedUp < 1)
				{
					missionClearedString = m3_play100SecondWithoutTakingBonus_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_play100SecondWithoutTakingBonus_string;
				missionGplay3.text = m3_play100SecondWithoutTakingBonus_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			break;
			
		// Level 16. Slot 1 reads singleShootObj, slot 2 reads timePlayed, and slot 3 is a
		// cumulative coin count to 300.
		case 16:
			//mission1
			if (m1_capture4TargetOneShoot == mstat1)
			{
				mission1.text = m1_capture4TargetOneShoot_string;
				missionGplay1.text = m1_capture4TargetOneShoot_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// singleShootObj must reach 4.
				if (gameStatistic.GetComponent<GameStatistic>().singleShootObj >= 4)
				{
					missionClearedString = m1_capture4TargetOneShoot_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_capture4TargetOneShoot_string;
				missionGplay1.text = m1_capture4TargetOneShoot_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_playGame2Minutes == mstat2)
			{
				mission2.text = m2_playGame2Minutes_string;
				missionGplay2.text = m2_playGame2Minutes_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// 120 seconds of timePlayed, which is the two minutes the text gives.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 120)
				{
					missionClearedString = m2_playGame2Minutes_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_playGame2Minutes_string;
				missionGplay2.text = m2_playGame2Minutes_string + "(CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_get300CoinInTotal == mstat3)
			{
				// Shows accumulativeCoin against 300.
				mission3.text = m3_get300CoinInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/300)";
				missionGplay3.text = m3_get300CoinInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/300)";
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// A coin total counts while the coin flag is on.
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = true;
				// Met at 300 or more accumulated coins; 299 leaves it pending.
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeCoin >= 300)
				{
					missionClearedString = m3_get300CoinInTotal_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the coin total every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeCoin = 0;
				mission3.text = m3_get300CoinInTotal_string;
				missionGplay3.text = m3_get300CoinInTotal_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = false;
			}
			
			break;
			
		// Level 17. Slot 1 reads stageTravelled, slot 2 reads score, and slot 3 is a cumulative
		// shot count to 140.
		case 17:
			//mission1
			if (m1_travel6DifferentZone == mstat1)
			{
				mission1.text = m1_travel6DifferentZone_string;
				missionGplay1.text = m1_travel6DifferentZone_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// stageTravelled must reach 6.
				if (gameStatistic.GetComponent<GameStatistic>().stageTravelled >= 6)
				{
					missionClearedString = m1_travel6DifferentZone_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_travel6DifferentZone_string;
				missionGplay1.text = m1_travel6DifferentZone_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_get350ScoreInOneRun == mstat2)
			{
				mission2.text = m2_get350ScoreInOneRun_string;
				missionGplay2.text = m2_get350ScoreInOneRun_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// A score of exactly 350 clears it.
				if (gameStatistic.GetComponent<GameStatistic>().score >= 350)
				{
					missionClearedString = m2_get350ScoreInOneRun_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_get350ScoreInOneRun_string;
				missionGplay2.text = m2_get350ScoreInOneRun_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_shoot140TimeInTotal == mstat3)
			{
				// Shows accumulativeShoot against 140.
				mission3.text = m3_shoot140TimeInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/140)";
				missionGplay3.text = m3_shoot140TimeInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/140)";
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = true;
				// Met at 140 accumulated shots or more.
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeShoot >= 140)
				{
					missionClearedString = m3_shoot140TimeInTotal_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes accumulativeShoot every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeShoot = 0;
				mission3.text = m3_shoot140TimeInTotal_string;
				missionGplay3.text = m3_shoot140TimeInTotal_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
				// This case resets the shot total, and its else branch stops counting shots.
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = false;
			}
			
			break;
			
		// Level 18. Slot 1 needs two per-target counters at once, slot 2 combines time with zero
		// shots, and slot 3 is a cumulative score to 1000.
		case 18:
			//mission1
			if (m1_shoot3Pawn2Knight == mstat1)
			{
				mission1.text = m1_shoot3Pawn2Knight_string;
				missionGplay1.text = m1_shoot3Pawn2Knight_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// Both counters are tested in one frame. 3 pawns with 1 knight is not enough,
				// while 4 pawns with 2 knights meets it.
				if (gameStatistic.GetComponent<GameStatistic>().countPawn >= 3 && 
				    gameStatistic.GetComponent<GameStatistic>().countKnight >= 2)
				{
					missionClearedString = m1_shoot3Pawn2Knight_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_shoot3Pawn2Knight_string;
				missionGplay1.text = m1_shoot3Pawn2Knight_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_notTakePictureFor60second == mstat2)
			{
				mission2.text = m2_notTakePictureFor60second_string;
				missionGplay2.text = m2_notTakePictureFor60second_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// Needs timePlayed of at least 60 while oneRunShoot is still below 1.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 60 && 
				    gameStatistic.GetComponent<GameStatistic>().oneRunShoot < 1)
				{
					missionClearedString = m2_notTakePictureFor60second_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_notTakePictureFor60second_string;
				missionGplay2.text = m2_notTakePictureFor60second_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3	
			if (m3_get1000ptsInTotal == mstat3)
			{
				// Shows accumulativeScore against 1000.
				mission3.text = m3_get1000ptsInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/1000)";
				missionGplay3.text = m3_get1000ptsInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/1000)";
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeScore >= 1000)
				{
					missionClearedString = m3_get1000ptsInTotal_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the score total every frame once the slot is done, then turns the score
				// flag off.
				gameStatistic.GetComponent<GameStatistic>().accumulativeScore = 0;
				mission3.text = m3_get1000ptsInTotal_string;
				missionGplay3.text = m3_get1000ptsInTotal_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = false;
			}
			
			break;
			
		// Level 19. Slot 1 reads timePlayed, slot 2 is a cumulative coin count to 500, and slot 3
		// reads oneRunShoot.
		case 19:
			//mission 1
			if (m1_playGame180Second == mstat1)
			{
				mission1.text = m1_playGame180Second_string;
				missionGplay1.text = m1_playGame180Second_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// timePlayed must reach 180, which is three minutes.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 180)
				{
					missionClearedString = m1_playGame180Second_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_playGame180Second_string;
				missionGplay1.text = m1_playGame180Second_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_get500CoinTotal == mstat2)
			{
				// Shows accumulativeCoin against 500.
				mission2.text = m2_get500CoinTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/500)";
				missionGplay2.text = m2_get500CoinTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/500)";
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeCoin >= 500)
				{
					missionClearedString = m2_get500CoinTotal_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the coin total every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeCoin = 0;
				mission2.text = m2_get500CoinTotal_string;
				missionGplay2.text = m2_get500CoinTotal_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
				// A banked total stops counting.
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = false;
			}
			
			//mission3
			if (m3_shoot80TimeInOneRun == mstat3)
			{
				mission3.text = m3_shoot80TimeInOneRun_string;
				missionGplay3.text = m3_shoot80TimeInOneRun_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// oneRunShoot must reach 80.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunShoot >= 80)
				{
					missionClearedString = m3_shoot80TimeInOneRun_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_shoot80TimeInOneRun_string;
				missionGplay3.text = m3_shoot80TimeInOneRun_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 20. Slot 1 combines time with zero bonuses, slot 2 reads singleShootObj, and slot
		// 3 reads oneRunCoin.
		case 20:
			//mission1
			if (m1_play2MinutesWithoutBonus == mstat1)
			{
				mission1.text = m1_play2MinutesWithoutBonus_string;
				missionGplay1.text = m1_play2MinutesWithoutBonus_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// Needs timePlayed of at least 120 while bonusPickedUp is still 0.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 120 &&
				    gameStatistic.GetComponent<GameStatistic>().bonusPickedUp < 1)
				{
					missionClearedString = m1_play2MinutesWithoutBonus_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_play2MinutesWithoutBonus_string;
				missionGplay1.text = m1_play2MinutesWithoutBonus_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_capture5TargetOneShoot == mstat2)
			{
				mission2.text = m2_capture5TargetOneShoot_string;
				missionGplay2.text = m2_capture5TargetOneShoot_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// singleShootObj must reach 5.
				if (gameStatistic.GetComponent<GameStatistic>().singleShootObj >= 5)
				{
					missionClearedString = m2_capture5TargetOneShoot_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_capture5TargetOneShoot_string;
				missionGplay2.text = m2_capture5TargetOneShoot_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_get80CoinOneRun == mstat3)
			{
				mission3.text = m3_get80CoinOneRun_string;
				missionGplay3.text = m3_get80CoinOneRun_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// oneRunCoin must reach 80.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunCoin >= 80)
				{
					missionClearedString = m3_get80CoinOneRun_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_get80CoinOneRun_string;
				missionGplay3.text = m3_get80CoinOneRun_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			break;
			
		// Level 21. Slot 1 reads score, slot 2 is a cumulative shot count to 180, and slot 3 reads
		// stageTravelled.
		case 21:
			//mission1
			if (m1_score550ptsOneRun == mstat1)
			{
				mission1.text = m1_score550ptsOneRun_string;
				missionGplay1.text = m1_score550ptsOneRun_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// score of 550 or more meets it.
				if (gameStatistic.GetComponent<GameStatistic>().score >= 550)
				{
					missionClearedString = m1_score550ptsOneRun_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_score550ptsOneRun_string;
				missionGplay1.text = m1_score550ptsOneRun_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_shoot180TimesInTotal == mstat2)
			{
				// Shows accumulativeShoot against 180.
				mission2.text = m2_shoot180TimesInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/180)";
				missionGplay2.text = m2_shoot180TimesInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/180)";
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeShoot >= 180)
				{
					missionClearedString = m2_shoot180TimesInTotal_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the shot total every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeShoot = 0;
				mission2.text = m2_shoot180TimesInTotal_string;
				missionGplay2.text = m2_shoot180TimesInTotal_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = false;
			}
			
			//mission3
			if (m3_travel9zone == mstat3)
			{
				mission3.text = m3_travel9zone_string;
				missionGplay3.text = m3_travel9zone_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// stageTravelled must reach 9.
				if (gameStatistic.GetComponent<GameStatistic>().stageTravelled >= 9)
				{
					missionClearedString = m3_travel9zone_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_travel9zone_string;
				missionGplay3.text = m3_travel9zone_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			break;
			
		// Level 22. Slot 1 combines time with zero shots, slot 2 reads bonusPickedUp, and slot 3
		// needs three per-target counters at once.
		case 22:
			//mission1
			if (m1_playGameWithoutShoot85Sec == mstat1)
			{
				mission1.text = m1_playGameWithoutShoot85Sec_string;
				missionGplay1.text = m1_playGameWithoutShoot85Sec_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// Needs timePlayed of at least 85 while oneRunShoot is still 0.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 85 &&
				    gameStatistic.GetComponent<GameStatistic>().oneRunShoot  < 1)
				{
					missionClearedString = m1_playGameWithoutShoot85Sec_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_playGameWithoutShoot85Sec_string;
				missionGplay1.text = m1_playGameWithoutShoot85Sec_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_collect9BonusOneRun == mstat2)
			{
				mission2.text = m2_collect9BonusOneRun_string;
				missionGplay2.text = m2_collect9BonusOneRun_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// bonusPickedUp must reach 9.
				if (gameStatistic.GetComponent<GameStatistic>().bonusPickedUp >= 9)
				{
					missionClearedString = m2_collect9BonusOneRun_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_collect9BonusOneRun_string;
				missionGplay2.text = m2_collect9BonusOneRun_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_shoot3CarPocongSmallRobot == mstat3)
			{
				mission3.text = m3_shoot3CarPocongSmallRobot_string;
				missionGplay3.text = m3_shoot3CarPocongSmallRobot_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// All three counters must be at 3 or more in the same frame. For example, counts
				// of 3, 3 and 2 leave it pending.
				if (gameStatistic.GetComponent<GameStatistic>().countCar >= 3 && 
				    gameStatistic.GetComponent<GameStatistic>().countPocong >= 3 && 
				    gameStatistic.GetComponent<GameStatistic>().countSmallRobot >= 3)
				{
					missionClearedString = m3_shoot3CarPocongSmallRobot_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_shoot3CarPocongSmallRobot_string;
				missionGplay3.text = m3_shoot3CarPocongSmallRobot_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			break;
			
		// Level 23. Slot 1 reads timePlayed, slot 2 reads singleShootObj, and slot 3 is a
		// cumulative shot count to 320.
		case 23:
			//mission1
			if (m1_playGame300Second == mstat1)
			{
				mission1.text = m1_playGame300Second_string;
				missionGplay1.text = m1_playGame300Second_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// timePlayed must reach 300, which is five minutes.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 300)
				{
					missionClearedString = m1_playGame300Second_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_playGame300Second_string;
				missionGplay1.text = m1_playGame300Second_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_shoot6targetOneShoot == mstat2)
			{
				mission2.text = m2_shoot6targetOneShoot_string;
				missionGplay2.text = m2_shoot6targetOneShoot_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// singleShootObj must reach 6.
				if (gameStatistic.GetComponent<GameStatistic>().singleShootObj >= 6)
				{
					missionClearedString = m2_shoot6targetOneShoot_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_shoot6targetOneShoot_string;
				missionGplay2.text = m2_shoot6targetOneShoot_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_shoot320Total == mstat3)
			{
				// Shows accumulativeShoot against 320.
				mission3.text = m3_shoot320Total_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/320)";
				missionGplay3.text = m3_shoot320Total_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/320)";
				
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeShoot >= 320)
				{
					missionClearedString = m3_shoot320Total_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes accumulativeShoot every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeShoot = 0;
				mission3.text = m3_shoot320Total_string;
				missionGplay3.text = m3_shoot320Total_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = false;
			}
			
			break;
			
		// Level 24. Slot 1 reads score, slot 2 reads oneRunCoin, and slot 3 combines time with
		// zero bonuses while also switching the shot flag.
		case 24:
			//mission1
			if (m1_score1200ptsOneRun == mstat1)
			{
				mission1.text = m1_score1200ptsOneRun_string;
				missionGplay1.text = m1_score1200ptsOneRun_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// score must reach 1200.
				if (gameStatistic.GetComponent<GameStatistic>().score >= 1200)
				{
					missionClearedString = m1_score1200ptsOneRun_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_score1200ptsOneRun_string;
				missionGplay1.text = m1_score1200ptsOneRun_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_get100coinOneRun == mstat2)
			{
				mission2.text = m2_get100coinOneRun_string;
				missionGplay2.text = m2_get100coinOneRun_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// oneRunCoin must reach 100.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunCoin >= 100)
				{
					missionClearedString = m2_get100coinOneRun_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_get100coinOneRun_string;
				missionGplay2.text = m2_get100coinOneRun_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_play170SecondNotPickBonus == mstat3)
			{
				mission3.text = m3_play170SecondNotPickBonus_string;
				missionGplay3.text = m3_play170SecondNotPickBonus_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// This slot turns the shot flag on while pending, but its test reads only
				// timePlayed and bonusPickedUp. No other slot at level 24 reads accumulativeShoot.
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = true;
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 170 &&
				    gameStatistic.GetComponent<GameStatistic>().bonusPickedUp < 1)
				{
					missionClearedString = m3_play170SecondNotPickBonus_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Once the slot is done, accumulativeShoot is zeroed every frame and the shot flag
				// is turned off, the same as in the cumulative shot slots.
				gameStatistic.GetComponent<GameStatistic>().accumulativeShoot = 0;
				mission3.text = m3_play170SecondNotPickBonus_string;
				missionGplay3.text = m3_play170SecondNotPickBonus_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = false;
			}
			
			break;
			
		// Level 25. Slot 1 reads bonusPickedUp, slot 2 is a cumulative coin count to 700, and slot
		// 3 combines time with zero shots.
		case 25:
			//mission1
			if (m1_collect11Bonus == mstat1)
			{
				mission1.text = m1_collect11Bonus_string;
				missionGplay1.text = m1_collect11Bonus_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// bonusPickedUp must reach 11.
				if (gameStatistic.GetComponent<GameStatistic>().bonusPickedUp >= 11)
				{
					missionClearedString = m1_collect11Bonus_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_collect11Bonus_string;
				missionGplay1.text = m1_collect11Bonus_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_get700CoinTotal == mstat2)
			{
				// Shows accumulativeCoin against 700.
				mission2.text = m2_get700CoinTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/700)";
				missionGplay2.text = m2_get700CoinTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/700)";
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeCoin >= 700)
				{
					missionClearedString = m2_get700CoinTotal_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the coin total every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeCoin = 0;
				mission2.text = m2_get700CoinTotal_string;
				missionGplay2.text = m2_get700CoinTotal_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = false;
			}
			
			//mission3
			if (m3_doNotTakePic120Second == mstat3)
			{
				mission3.text = m3_doNotTakePic120Second_string;
				missionGplay3.text = m3_doNotTakePic120Second_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// Needs timePlayed of at least 120 while oneRunShoot is still 0.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 120 &&
				    gameStatistic.GetComponent<GameStatistic>().oneRunShoot < 1)
				{
					missionClearedString = m3_doNotTakePic120Second_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_doNotTakePic120Second_string;
				missionGplay3.text = m3_doNotTakePic120Second_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 26. Slot 1 is a cumulative score to 2200, slot 2 reads oneRunShoot, and slot 3
		// reads stageTravelled.
		case 26:
			//mission1
			if (m1_score2200ptsTotal == mstat1)
			{
				// Shows accumulativeScore against 2200.
				mission1.text = m1_score2200ptsTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/2200)";
				missionGplay1.text = m1_score2200ptsTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/2200)";
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeScore >= 2200)
				{
					missionClearedString = m1_score2200ptsTotal_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the score total every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeScore = 0;
				mission1.text = m1_score2200ptsTotal_string;
				missionGplay1.text = m1_score2200ptsTotal_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = false;
			}
			
			//mission2
			if (m2_shoot100TimesAGame == mstat2)
			{
				mission2.text = m2_shoot100TimesAGame_string;
				missionGplay2.text = m2_shoot100TimesAGame_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// oneRunShoot must reach 100.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunShoot >= 100)
				{
					missionClearedString = m2_shoot100TimesAGame_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_shoot100TimesAGame_string;
				missionGplay2.text = m2_shoot100TimesAGame_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_travelTo13Area == mstat3)
			{
				mission3.text = m3_travelTo13Area_string;
				missionGplay3.text = m3_travelTo13Area_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// stageTravelled must reach 13.
				if (gameStatistic.GetComponent<GameStatistic>().stageTravelled >= 13)
				{
					missionClearedString = m3_travelTo13Area_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_travelTo13Area_string;
				missionGplay3.text = m3_travelTo13Area_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
		
		// Level 27. Slot 1 needs both lens flags, slot 2 reads timePlayed, and slot 3 reads score.
		case 27:
			//mission1
			if (m1_getTeleNWide == mstat1)
			{
				mission1.text = m1_getTeleNWide_string;
				missionGplay1.text = m1_getTeleNWide_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// teleGained and wideGained must both be true in the same frame. Both were cleared
				// by CheckingStat at the last level-up, so both must be set again after that.
				if (gameStatistic.GetComponent<GameStatistic>().teleGained == true &&
				    gameStatistic.GetComponent<GameStatistic>().wideGained == true)
				{
					missionClearedString = m1_getTeleNWide_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_getTeleNWide_string;
				missionGplay1.text = m1_getTeleNWide_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_playGame480Second == mstat2)
			{
				mission2.text = m2_playGame480Second_string;
				missionGplay2.text = m2_playGame480Second_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// timePlayed must reach 480, which is eight minutes.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 480)
				{
					missionClearedString = m2_playGame480Second_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_playGame480Second_string;
				missionGplay2.text = m2_playGame480Second_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_score2600ptsOneRun == mstat3)
			{
				mission3.text = m3_score2600ptsOneRun_string;
				missionGplay3.text = m3_score2600ptsOneRun_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// score must reach 2600.
				if (gameStatistic.GetComponent<GameStatistic>().score >= 2600)
				{
					missionClearedString = m3_score2600ptsOneRun_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_score2600ptsOneRun_string;
				missionGplay3.text = m3_score2600ptsOneRun_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			
			break;
			
		// Level 28. Slot 1 reads stageTravelled, slot 2 reads oneRunShoot, and slot 3 is a
		// cumulative score to 3600.
		case 28:
			//mission1
			if (m1_travel20zone == mstat1)
			{
				mission1.text = m1_travel20zone_string;
				missionGplay1.text = m1_travel20zone_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// stageTravelled must reach 20.
				if (gameStatistic.GetComponent<GameStatistic>().stageTravelled >= 20)
				{
					missionClearedString = m1_travel20zone_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_travel20zone_string;
				missionGplay1.text = m1_travel20zone_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_shoot150TimesInAGame == mstat2)
			{
				mission2.text = m2_shoot150TimesInAGame_string;
				missionGplay2.text = m2_shoot150TimesInAGame_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// oneRunShoot must reach 150.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunShoot >= 150)
				{
					missionClearedString = m2_shoot150TimesInAGame_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_shoot150TimesInAGame_string;
				missionGplay2.text = m2_shoot150TimesInAGame_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_score3600ptsInTotal == mstat3)
			{
				// Shows accumulativeScore against 3600.
				mission3.text = m3_score3600ptsInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/3600)";
				missionGplay3.text = m3_score3600ptsInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeScore + "/3600)";
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeScore >= 3600)
				{
					missionClearedString = m3_score3600ptsInTotal_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes the score total every frame once the slot is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeScore = 0;
				mission3.text = m3_score3600ptsInTotal_string;
				missionGplay3.text = m3_score3600ptsInTotal_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
				focusScoring.GetComponent<FocusScoring>().accumulateMissionScore = false;
			}
			break;
			
		// Level 29. Slot 1 is a cumulative coin count and slot 2 a cumulative shot count, each
		// with its own total and flag, and slot 3 reads bonusPickedUp.
		case 29:
			//mission1
			if (m1_get1800CoinInTotal == mstat1)
			{
				// Shows accumulativeCoin against 1800.
				mission1.text = m1_get1800CoinInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/1800)";
				missionGplay1.text = m1_get1800CoinInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeCoin + "/1800)";
				missionGplay1.color = new Color(255, 255, 255);

				clear1.SetActive (false);
				skip1.SetActive (true);
				// The coin and shot flags are on at the same time at this level, but each slot
				// zeroes only its own total, so finishing one does not reset the other.
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeCoin >= 1800)
				{
					missionClearedString = m1_get1800CoinInTotal_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes only accumulativeCoin once slot 1 is done; slot 2's shot total keeps
				// counting.
				gameStatistic.GetComponent<GameStatistic>().accumulativeCoin = 0;
				mission1.text = m1_get1800CoinInTotal_string;
				missionGplay1.text = m1_get1800CoinInTotal_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionCoin = false;
			}
			
			//mission2
			if (m2_shoot400TimesInTotal == mstat2)
			{
				// Shows accumulativeShoot against 400.
				mission2.text = m2_shoot400TimesInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/400)";
				missionGplay2.text = m2_shoot400TimesInTotal_string + " (" + gameStatistic.GetComponent<GameStatistic>().accumulativeShoot + "/400)";
				
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = true;
				if (gameStatistic.GetComponent<GameStatistic>().accumulativeShoot >= 400)
				{
					missionClearedString = m2_shoot400TimesInTotal_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				// Zeroes only accumulativeShoot once slot 2 is done.
				gameStatistic.GetComponent<GameStatistic>().accumulativeShoot = 0;
				mission2.text = m2_shoot400TimesInTotal_string;
				missionGplay2.text = m2_shoot400TimesInTotal_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
				mainChara.GetComponent<MainCharacter>().accumulateMissionShoot = false;
			}
			
			//mission3
			if (m3_collect15BonusInAGame == mstat3)
			{
				mission3.text = m3_collect15BonusInAGame_string;
				missionGplay3.text = m3_collect15BonusInAGame_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// bonusPickedUp must reach 15.
				if (gameStatistic.GetComponent<GameStatistic>().bonusPickedUp >= 15)
				{
					missionClearedString = m3_collect15BonusInAGame_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_collect15BonusInAGame_string;
				missionGplay3.text = m3_collect15BonusInAGame_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			break;
			
		// Level 30, the last level with conditions. Slot 1 reads oneRunCoin, and slots 2 and 3
		// combine time with zero bonuses or zero shots.
		case 30:
			//mission 1
			if (m1_get150CoinOneRun == mstat1)
			{
				mission1.text = m1_get150CoinOneRun_string;
				missionGplay1.text = m1_get150CoinOneRun_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (true);
				// oneRunCoin must reach 150.
				if (gameStatistic.GetComponent<GameStatistic>().oneRunCoin >= 150)
				{
					missionClearedString = m1_get150CoinOneRun_string;

					tempstat1 = 1;
					mstat1 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission1.text = m1_get150CoinOneRun_string;
				missionGplay1.text = m1_get150CoinOneRun_string + "(CLEAR)";
				missionGplay1.color = new Color(255,0,0);
				
				clear1.SetActive (true);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_playGame230sNoBonus == mstat2)
			{
				mission2.text = m2_playGame230sNoBonus_string;
				missionGplay2.text = m2_playGame230sNoBonus_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (true);
				// Needs timePlayed of at least 230 while bonusPickedUp is still 0.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 230 &&
				    gameStatistic.GetComponent<GameStatistic>().bonusPickedUp < 1)
				{
					missionClearedString = m2_playGame230sNoBonus_string;

					tempstat2 = 1;
					mstat2 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission2.text = m2_playGame230sNoBonus_string;
				missionGplay2.text = m2_playGame230sNoBonus_string + " (CLEAR)";
				missionGplay2.color = new Color(255,0,0);
				
				clear2.SetActive (true);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_notTakePictureFor200Second == mstat3)
			{
				mission3.text = m3_notTakePictureFor200Second_string;
				missionGplay3.text = m3_notTakePictureFor200Second_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (true);
				// Needs timePlayed of at least 200 while oneRunShoot is still 0.
				if (gameStatistic.GetComponent<GameStatistic>().timePlayed >= 200 &&
				    gameStatistic.GetComponent<GameStatistic>().oneRunShoot < 1)
				{
					missionClearedString = m3_notTakePictureFor200Second_string;

					tempstat3 = 1;
					mstat3 = 2;					
					ClearingMission();
				}
			}
			else
			{
				mission3.text = m3_notTakePictureFor200Second_string;
				missionGplay3.text = m3_notTakePictureFor200Second_string + " (CLEAR)";
				missionGplay3.color = new Color(255,0,0);
				
				clear3.SetActive (true);
				skip3.SetActive (false);
			}
			break;
			
		// Final level. Each slot only draws the all-clear text while its status is 0 and hides
		// both skip and clear. There is no condition and no done branch, so nothing here can mark
		// a slot met.
		case 31:
			//mission 1
			if (m1_get150CoinOneRun == mstat1)
			{
				// All three slots use m1_allClear_string, so the language of this text follows
				// that one field.
				mission1.text = m1_allClear_string;
				missionGplay1.text = m1_allClear_string;
				missionGplay1.color = new Color(255, 255, 255);
				
				clear1.SetActive (false);
				skip1.SetActive (false);
			}
			
			//mission2
			if (m2_playGame230sNoBonus == mstat2)
			{
				mission2.text = m1_allClear_string;
				missionGplay2.text = m1_allClear_string;
				missionGplay2.color = new Color(255, 255, 255);
				
				clear2.SetActive (false);
				skip2.SetActive (false);
			}
			
			//mission3
			if (m3_notTakePictureFor200Second == mstat3)
			{
				mission3.text = m1_allClear_string;
				missionGplay3.text = m1_allClear_string;
				missionGplay3.color = new Color(255, 255, 255);
				
				clear3.SetActive (false);
				skip3.SetActive (false);
			}
			break;
		}
	}
	
	/// <summary>
	/// Banks slot 1 by setting status 1 and saving it under m1 at once. It then starts the Stamp
	/// animation, asks CheckingStat whether all three slots are banked, and replays the stamp with
	/// its sound 0.1 seconds later. MissionInfoOnGameOver calls it for a slot met in the run; it
	/// does not test the slot's condition, so any caller banks the slot regardless.
	/// </summary>
	public void SkipButton1()
	{
		// The status must be 1 before CheckingStat runs below; with the old value, the all-banked
		// test would miss this slot.
		mstat1 = 1;
		PlayerPrefs.SetInt("m1",mstat1);
		
		// GetComponent<Animator>() is called on each press; the clear object needs an Animator or
		// this line throws.
		clear1.GetComponent<Animator>().SetBool("Stamp",true);
		CheckingStat();
		// Invoke finds Stamping1 by its name string, so renaming that method without changing this
		// string drops the delayed stamp and sound with no compile error.
		Invoke("Stamping1",0.1f);
	}
	
	/// <summary>
	/// Same steps as SkipButton1, for slot 2 and the m2 key.
	/// </summary>
	public void SkipButton2()
	{
		mstat2 = 1;
		PlayerPrefs.SetInt("m2",mstat2);
		
		clear2.GetComponent<Animator>().SetBool("Stamp",true);
		CheckingStat();
		Invoke("Stamping2",0.1f);
	}
	
	/// <summary>
	/// Same steps as SkipButton1, for slot 3 and the m3 key. Here the Stamp bool is set before the
	/// save, and neither step depends on the other.
	/// </summary>
	public void SkipButton3()
	{
		mstat3 = 1;
		clear3.GetComponent<Animator>().SetBool("Stamp",true);
		PlayerPrefs.SetInt("m3",mstat3);
		
		CheckingStat();
		
		Invoke("Stamping3",0.1f);
	}
	
	/// <summary>
	/// Starts a level-up only when all three statuses are exactly 1. A slot at 2, met but not yet
	/// banked, does not count, so the level cannot rise in the middle of a run through met slots
	/// alone.
	/// </summary>
	public void CheckingStat()
	{
		// The single & still evaluates mstat3 == 1 when mstat2 is not 1; for bool operands the
		// result is the same as with &&.
		if (mstat1 == 1 && mstat2 == 1 & mstat3 == 1)
		{
			// The level-up starts 1.5 seconds after the last bank, which lets the stamp effects
			// from the skip routine play first.
			Invoke("LevelingUp", 1.5f);
			// The four bonus and lens flags are cleared now rather than in Disable, so during the
			// level-up wait they already read false for any slot that tests them.
			gameStatistic.GetComponent<GameStatistic>().sephiaGained = false;
			gameStatistic.GetComponent<GameStatistic>().slowGained = false;
			gameStatistic.GetComponent<GameStatistic>().teleGained = false;
			gameStatistic.GetComponent<GameStatistic>().wideGained = false;
		}
	}
	
	/// <summary>
	/// Shows the level-up popup with its sound and schedules Disable 3 seconds later. The level
	/// therefore changes about 4.5 seconds after the final bank, and during that time Update keeps
	/// running the old level's done branches.
	/// </summary>
	void LevelingUp()
	{
		levelUpPopup.SetActive (true);
		
		// Invoke finds Disable by its name string; the level rise depends on this call reaching
		// it.
		Invoke("Disable",3.0f);
		levelUpSound.Play ();
	}
	
	/// <summary>
	/// Applies the level-up: it raises missionLevel by one, chooses the message and prize, swaps
	/// the popup for the prize dialog, then zeroes and saves all slot state together with the new
	/// level.
	/// </summary>
	void Disable()
	{
		// From 0 this becomes 1, which takes the tutorial branch below; from 30 it becomes 31, the
		// all-clear case.
		missionLevel++;
		
		// A level of 1 means the tutorial (level 0) was just finished.
		if (missionLevel != 1)
		{
			// The prize scales with the new level: reaching level 5 gives 5 times 25, which is 125
			// coins. The tutorial branch leaves prizeComplete unchanged.
			prizeComplete = missionLevel * 25;
			// languangeID 0 picks the English message; any other value picks the Indonesian one.
			if(LanguangeSetting.languangeID == 0)
			{
				upToLevelText.text = "Congratulations \nYou are now Level " + missionLevel;
			}
			else
			{
				upToLevelText.text = "Selamat \nKamu Sekarang Level " + missionLevel;
			}
			
		}
		else
		{
			// Tutorial completion has its own message in each language and no level number.
			if(LanguangeSetting.languangeID == 0)
			{
				upToLevelText.text = "Congratulations, you have complete the tutorial";
			}
			else
			{
				upToLevelText.text = "Selamat, kamu telah menyelesaikan tutorial";
			}
		}
		
		// The dialog appears and the popup is hidden in the same call, so there is no frame with
		// neither shown.
		bonusWinDialog.SetActive (true);
		levelUpPopup.SetActive (false);
		// prizeText takes the value just computed, or for the tutorial whatever prizeComplete
		// already held.
		prizeText.text = prizeComplete.ToString ();
		
		// Statuses and markers return to 0 together so the new level's three slots all start
		// pending. A marker left at 1 would let MissionInfoOnGameOver bank a new slot that was
		// never met.
		mstat1 = 0;
		mstat2 = 0;
		mstat3 = 0;
		tempstat1 = 0;
		tempstat2 = 0;
		tempstat3 = 0;
		
		PlayerPrefs.SetInt("m1",mstat1);
		PlayerPrefs.SetInt("m2",mstat2);
		PlayerPrefs.SetInt("m3",mstat3);
		PlayerPrefs.SetInt("tmp1", tempstat1);
		PlayerPrefs.SetInt("tmp2", tempstat2);
		PlayerPrefs.SetInt("tmp3", tempstat3);
		// The level is saved in the same call as the zeroed slots, so a restart after this point
		// loads the new level with every slot pending.
		PlayerPrefs.SetInt("MissionLevel",missionLevel);
	}
	
	/// <summary>
	/// Closes the prize dialog and adds prizeComplete to coinGold, so the prize is credited on
	/// closing, not when the dialog appears.
	/// </summary>
	public void CloseDialogBonus()
	{
		bonusWinDialog.SetActive (false);
		clickSound.Play ();
		// Reads prizeComplete as Disable last set it; with a fresh component after the tutorial,
		// this adds 0.
		shopBehaviour.GetComponent<ItemInformation>().coinGold += prizeComplete;
	}
	
	/// <summary>
	/// Runs 0.1 seconds after SkipButton1 through Invoke. It sets the Stamp bool again, although
	/// the skip routine already set it, and plays the stamp sound.
	/// </summary>
	void Stamping1()
	{
		clear1.GetComponent<Animator>().SetBool("Stamp",true);
		stampingSound.Play ();
	}
	
	/// <summary>
	/// Delayed stamp for slot 2, scheduled by SkipButton2.
	/// </summary>
	void Stamping2()
	{
		clear2.GetComponent<Animator>().SetBool("Stamp",true);
		stampingSound.Play ();
	}
	
	/// <summary>
	/// Delayed stamp for slot 3, scheduled by SkipButton3.
	/// </summary>
	void Stamping3()
	{
		clear3.GetComponent<Animator>().SetBool("Stamp",true);
		stampingSound.Play ();
	}

	/// <summary>
	/// Plays the clear sound, shows the notice with missionClearedString and schedules its removal.
	/// Callers set missionClearedString and the slot's state first.
	/// </summary>
	void ClearingMission()
	{
		clearMissionSound.Play ();
		// Copies the string at call time; a later change to missionClearedString does not alter a
		// notice already shown.
		missionCompleteText.text = missionClearedString;
		onStageClear.SetActive (true);
		// Each call schedules its own hide 3 seconds later. If two slots are met a second apart,
		// the notice shows the later text and the first scheduled hide closes it.
		Invoke("RemoveMissionCleared", 3.0f);
	}
	
	/// <summary>
	/// Hides the notice; invoked by name from ClearingMission.
	/// </summary>
	void RemoveMissionCleared()
	{
		onStageClear.SetActive (false);
	}
	
	/// <summary>
	/// Called when a run ends. Each slot met during the run (tempstat 1) and not yet banked is banked
	/// through its skip routine, which may trigger the level-up.
	/// </summary>
	public void MissionInfoOnGameOver()
	{
		// The mstat1 != 1 guard skips a slot already banked, so a tmp1 value of 1 reloaded by
		// Start cannot bank it twice. A slot met this run has status 2 here and passes.
		if (tempstat1 == 1 && mstat1 != 1)
		{
			SkipButton1();
			// Saved under "tmp1".."tmp3", which Start reads and Disable resets.
			PlayerPrefs.SetInt("tmp1",tempstat1);
		}
		
		// Slot 2 follows the same rule. If slot 1 was just banked and slot 3 is already at 1, this
		// call's CheckingStat starts the level-up.
		if (tempstat2 == 1 && mstat2 != 1)
		{
			SkipButton2();
			PlayerPrefs.SetInt("tmp2",tempstat2);
		}
		
		// Each skip routine runs its own CheckingStat, so whichever call makes all three statuses
		// 1 starts the level-up; calls made while a slot is still unbanked do nothing further.
		if (tempstat3 == 1 && mstat3 != 1)
		{
			SkipButton3();
			PlayerPrefs.SetInt("tmp3",tempstat3);
		}
	}
	
	/// <summary>
	/// Reassigns every mission text for the current languangeID: 0 gives English and any other
	/// value gives Indonesian. Update reads these fields each frame, so labels switch on the next
	/// frame. The " (CLEAR)" and progress suffixes, the level label and a notice already showing
	/// keep their text.
	/// </summary>
	public void ChangeLanguange()
	{
		if(LanguangeSetting.languangeID == 0)
		{
			// The English branch lists the tutorial texts first, then three texts per level from 1
			// to 30, in the same order as the field declarations.
			m1_tutor1_string = "Complete The Tutorial";
			m2_tutor2_string = "Complete The Tutorial";
			m3_tutor3_string = "Complete The Tutorial";
			
			m1_playGamein40Second_string = "Play a game for 40 Second";
			m2_score50pts_string = "Score 50 pts in a session";
			m3_get40CoinTotal_string = "Get 40 coins in total";

			m1_photo40TimeTotal_string = "Shoot 40 times in total";
			m2_getSephia_string = "Get sephia bonus item";
			m3_get20CoinInOneRun_string = "Get 20 coin in a session";

			m1_travel3Place_string = "Travel to 3 different places in a game";
			m2_getSlowBonus_string = "Slowing down the time";
			m3_score200ptsTotal_string = "Score 200pts in total";

			m1_shoot2Object_string = "Shoot 2 object in a single shoot";
			m2_get3bonus_string = "Get 3 bonus item in a session";
			m3_shoot20inOneRun_string = "Press your camera shutter 20 times in a game";

			m1_pickupTele_string = "Attach tele lens to your camera";
			m2_notTakePic30second_string = "Do not take picture for 30 second";
			m3_travelToSpace_string = "Go to the outter space";

			m1_pickupWide_string = "Attach wide angle lens to your camera";
			m2_notTakeBonus50second_string = "Dont get any bonus for 50 second";
			m3_shootGrandma_string = "Shoot 3 grandma in one run";

			m1_enterChess_string = "Enter the chessboard";
			m2_shoot45TimesOneRun_string = "Shoot 45 times in a session";
			m3_playGame60SecondOneRun_string = "Play for 60 second in a session";

			m1_doSelfie_string = "Do a Selfie";
			m2_score400ptsTotal_string = "Score 400 pts in total";
			m3_goToLab_string = "Go to the robot lab";

			m1_photo3GolemOneGame_string = "Get a photo of 3 golem in a game";
			m2_photo3KrabOneGame_string = "Shoot 3 krab in a game";
			m3_shoot90TimeinTotal_string = "Shoot 90 times in total";

			m1_get100CoinInTotal_string = "Get 100 coin in total";
			m2_travelTo5zone_string = "Travel to 5 different zone in a game";
			m3_score150ptsOneRun_string = "Score 150 pts in a game";

			m1_playInBeach_string = "Play in Beach";
			m2_capture3TargetOneShoot_string = "Capture 3 target in a single shoot";
			m3_collect5BonusItem_string = "Collect 5 bonus item in a session";

			m1_notTakePictureFor40Second_string = "Do not take picture for 40 second";
			m2_shoot4BigRobot_string = "Shoot 4 big robot in a game";
			m3_Get40CoinOneRun_string = "Collect 40 coin in a game";

			m1_playFor80SecondNotPickBonus_string = "Play for 80 second without pick bonus item";
			m2_travelToGraveyard_string = "Go to ghost lair";
			m3_shootGoat4Times_string = "Shoot goat 4 times";

			m1_playInRailway_string = "Play for 80 second without pick bonus item";
			m2_score600ptsInTotal_string = "Score 600 pts in total";
			m3_shoot60TimesInAGame_string = "Play a game in 1 minute";

			m1_collect7BonusItem_string = "Collect 7 bonus item in a game";
			m2_get60coinOneRun_string = "Get 60 coin in one run";
			m3_play100SecondWithoutTakingBonus_string = "Play a game 100 second by not picking bonus item";

			m1_capture4TargetOneShoot_string = "Capture 4 target in single shoot";
			m2_playGame2Minutes_string = "Play a game for 2 minutes";
			m3_get300CoinInTotal_string = "Get 300 coin in total";

			m1_travel6DifferentZone_string = "Travel to 6 different place";
			m2_get350ScoreInOneRun_string = "Score 350pts in one run";
			m3_shoot140TimeInTotal_string = "Shoot 140 time in total";

			m1_shoot3Pawn2Knight_string = "Shoot pawn 3 times and knight 2 times in a game";
			m2_notTakePictureFor60second_string = "Do not take picture for 1 minute";
			m3_get1000ptsInTotal_string = "Score 1000 pts in total";

			m1_playGame180Second_string = "Stay adventure for 180 second";
			m2_get500CoinTotal_string = "Get 500 coin in total";
			m3_shoot80TimeInOneRun_string = "Shoot 80 time in a session";

			m1_play2MinutesWithoutBonus_string = "Play 2 minutes without pick any bonus item";
			m2_capture5TargetOneShoot_string = "Capture 5 target in one shoot";
			m3_get80CoinOneRun_string = "Collect 80 coin in a session";

			m1_score550ptsOneRun_string = "Score 550 pts in one run";
			m2_shoot180TimesInTotal_string = "Shoot 180 times in total";
			m3_travel9zone_string = "Travel to 9 different area";

			m1_playGameWithoutShoot85Sec_string = "Do not shoot for 85 second";
			m2_collect9BonusOneRun_string = "Collect 9 bonus item in a session";
			m3_shoot3CarPocongSmallRobot_string = "Shoot car, 'pocong', and red robot, 3 times each";

			m1_playGame300Second_string = "Play a game for 5 minutes";
			m2_shoot6targetOneShoot_string = "Capture 6 target in single shoot";
			m3_shoot320Total_string = "Shoot 320 times in total";

			m1_score1200ptsOneRun_string = "Score 1200 pts in a session";
			m2_get100coinOneRun_string = "Get 100 coin in a game";
			m3_play170SecondNotPickBonus_string = "Don't take bonus for 170 second";

			m1_collect11Bonus_string = "Collect 11 bonus item in a game";
			m2_get700CoinTotal_string = "Get 700 coin in total";
			m3_doNotTakePic120Second_string = "Play without taking picture for 2 minutes";

			m1_score2200ptsTotal_string = "Score 2200 pts in total";
			m2_shoot100TimesAGame_string = "Shoot 100 times in a game";
			m3_travelTo13Area_string = "Travel to 13 different stage in a run";

			m1_getTeleNWide_string = "Get tele and wide lens in a game";
			m2_playGame480Second_string = "Play a game for 8 minutes";
			m3_score2600ptsOneRun_string = "Score 2600 pts in a game";

			m1_travel20zone_string = "Travel to 20 zone in a game";
			m2_shoot150TimesInAGame_string = "Shoot 150 Times in a session";
			m3_score3600ptsInTotal_string = "Score 3600 pts in total";

			m1_get1800CoinInTotal_string = "Pick 1800 coin in total";
			m2_shoot400TimesInTotal_string = "Shoot 400 Times in total";
			m3_collect15BonusInAGame_string = "Collect 15 bonus item in a game";

			m1_get150CoinOneRun_string = "Get 150 coin in a run";
			m2_playGame230sNoBonus_string = "Play game for 230 second no bonus item";
			m3_notTakePictureFor200Second_string = "Not taking picture for 200 second";

			// Shorter than the field's initial value, so the all-clear text changes even when the
			// language was already English.
			m1_allClear_string = "All Mission Complete (Wait for Update)";
		}
		else
		{
			// The Indonesian branch assigns the same set of fields in the same order as the
			// English branch.
			m1_tutor1_string = "Selesaikan Tutorial";
			m2_tutor2_string = "Selesaikan Tutorial";
			m3_tutor3_string = "Selesaikan Tutorial";
			
			m1_playGamein40Second_string = "Mainkan game selama 40 detik";
			m2_score50pts_string = "Raih skor 50 pts dalam satu sesi";
			m3_get40CoinTotal_string = "Ambil total 40 koin";
			
			m1_photo40TimeTotal_string = "Jepret total 40 kali";
			m2_getSephia_string = "Ambil bonus item sephia";
			m3_get20CoinInOneRun_string = "Ambil 20 koin dalam satu sesi";
			
			m1_travel3Place_string = "Pergi ke 3 tempat berbeda dalam sekali main";
			m2_getSlowBonus_string = "Perlambat waktunya";
			m3_score200ptsTotal_string = "Raih total skor 200 pts";
			
			m1_shoot2Object_string = "Foto 2 object dalam sekali jepret";
			m2_get3bonus_string = "Ambil 3 bonus item dalam 1 sesi";
			m3_shoot20inOneRun_string = "Tekan tombol kameramu 20 kali dalam 1 sesi";
			
			m1_pickupTele_string = "pasang lensa tele pada kameramu";
			m2_notTakePic30second_string = "Jangan ambil gambar selama 30 detik";
			m3_travelToSpace_string = "Pergi ke luar angkasa";
			
			m1_pickupWide_string = "Pasang lensa wide angle lens pada kameramu";
			m2_notTakeBonus50second_string = "Jangan ambil bonus item selama 50 detik";
			m3_shootGrandma_string = "Jepret 3 nenek dalam sekali main";
			
			m1_enterChess_string = "Masuk ke papan catur";
			m2_shoot45TimesOneRun_string = "Jepret 45 kali dalam 1 sesi";
			m3_playGame60SecondOneRun_string = "Main selama 60 detik dalam 1 sesi";
			
			m1_doSelfie_string = "SELFIE lah";
			m2_score400ptsTotal_string = "Raih skor total 400 pts";
			m3_goToLab_string = "Pergi ke Lab Robot";
			
			m1_photo3GolemOneGame_string = "Ambil 3 poto golem dalam 1 sesi";
			m2_photo3KrabOneGame_string = "Jepret 3 kepiting dalam sekali main";
			m3_shoot90TimeinTotal_string = "Jepret total 90 kali";
			
			m1_get100CoinInTotal_string = "Ambil total 100 coin";
			m2_travelTo5zone_string = "Pergi ke 5 tempat berbeda sekali main";
			m3_score150ptsOneRun_string = "Raih skor 150pts sekali main";
			
			m1_playInBeach_string = "Jalan-jalan di pantai";
			m2_capture3TargetOneShoot_string = "Foto 3 target dalam sekali jepret";
			m3_collect5BonusItem_string = "Ambil 5 bonus item dalam sekali main";
			
			m1_notTakePictureFor40Second_string = "Jangan ambil gambar selama 40 detik";
			m2_shoot4BigRobot_string = "Jepret 4 robot besar dalam sekali main";
			m3_Get40CoinOneRun_string = "Ambil 40 coin dalam sekali main";
			
			m1_playFor80SecondNotPickBonus_string = "Main selama 80 detik tanpa ambil bonus item";
			m2_travelToGraveyard_string = "Pergi ke sarang hantu";
			m3_shootGoat4Times_string = "Jepret kambing 4 kali dalam 1 sesi";
			
			m1_playInRailway_string = "Main 80 detik tanpa ambil bonus item";
			m2_score600ptsInTotal_string = "Raih total skor 600 pts";
			m3_shoot60TimesInAGame_string = "Mainkan sekali game selama 1 minute";
			
			m1_collect7BonusItem_string = "Ambil 7 bonus item dalam sekali main";
			m2_get60coinOneRun_string = "Ambil 60 koin dalam 1 sesi";
			m3_play100SecondWithoutTakingBonus_string = "Main selama 100 detik tanpa ambil bonus item";
			
			m1_capture4TargetOneShoot_string = "Foto 4 target dalam sekali jepret";
			m2_playGame2Minutes_string = "Main satu sesi selama 2 minutes";
			m3_get300CoinInTotal_string = "Ambil total 300 koin";
			
			m1_travel6DifferentZone_string = "Pergi ke 6 tempat berbeda";
			m2_get350ScoreInOneRun_string = "Raih skor 350pts dalam 1 sesi";
			m3_shoot140TimeInTotal_string = "Jepret total 140 kali";
			
			m1_shoot3Pawn2Knight_string = "Jepret pion 3 kali dan kuda 2 kali sekali main";
			m2_notTakePictureFor60second_string = "Jangan ambil gambar selama 1 menit";
			m3_get1000ptsInTotal_string = "Raih total skor 1000 pts";
			
			m1_playGame180Second_string = "Tetap main selama 180 detik";
			m2_get500CoinTotal_string = "Ambil total 500 koin";
			m3_shoot80TimeInOneRun_string = "Jepret 80 kali dalam 1 sesi";	
			
			m1_play2MinutesWithoutBonus_string = "Main 2 menit tanpa ambil bonus item";
			m2_capture5TargetOneShoot_string = "Foto 5 target sekali jepret";
			m3_get80CoinOneRun_string = "Ambil 80 Koin dalam 1 sesi";
			
			m1_score550ptsOneRun_string = "Raih skor 550pts dalam 1 sesi";
			m2_shoot180TimesInTotal_string = "Jepret total 180 kali";
			m3_travel9zone_string = "Jelajahi 9 tempat berbeda dalam sekali main";
			
			m1_playGameWithoutShoot85Sec_string = "Jangan ambil gambar selama 85 detik";
			m2_collect9BonusOneRun_string = "Ambil 9 bonus item dalam 1 sesi";
			m3_shoot3CarPocongSmallRobot_string = "Jepret mobil, pocong, dan robot merah 3 kali";
			
			m1_playGame300Second_string = "Mainkan 1 sesi selama 5 menit";
			m2_shoot6targetOneShoot_string = "Foto 6 target dalam sekali jepret";
			m3_shoot320Total_string = "Jepret total 320 kali";
			
			m1_score1200ptsOneRun_string = "Raih skor 1200 pts dalam sekali main";
			m2_get100coinOneRun_string = "Ambil 100 koin dalam sekali main";
			m3_play170SecondNotPickBonus_string = "Jangan ambil bonus item selama 170 detik";
			
			m1_collect11Bonus_string = "Ambil 11 bonus item sekali main";
			m2_get700CoinTotal_string = "Ambil total 700 koin";
			m3_doNotTakePic120Second_string = "Main tanpa ambil gambar selama 2 menit";
			
			m1_score2200ptsTotal_string = "Raih total skor 2200 pts";
			m2_shoot100TimesAGame_string = "Jepret 100 kali sekali main";
			m3_travelTo13Area_string = "Pergi ke 13 tempat berbeda sekali main";
			
			m1_getTeleNWide_string = "Ambil lensa tele dan lensa wide angle sekali main";
			m2_playGame480Second_string = "Main 1 sesi selama 8 menit";
			m3_score2600ptsOneRun_string = "Raih skor 2600 pts dalam 1 sesi";
			
			m1_travel20zone_string = "Jelajahi 20 zona dalam sekali main";
			m2_shoot150TimesInAGame_string = "Jepret 150 kali dalam 1 sesi";
			m3_score3600ptsInTotal_string = "Raih total skor 3600 pts";
			
			m1_get1800CoinInTotal_string = "Ambil total 1800 koin";
			m2_shoot400TimesInTotal_string = "Jepret total 400 kali";
			m3_collect15BonusInAGame_string = "Ambil 15 bonus item sekali main";
			
			m1_get150CoinOneRun_string = "Ambil 150 koin dalam 1 sesi";
			m2_playGame230sNoBonus_string = "Main selama 230 detik tanpa bonus item";
			m3_notTakePictureFor200Second_string = "Jangan ambil gambar selama 200 second";
			
			// The last assignment sets the Indonesian all-clear text, which level 31 shows in all
			// three slots.
			m1_allClear_string = "Semua misi selesai (Tunggu Update)";
		}
	}
}
