/*
 * Steps a scripted tutorial through numbered stages held in tutorialStep, which Update reads every
 * frame through one switch. Stages advance in four ways: NextButton clicks, HoldNClick after a
 * held press, FocusScoring hit flags, or the counterTime countdown. Between advances, the stages
 * show and hide panels and hand hints, write text in one of two languages chosen by
 * LanguangeSetting.languangeID, and stop or restart the road, NPC and character movement. The last
 * active stage schedules GameOver, which saves the battery charge, and the switch then idles at
 * 26.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour {

	public AudioSource clickSound;
	public int tutorialStep;
	public GameObject panelWelcome,panelBattery,panelAvatar,panelPause,panelMotorCycle;
	/// <summary>
	/// While true, Update holds Time.timeScale at 0; only the welcome stage sets it and stage 1
	/// clears it.
	/// </summary>
	bool stopAndPause = false;
	public Text txtBat, txtAvatarArea, txtPauseArea, txtMotorCycle;
	public GameObject road, motorCycle, car, grandma, wideAngle, selfie, handAvatar,handScore,handCoin,handMotor,nextMotor,mainChara,focusScoring,missionGame,gameStatistic,gameScript,studioFloor;
	/// <summary>
	/// One-shot flag set by the stage before a timed stage, so that the timed stage reloads
	/// counterTime on its first frame only.
	/// </summary>
	bool helper;
	/// <summary>
	/// Seconds of scaled time left in the current timed stage; starts at 7 for the welcome delay.
	/// </summary>
	float counterTime=7f;
	void Start () {
	}

	void Update () {
		// Written every frame, so a timeScale set elsewhere lasts only until the next Update while
		// this component is enabled.
		if (stopAndPause) {
			Time.timeScale = 0;
		} else {
			Time.timeScale = 1;
		}
		switch (tutorialStep) {
		case 0:
			// This uses scaled time, so once stopAndPause takes effect deltaTime is 0 and the
			// welcome panel stays up until tutorialStep changes.
			counterTime-=1f*Time.deltaTime;
			if(counterTime <=0){
				panelWelcome.SetActive(true);
				stopAndPause = true;
			}
			break;
		// Each case runs every frame while its step is current, so these settings are reapplied
		// each frame; the same holds for every stage below except the one-shot parts of 25.
		case 1:
			panelWelcome.SetActive(false);
			panelBattery.SetActive (true);
			// ID 0 selects the English text and any other value selects the second text, here and
			// in every stage.
			if(LanguangeSetting.languangeID == 0){
				txtBat.text = "This is your camera battery";
			}else{
				txtBat.text = "Ini baterai kameramu";
			}
			stopAndPause = false;
			// Stops the road and studio floor components while the explanation panels are shown;
			// the road is re-enabled at stage 12.
			road.GetComponent<MovingUpwardObj>().enabled = false;
			studioFloor.GetComponent<MovingUpwardObj>().enabled = false;
			break;
		// Stages 2 to 11 only change texts, panels and hand hints; none of them changes
		// tutorialStep itself.
		case 2:
			if(LanguangeSetting.languangeID == 0){
				txtBat.text = "When battery low you cannot start the game";
			}else{
				txtBat.text = "Saat batery lemah, kamu tidak bisa mulai game";
			}
			break;
		case 3:
			if (LanguangeSetting.languangeID == 0) {
				txtBat.text = "Battery decrease on playing and increase on standby";
			} else {
				txtBat.text ="Baterai berkurang saat main dan bertambah saat standby";
			}
			break;
		case 4:
			panelBattery.SetActive (false);
			panelAvatar.SetActive(true);
			if(LanguangeSetting.languangeID == 0){
				txtAvatarArea.text = "This is your avatar";
			}else{
				txtAvatarArea.text = "Ini avatarmu";
			}
			handAvatar.SetActive (true);
			break;
		case 5:
			if(LanguangeSetting.languangeID == 0){
				txtAvatarArea.text = "Load This by login with facebook";
			}else{
				txtAvatarArea.text = "Tampilkan avatar dengan login facebook";
			}
			break;
		case 6:
			handAvatar.SetActive (false);
			handScore.SetActive(true);
			if(LanguangeSetting.languangeID == 0){
				txtAvatarArea.text = "This is your score display";
			}else{
				txtAvatarArea.text = "Ini skor yang diperoleh";
			}
			break;
		case 7:
			if(LanguangeSetting.languangeID == 0){
				txtAvatarArea.text = "Your score increase when you shoot right object";
			}else{
				txtAvatarArea.text = "Skor bertambah saat menjepret objek yang tepat";
			}
			break;
		case 8:
			handScore.SetActive(false);
			handCoin.SetActive(true);
			if(LanguangeSetting.languangeID == 0){
				txtAvatarArea.text = "This is your coin gained on a session";
			}else{
				txtAvatarArea.text = "Ini koin yang diperoleh dalam 1 sesi";
			}
			break;
		case 9:
			if(LanguangeSetting.languangeID == 0){
				txtAvatarArea.text = "When the game is over, this amount will added to your pocket";
			}else{
				txtAvatarArea.text = "Saat game selesai, jumlah ini akan ditambahkan ke kantongmu";
			}
			break;
		case 10:
			panelAvatar.SetActive(false);
			panelPause.SetActive(true);
			if(LanguangeSetting.languangeID == 0){
				txtPauseArea.text = "This is Pause Button";
			}else{
				txtPauseArea.text = "Ini tombol pause";
			}
			break;
		case 11:
			if(LanguangeSetting.languangeID == 0){
				txtPauseArea.text = "You can pause the game and see mission list after this tutorial";
			}else{
				txtPauseArea.text = "Kamu dapat mempause game dan melihat daftar misi setelah tutorial ini";
			}
			helper = true;
			break;
		case 12:
			// On the first frame of stage 12 the counter resets to 7, so the motorcycle stage
			// lasts 7 seconds of scaled time before stage 13.
			if(helper){
				counterTime = 7f;
			}
			helper = false;
			panelPause.SetActive(false);
			road.GetComponent<MovingUpwardObj>().enabled = true;
			motorCycle.SetActive(true);
			counterTime-=1f*Time.deltaTime;
			if(counterTime <=0){
				tutorialStep++;
			}
			break;
		// Disables the road and motorcycle movement components while the panel is shown.
		case 13:
			panelMotorCycle.SetActive(true);
			road.GetComponent<MovingUpwardObj>().enabled = false;
			motorCycle.GetComponent<MovingNPC>().enabled = false;
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "There is a motorcycle rider. Let's take shoot at him";
			}else{
				txtMotorCycle.text = "Ada pengendara motor, mari kita jepret dia";
			}
			break;
		case 14:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = false;
			nextMotor.SetActive (false);
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "Tap and hold on the motorcycle rider to capture his picture";
			}else{
				txtMotorCycle.text = "Sentuh dan tahan pada sepeda motor untuk ambil gambar";
			}
			handMotor.SetActive (true);
			// Advances only after FocusScoring reports the motorcycle hit; helper then arms the
			// 4-second timer of stage 15.
			if(focusScoring.GetComponent<FocusScoring>().tutorialMotorCycleHit){
				tutorialStep++;
				handMotor.SetActive(false);
				helper = true;
			}
			break;
		case 15:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = true;
			road.GetComponent<MovingUpwardObj>().enabled = true;
			motorCycle.GetComponent<MovingNPC>().enabled = true;
			panelMotorCycle.SetActive(false);
			// The first frame of stage 15 sets 4 seconds; at 60 fps, for example, about 240 frames
			// pass before stage 16.
			if(helper){
				counterTime=4f;
			}
			helper=false;
			counterTime-=1f*Time.deltaTime;
			if(counterTime <=0){
				tutorialStep++;
			}
			break;
		case 16:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = true;
			road.GetComponent<MovingUpwardObj>().enabled = false;
			motorCycle.GetComponent<MovingNPC>().enabled = false;
			panelMotorCycle.SetActive(true);
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "Oh no we are gonna hit that motorcycle";
			}else{
				txtMotorCycle.text = "Kita akan menabrak motor itu";
			}
			nextMotor.SetActive(true);
			break;
		case 17:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = false;
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "Tap and hold here to move your character right";
			}else{
				txtMotorCycle.text = "Sentuh dan tahan di sini untuk pindah ke kanan";
			}
			nextMotor.SetActive(false);
			helper = true;
			handMotor.SetActive (true);
			// Moves the hand hint to x 3 and keeps its height.
			handMotor.transform.position = new Vector2 (3f, handMotor.transform.position.y);
			// A press with the focus right of x 0.5 schedules HoldNClick in 0.5 s, and a release
			// there before then cancels it. A press held for 0.5 s therefore advances to stage 18,
			// and the helper set above reloads the 4-second timer there.
			if (Input.GetMouseButtonDown (0)) {
				if (focusScoring.GetComponent<FocusScoring> ().transform.position.x > 0.5f) {
					Invoke ("HoldNClick", 0.5f);
				}
			} 
			if (Input.GetMouseButtonUp (0)) {
				if (focusScoring.GetComponent<FocusScoring> ().transform.position.x > 0.5f) {
					CancelInvoke ("HoldNClick");
				}
			}
			break;
		case 18:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = true;
			handMotor.SetActive (false);
			panelMotorCycle.SetActive(false);
			road.GetComponent<MovingUpwardObj>().enabled = true;
			motorCycle.GetComponent<MovingNPC>().enabled = true;
			selfie.SetActive (true);
			if(helper){
				counterTime=4f;
			}
			helper=false;
			counterTime-=1f*Time.deltaTime;
			if(counterTime <=0){
				tutorialStep++;
			}
			break;
		case 19:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = true;
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "That is a bonus item. Let's have it";
			}else{
				txtMotorCycle.text = "Itu adalah bonus item. Mari kita ambil";
			}
			panelMotorCycle.SetActive(true);
			nextMotor.SetActive(true);
			road.GetComponent<MovingUpwardObj>().enabled = false;
			selfie.GetComponent<MovingNPC>().enabled = false;
			// Sets the MainCharacter tutorial flag, which HoldNClick clears and which StopMove and
			// stage 21 set back.
			mainChara.GetComponent<MainCharacter>().tutorial = true;
			break;
		case 20:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = false;
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "To take bonus item, move your character in front of it";
			}else{
				txtMotorCycle.text = "Untuk mengambil bonus item, arahkan karakter ke depannya";
			}
			panelMotorCycle.SetActive(true);
			nextMotor.SetActive(false);
			handMotor.SetActive (true);
			handMotor.transform.position = new Vector2 (-2.95f, -2);
			// Same hold rule as stage 17, but with the focus left of x -2; HoldNClick then moves
			// to stage 21 without scheduling StopMove.
			if (Input.GetMouseButtonDown (0)) {
				if (focusScoring.GetComponent<FocusScoring> ().transform.position.x < -2f) {
					Invoke ("HoldNClick", 0.5f);
				}
			} 
			if (Input.GetMouseButtonUp (0)) {
				if (focusScoring.GetComponent<FocusScoring> ().transform.position.x < -2f) {
					CancelInvoke ("HoldNClick");
				}
			}
			break;
		case 21:
			road.GetComponent<MovingUpwardObj>().enabled = false;
			selfie.GetComponent<MovingNPC>().enabled = false;
			panelMotorCycle.SetActive(false);
			nextMotor.SetActive(false);
			handMotor.SetActive(false);
			// Waits until the character itself is left of x -2.4, then sets the tutorial flag
			// again and moves on.
			if(mainChara.transform.position.x < -2.4f){
				mainChara.GetComponent<MainCharacter>().tutorial = true;
				tutorialStep ++;
			}
			// A release with both the focus and the character left of x -2 cancels any HoldNClick
			// still pending from stage 20.
			if (Input.GetMouseButtonUp (0)) {
				if (focusScoring.GetComponent<FocusScoring> ().transform.position.x < -2f) {
					if(mainChara.transform.position.x < -2f){
						CancelInvoke ("HoldNClick");
					}
				}
			}
			break;
		// Restarts the road and selfie movement; nothing in this stage advances tutorialStep.
		case 22:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = true;
			handMotor.SetActive(false);
			road.GetComponent<MovingUpwardObj>().enabled = true;
			selfie.GetComponent<MovingNPC>().enabled = true;
			break;
		case 23:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = true;
			road.GetComponent<MovingUpwardObj>().enabled = false;
			panelMotorCycle.SetActive(true);
			nextMotor.SetActive(true);
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "That is Selfie bonus item";
			}else{
				txtMotorCycle.text = "Itu adalah bonus item Selfie";
			}
			break;
		case 24:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = false;
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "Shoot your own character to selfie";
			}else{
				txtMotorCycle.text = "Jepret karaktermu sendiri untuk selfie";
			}
			handMotor.SetActive(true);
			handMotor.transform.position = new Vector2(-2.95f, 8f);
			nextMotor.SetActive(false);
			// Advances once FocusScoring reports the player character hit.
			if(focusScoring.GetComponent<FocusScoring>().tutorialPlayerHit){
				tutorialStep++;
			}
			break;
		case 25:
			mainChara.GetComponent<MainCharacter>().tutorialMoveCur = true;
			handMotor.SetActive(false);
			road.GetComponent<MovingUpwardObj>().enabled = true;
			if(LanguangeSetting.languangeID == 0){
				txtMotorCycle.text = "Tutorial Complete";
			}else{
				txtMotorCycle.text = "Tutorial Selesai";
			}
			// Runs for one frame only, because the increment at the end moves to stage 26, so
			// GameOver is scheduled once, 5 seconds later.
			Invoke("GameOver",5f);
			missionGame.GetComponent<MissionGame>().tutorTrigger1 = true;
			missionGame.GetComponent<MissionGame>().tutorTrigger2 = true;
			missionGame.GetComponent<MissionGame>().tutorTrigger3 = true;
			tutorialStep++;
			break;
		// Terminal stage: from here Update only handles the timeScale.
		case 26:
			break;
		}
	}
	/// <summary>
	/// Click handler: plays the click sound and adds 1 to tutorialStep whatever the current stage
	/// is.
	/// </summary>
	public void NextButton(){
		clickSound.Play();
		tutorialStep += 1;
	}
	/// <summary>
	/// Runs after a held press in stage 17 or 20. When the new stage is 18, the MainCharacter
	/// tutorial flag is cleared for 0.5 s until StopMove restores it; otherwise it stays cleared
	/// until stage 21 sets it.
	/// </summary>
	public void HoldNClick(){
		tutorialStep += 1;
		mainChara.GetComponent<MainCharacter>().tutorial = false;
		if (tutorialStep == 18) {
			Invoke("StopMove", 0.5f);
		}
	}
	void StopMove(){
		mainChara.GetComponent<MainCharacter>().tutorial = true;
	}
	/// <summary>
	/// Ends the tutorial run: shows MainCharacter's game-over screen, hides the character, reports
	/// missions and statistics, and saves the current battery charge under NowBat.
	/// </summary>
	void GameOver(){
		mainChara.GetComponent<MainCharacter>().gameOverScreen.SetActive(true);
		mainChara.SetActive(false);
		missionGame.GetComponent<MissionGame>().MissionInfoOnGameOver();
		gameStatistic.GetComponent<GameStatistic>().GameOver();
		PlayerPrefs.SetFloat ("NowBat", gameScript.GetComponent<GameScript> ().batteryNow);
		PlayerPrefs.Save ();
	}
	/// <summary>
	/// Pause and resume hooks that disable or re-enable only the road and motorcycle movement.
	/// </summary>
	public void PauseWhileTutorial(){
		road.GetComponent<MovingUpwardObj>().enabled = false;
		motorCycle.GetComponent<MovingNPC>().enabled = false;
	}
	public void ResumeWhileTutorial(){
		road.GetComponent<MovingUpwardObj>().enabled = true;
		motorCycle.GetComponent<MovingNPC>().enabled = true;
	}
}
