/*
 * Runs the in-game battery, the hourly coin prize, the power-up timers and pausing for one play
 * session. Each frame it counts down the prize timer, drains or recharges the battery and copies
 * it into sliders and text, scrolls the background while a game is started, and sets
 * Time.timeScale from the pause flag. The battery and prize timer are kept in PlayerPrefs:
 * CheckBatStats loads them at Start and credits time spent away (one battery unit per 20 seconds,
 * and one prize-timer second per second). OnApplicationPause and OnApplicationQuit save them along
 * with the exit time. Each power-up entry method sets a timer value, starts a repeating countdown
 * with InvokeRepeating and stacks its slider in allBonusSlider; Update sees the timer drop below
 * zero, undoes the effect and restacks the remaining sliders.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.UI;

public class GameScript : MonoBehaviour
{
    public GameObject mainCharacter;

    public GameObject photoStudioBG;

    public GameObject charaMovSliderGameObj, slowDownTimeGameObj, sephiaGameObj, droneGameObj, selfieGameObj;

    public GameObject textNjepredSpeed, textWideAngle, textTeleScope;

    public Text textNjepredSpeedText, textWideAngleText, textTeleScopeText;

    public int textNjepredSpeedVal, textWideAngleVal, textTeleScopeVal;

    public Slider batterySlider;
    public Slider flashSlider;

    public float flashSliderVal;

    public Slider charaMovSlider, slowDownTimeSlider, sephiaSlider, droneSlider, selfieSlider;

    /// <summary>
    /// Timers rest at 6 while idle; a pickup adds 8, so 6 + 8 = 14 is clamped to 8, which is the
    /// value every fresh power-up starts from.
    /// </summary>
    public float charaMovSliderVal = 6, slowDownTimeSliderVal = 6, sephiaSliderVal = 6, droneSliderVal = 6, selfieSliderVal = 6;

    public Text batteryPercentTxt, batteryCapacityStats;

    /// <summary>
    /// Copied into Time.timeScale whenever the game is not paused: 0 after a first launch, 0.5
    /// during slow-down, and 1 when slow-down ends.
    /// </summary>
    public float nowGameTime = 1;

    public GameObject focusReticle;

    public GameObject sephiaBG, focusCollider;

    public GameObject uiPauseGame, bgGenerator;

    public bool gameisPaused, gameisStart;

    public float gameSpeed;

    /// <summary>
    /// batteryNow uses the same units as batteryMaxValue, shown as mAH; 800 holds only until
    /// CheckBatStats overwrites it.
    /// </summary>
    public float batteryValInPercentage, batteryMaxValue, batteryNow = 800;

    /// <summary>
    /// Copies of the PlayerPrefs flags FirstTime and FromGameOver2; FromGameOver2 is 0 when the
    /// last session ended through pause or quit and time away has not yet been credited.
    /// </summary>
    int batteryLevel, firstTime, fromGameOver;

    public GameObject coinMagnet;

    public GameObject missionGame, tutorialObj;

    public GameObject panelTutorial;

    public Text hourlyBonusTxt;
    string timeString;

    TimeSpan timeCurrent;

    int triggerFirstOpenApp;

    public GameObject buttonHourlyPrize, shopBehaviour, notificationPrize;

    int coinHourlyGained;

    public Text prizeGained;

    public GameObject selectLangFirst, prizeResultWin, closePrizeBtn;

    DateTime leftTime, currentTime;

    TimeSpan diffTime;

    float additionalTime;

    public static bool saveProfiler, saveProfilerGplay;

    /// <summary>
    /// The *Taken flags keep a repeated pickup from adding the same slider to allBonusSlider twice;
    /// timeReduced lets slow-down double reducetime only once.
    /// </summary>
    bool selfieTaken, speedupTaken, droneTaken, sephiaTaken, slowDownTaken, timeReduced;

    public Text listDebugger;

    /// <summary>
    /// Gates the one-time InvokeRepeating of IncrementGameSpeed; it is false at mission level 0, so
    /// gameSpeed does not ramp there.
    /// </summary>
    bool increment = true;

    /// <summary>
    /// Seconds left until the hourly prize can be claimed; 7200 is two hours.
    /// </summary>
    public float hourlyBonus = 7200;

    private void Start()
    {
        if (missionGame.GetComponent<MissionGame>().missionLevel != 0)
        {
            panelTutorial.SetActive(false);
        }
        else
        {
            panelTutorial.SetActive(true);
        }

        CheckBatStats();

        if (missionGame.GetComponent<MissionGame>().missionLevel != 0)
        {
            increment = true;
        }
        else
        {
            increment = false;
        }
    }

    public void CheckBatStats()
    {
        // Upgrade levels 0 to 5 map to capacities 900 to 2200; any other stored level keeps the
        // previous batteryMaxValue.
        batteryLevel = PlayerPrefs.GetInt("batUpgrade");

        switch (batteryLevel)
        {
            case 0:
                batteryMaxValue = 900;
                break;
            case 1:
                batteryMaxValue = 1000;
                break;
            case 2:
                batteryMaxValue = 1200;
                break;
            case 3:
                batteryMaxValue = 1500;
                break;
            case 4:
                batteryMaxValue = 1900;
                break;
            case 5:
                batteryMaxValue = 2200;
                break;
        }

        batterySlider.maxValue = batteryMaxValue;

        firstTime = PlayerPrefs.GetInt("FirstTime");
        fromGameOver = PlayerPrefs.GetInt("FromGameOver2");

        // First launch: shows language selection, gives a 900 battery, and makes the prize
        // claimable at once by setting its timer to 0.
        if (firstTime == 0)
        {
            nowGameTime = 0;
            selectLangFirst.SetActive(true);

            batteryNow = 900;
            hourlyBonus = 0;
            firstTime = 1;
            PlayerPrefs.SetInt("FirstTime", 1);
            PlayerPrefs.SetInt("FromGameOver2", 1);
            PlayerPrefs.Save();
        }
        else
        {
            hourlyBonus = PlayerPrefs.GetFloat("HourBonus");

            batteryNow = PlayerPrefs.GetFloat("NowBat");

            // Time away is credited once. For example, 600 seconds away adds 600 / 20 = 30
            // battery, capped at the maximum, and takes 600 from the prize timer, floored at 0.
            if (fromGameOver == 0)
            {
                currentTime = System.DateTime.Now;
                // LastExitTime holds DateTime.ToBinary as decimal text, written by
                // OnApplicationPause and OnApplicationQuit.
                long temp = Convert.ToInt64(PlayerPrefs.GetString("LastExitTime"));
                leftTime = DateTime.FromBinary(temp);
                diffTime = currentTime.Subtract(leftTime);

                batteryNow += (float)diffTime.TotalSeconds / 20;
                if (batteryNow > batteryMaxValue)
                {
                    batteryNow = batteryMaxValue;
                }

                hourlyBonus -= (float)diffTime.TotalSeconds;

                if (hourlyBonus <= 0)
                {
                    hourlyBonus = 0;
                }
                PlayerPrefs.SetInt("FromGameOver2", 1);
            }
        }
    }

    void Update()
    {
        // The countdown uses Time.deltaTime, which is scaled time, so it stops while paused
        // (timeScale 0) and runs at half speed during slow-down.
        if (hourlyBonus <= 0)
        {
            hourlyBonus = 0;
            buttonHourlyPrize.SetActive(true);
            notificationPrize.SetActive(true);
        }
        else
        {
            hourlyBonus -= 1 * Time.deltaTime;
            buttonHourlyPrize.SetActive(false);
            notificationPrize.SetActive(false);
        }


        // Example: 450 / 900 gives 50, shown as "50%"; the format "0.##" keeps up to two decimals.
        batteryValInPercentage = (batteryNow / batteryMaxValue) * 100;
        batteryPercentTxt.text = batteryValInPercentage.ToString("0.##") + "%";

        // Timer and capacity texts refresh only while the static saveProfiler flag is set.
        // Example: 3725 seconds shows as "01:02:05".
        if (saveProfiler)
        {
            timeCurrent = TimeSpan.FromSeconds(hourlyBonus);
            timeString = string.Format("{0:00}:{1:00}:{2:00}", timeCurrent.Hours, timeCurrent.Minutes, timeCurrent.Seconds);
            hourlyBonusTxt.text = timeString;

            if (LanguangeSetting.languangeID == 0)
            {
                batteryCapacityStats.text = "Battery Status :\n" + batteryNow.ToString("0.00") + "mAH /" + batteryMaxValue + "mAH";
            }
            else
            {
                batteryCapacityStats.text = "Status Baterai :\n" + batteryNow.ToString("0.00") + "mAH /" + batteryMaxValue + "mAH";
            }
        }

        // At 200 units or less, both battery texts turn red.
        if (batteryNow <= 200)
        {
            batteryPercentTxt.GetComponent<Text>().color = new Color32(255, 71, 71, 255);
            batteryCapacityStats.GetComponent<Text>().color = new Color32(255, 71, 71, 255);
        }
        else
        {
            batteryPercentTxt.GetComponent<Text>().color = new Color32(255, 255, 255, 255);
            batteryCapacityStats.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        }

        //Start Game
        if (gameisStart)
        {

            //Movement BG here
            photoStudioBG.transform.Translate(new Vector2(0, gameSpeed * Time.deltaTime));

            bgGenerator.SetActive(true);

            // IncrementGameSpeed runs once a second and adds 0.02, so gameSpeed rises by 1 every
            // 50 seconds of scaled time.
            if (increment)
            {
                InvokeRepeating("IncrementGameSpeed", 1f, 1f);
                increment = false;
            }



        }
        else
        {
            //BG Generator
            bgGenerator.SetActive(false);

        }

        // Checked every frame, whether or not a game is started, so the ramp stops once gameSpeed
        // reaches 5.
        if (gameSpeed >= 5)
        {
            CancelInvoke("IncrementGameSpeed");
        }


        //Battery Manager
        if (GetComponent<ButtonBehaviour>().startGame && gameisPaused == false)
        {

            if (batteryNow >= 0 && missionGame.GetComponent<MissionGame>().missionLevel != 0)
            {
                batteryNow -= 2 * Time.deltaTime;
            }
        }
        else
        {
            if (batteryNow <= batteryMaxValue)
            {
                batteryNow += 0.05f * Time.deltaTime;
            }
        }

        //Pause Handler

        if (gameisPaused)
        {
            // A timeScale of 0 also freezes every Invoke and InvokeRepeating timer in this class,
            // because they run on scaled time.
            Time.timeScale = 0;
            uiPauseGame.SetActive(true);
        }
        else
        {
            Time.timeScale = nowGameTime;
            uiPauseGame.SetActive(false);
        }


        // The UI is pushed from these fields every frame, so other code should change the fields,
        // not the sliders or texts.
        batterySlider.value = batteryNow;
        flashSlider.value = flashSliderVal;

        charaMovSlider.value = charaMovSliderVal;
        slowDownTimeSlider.value = slowDownTimeSliderVal;
        sephiaSlider.value = sephiaSliderVal;
        selfieSlider.value = selfieSliderVal;
        droneSlider.value = droneSliderVal;

        textNjepredSpeedText.text = string.Empty + textNjepredSpeedVal;
        textWideAngleText.text = string.Empty + textWideAngleVal;
        textTeleScopeText.text = string.Empty + textTeleScopeVal;


        //Check All Powerup Here
        if (charaMovSliderVal < 0)
        {
            allBonusSlider.Remove(charaMovSliderGameObj);

            charaMovSliderGameObj.SetActive(false);
            mainCharacter.GetComponent<MainCharacter>().charaMovementSpeed = 4;
            CancelInvoke("CountDownCharaSpeedUp");
            charaMovSliderVal = 6;
            SliderReducer();
            speedupTaken = false;
        }


        if (slowDownTimeSliderVal < 0)
        {
            allBonusSlider.Remove(slowDownTimeGameObj);

            slowDownTimeGameObj.SetActive(false);
            nowGameTime = 1;
            CancelInvoke("SlowingGameTimeCountDown");
            slowDownTimeSliderVal = 6;
            SliderReducer();
            slowDownTaken = false;

            // Slow-down has ended, so the other timers go back to draining 0.01 per tick.
            reducetime = 0.01f;
            timeReduced = false;
        }

        if (sephiaSliderVal < 0)
        {
            allBonusSlider.Remove(sephiaGameObj);

            focusCollider.GetComponent<FocusScoring>().sepiaMode = false;
            sephiaGameObj.SetActive(false);
            sephiaBG.SetActive(false);
            CancelInvoke("SephiaTimeout");
            sephiaSliderVal = 6;
            SliderReducer();
            sephiaTaken = false;
        }


        if (droneSliderVal < 0)
        {
            allBonusSlider.Remove(droneGameObj);

            coinMagnet.SetActive(false);
            // Only the drone slider is moved back to a fixed base position when it is removed.
            droneGameObj.GetComponent <RectTransform>().localPosition = new Vector2(0, -665.9568f);
            droneGameObj.SetActive(false);
            CancelInvoke("DroneTimeout");
            droneSliderVal = 6;
            SliderReducer();
            droneTaken = false;
        }
        if (selfieSliderVal < 0)
        {
            allBonusSlider.Remove(selfieGameObj);

            focusCollider.GetComponent<FocusScoring>().selfieMode = false;
            selfieGameObj.SetActive(false);
            CancelInvoke("SelfieTimeout");
            selfieSliderVal = 6;
            SliderReducer();
            selfieTaken = false;
        }


    }

    void IncrementGameSpeed()
    {
        gameSpeed += 0.02f;
    }

    public void NjepretTimeUp()
    {
        // Each pickup adds 5, capped at 9, so the counter reads 5 and then 9.
        textNjepredSpeedVal += 5;
        if (textNjepredSpeedVal > 9)
        {
            textNjepredSpeedVal = 9;
        }

        textNjepredSpeed.SetActive(true);
        mainCharacter.GetComponent<MainCharacter>().njepretSpeedMode = true;

    }

    public void WideAngle()
    {
        textWideAngleVal += 5;
        if (textWideAngleVal > 9)
        {
            textWideAngleVal = 9;
        }

        focusReticle.GetComponent<FocusReticleEnlarge>().wideAngle = true;
        textWideAngle.SetActive(true);
        mainCharacter.GetComponent<MainCharacter>().wideAngleMode = true;
    }

    public void TeleScope()
    {
        textTeleScopeVal += 5;
        if (textTeleScopeVal > 9)
        {
            textTeleScopeVal = 9;
        }

        focusReticle.GetComponent<FocusReticleEnlarge>().teleScope = true;
        textTeleScope.SetActive(true);
        mainCharacter.GetComponent<MainCharacter>().teleScopeMode = true;
    }

    int sliderCount = -60;

    /// <summary>
    /// Starts or extends the speed-up. When the timer is clamped, the running countdown is
    /// cancelled so the next InvokeRepeating replaces it rather than running beside it. At 0.01 per
    /// tick, 8 units last 800 ticks.
    /// </summary>
    public void CharaSpeedUp()
    {
        sliderCount += 60;
        charaMovSliderVal += 8;
        if (charaMovSliderVal > 8)
        {
            charaMovSliderVal = 8;
            CancelInvoke("CountDownCharaSpeedUp");
        }

        InvokeRepeating("CountDownCharaSpeedUp", 0.01f, 0.01f);

        // Only the first pickup adds and places the slider; later pickups just refresh the timer.
        if (speedupTaken == false)
        {
            allBonusSlider.Add(charaMovSliderGameObj);
            SliderPlacement();
        }
        speedupTaken = true;
    }

    void CountDownCharaSpeedUp()
    {
        charaMovSliderVal -= reducetime;
    }

    /// <summary>
    /// Caps its timer at 4 and halves the time scale. Its own countdown always subtracts 0.01,
    /// while reducetime is doubled to 0.02 for the others. Because invokes tick at half rate in
    /// half-speed time, the doubled step keeps those timers draining at the same real-time rate.
    /// </summary>
    public void SlowingGameTime()
    {
        sliderCount += 60;
        slowDownTimeSliderVal += 4;
        if (slowDownTimeSliderVal > 4)
        {
            slowDownTimeSliderVal = 4;
            CancelInvoke("SlowingGameTimeCountDown");
        }

        nowGameTime = 0.5f;
        InvokeRepeating("SlowingGameTimeCountDown", 0.01f, 0.01f);

        if (slowDownTaken == false)
        {
            allBonusSlider.Add(slowDownTimeGameObj);
            SliderPlacement();
        }
        slowDownTaken = true;

        if (timeReduced == false)
        {
            reducetime = reducetime * 2;
        }
        timeReduced = true;
    }

    void SlowingGameTimeCountDown()
    {
        slowDownTimeSliderVal -= 0.01f;
    }

    public void EnterSephia()
    {
        sephiaSliderVal += 8;
        if (sephiaSliderVal > 8)
        {
            sephiaSliderVal = 8;
            CancelInvoke("SephiaTimeout");
        }

        // Sepia stays on until Update sees sephiaSliderVal go below 0.
        focusCollider.GetComponent<FocusScoring>().sepiaMode = true;
        sephiaBG.SetActive(true);

        InvokeRepeating("SephiaTimeout", 0.01f, 0.01f);

        if (sephiaTaken == false)
        {
            allBonusSlider.Add(sephiaGameObj);
            SliderPlacement();
        }
        sephiaTaken = true;
    }

    void SephiaTimeout()
    {
        sephiaSliderVal -= reducetime;
    }

    public void EnterDrone()
    {
        // The coin magnet object stays active until the drone timer runs out in Update.
        coinMagnet.SetActive(true);
        sliderCount += 60;
        droneSliderVal += 8;
        if (droneSliderVal > 8)
        {
            droneSliderVal = 8;
            CancelInvoke("DroneTimeout");
        }
        InvokeRepeating("DroneTimeout", 0.01f, 0.01f);

        if (droneTaken == false)
        {
            allBonusSlider.Add(droneGameObj);
            SliderPlacement();
        }
        droneTaken = true;


    }

    void DroneTimeout()
    {
        droneSliderVal -= reducetime;
    }

    public void EnterSelfie()
    {
        sliderCount += 60;
        selfieSliderVal += 8;
        if (selfieSliderVal > 8)
        {
            selfieSliderVal = 8;
            CancelInvoke("SelfieTimeout");
        }

        focusCollider.GetComponent<FocusScoring>().selfieMode = true;
        InvokeRepeating("SelfieTimeout", 0.01f, 0.01f);

        if (selfieTaken == false)
        {
            allBonusSlider.Add(selfieGameObj);
            SliderPlacement();
        }
        selfieTaken = true;
    }

    void SelfieTimeout()
    {
        // During tutorial steps 23 and 24 the selfie timer is held; otherwise it drains by
        // reducetime.
        if (tutorialObj.GetComponent<Tutorial>().tutorialStep == 23)
        {
            selfieSliderVal = selfieSliderVal;
        }
        else if (tutorialObj.GetComponent<Tutorial>().tutorialStep == 24)
        {
            selfieSliderVal = selfieSliderVal;
        }
        else
        {
            selfieSliderVal -= reducetime;
        }

    }

    /// <summary>
    /// sliderStep is the index of the last placed slider, and -1 means none. allBonusSlider keeps
    /// sliders in pickup order.
    /// </summary>
    int sliderStep = -1;
    List<GameObject> allBonusSlider = new List<GameObject>();

    /// <summary>
    /// Raises the new slider 60 units for each slider below it. For example, the third slider
    /// (Count 3) moves up 120. This relies on sliderStep equalling Count - 1, which holds only
    /// while every Add is followed by SliderPlacement and every Remove by SliderReducer.
    /// </summary>
    void SliderPlacement()
    {
        sliderStep++;
        allBonusSlider[sliderStep].SetActive(true);
        allBonusSlider[sliderStep].GetComponent<RectTransform>().localPosition = new Vector2(0, allBonusSlider[sliderStep].GetComponent<RectTransform>().localPosition.y + (allBonusSlider.Count - 1) * 60);
    }

    /// <summary>
    /// Called after a Remove; every slider still in the list moves down 60 to close the gap.
    /// </summary>
    void SliderReducer()
    {
        sliderStep--;
        foreach (GameObject item in allBonusSlider)
        {
            item.GetComponent<RectTransform>().localPosition = new Vector2(0, item.GetComponent<RectTransform>().localPosition.y - 60);
        }
    }
    /// <summary>
    /// The per-tick step for the speed-up, sepia, drone and selfie timers: 0.01 normally, 0.02
    /// during slow-down.
    /// </summary>
    float reducetime = 0.01f;
    private void OnApplicationPause(bool pauseStatus)
    {
        // On pause, saves the exit time, battery and prize timer, and clears FromGameOver2 so that
        // a restart from this state credits time away in CheckBatStats.
        if (pauseStatus == true)
        {
            leftTime = System.DateTime.Now;
            triggerFirstOpenApp = 1;
            PlayerPrefs.SetString("LastExitTime", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetFloat("NowBat", batteryNow);
            PlayerPrefs.SetFloat("HourBonus", hourlyBonus);
            PlayerPrefs.SetInt("FromGameOver2", 0);

        }
        else
        {
            // On resume, credits the time since pausing using the in-memory leftTime; a prize
            // timer pushed below 0 is clamped by Update on the next frame.
            diffTime = System.DateTime.Now - leftTime;
            double temporDiffTime = diffTime.TotalSeconds;
            batteryNow += (float)temporDiffTime / 20;
            if (batteryNow > batteryMaxValue)
            {
                batteryNow = batteryMaxValue;
            }

            hourlyBonus -= (float)temporDiffTime;
            PlayerPrefs.SetInt("FromGameOver2", 1);
        }
    }

    public void HourlyCoinGain()
    {
        // Rerolls the shown amount every 0.05 seconds for 3 seconds of scaled time; the prize
        // timer restarts at two hours at once.
        InvokeRepeating("RandomizerBonusCoin", 0.05f, 0.05f);
        Invoke("FinishRandomizer", 3);
        hourlyBonus = 7200;
        buttonHourlyPrize.SetActive(false);
        prizeResultWin.SetActive(true);
    }

    /// <summary>
    /// Saves the same state as a pause and also clears FromGameOver, so the next CheckBatStats
    /// credits time away.
    /// </summary>
    private void OnApplicationQuit()
    {
        PlayerPrefs.SetString("LastExitTime", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetFloat("NowBat", batteryNow);
        PlayerPrefs.SetFloat("HourBonus", hourlyBonus);
        PlayerPrefs.SetInt("FromGameOver", 0);
        PlayerPrefs.SetInt("FromGameOver2", 0);
    }

    void RandomizerBonusCoin()
    {
        // The integer Range excludes its maximum, so the roll is 1 to 104.
        coinHourlyGained = UnityEngine.Random.Range(1, 105);

        if (LanguangeSetting.languangeID == 0)
        {
            prizeGained.text = "You Get " + coinHourlyGained + " Coin";
        }
        else
        {
            prizeGained.text = "Kamu Dapat " + coinHourlyGained + " Koin";
        }


    }

    void FinishRandomizer()
    {
        CancelInvoke("RandomizerBonusCoin");
        closePrizeBtn.SetActive(true);
    }

    public void GrabPrize()
    {
        closePrizeBtn.SetActive(false);
        // Credits the last rolled amount, which is the one on screen when FinishRandomizer stopped
        // the rolls.
        shopBehaviour.GetComponent<ItemInformation>().coinGold += coinHourlyGained;
        prizeResultWin.SetActive(false);
    }
}
