/*
 * Keeps score, coin, shot and play-time statistics for the current run, with lifetime totals and
 * the high score held in PlayerPrefs. Start loads the stored values. Update mirrors the stage
 * index and coin total from other components, refreshes the texts and saves a new high score as
 * soon as the score passes it. Setting gameIsStart starts a one-second play-time counter. GameOver
 * saves the totals, stops the counter, copies the run's coins and score into temp fields, and
 * resets the run a second later.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameStatistic : MonoBehaviour {

    public int timePlayed;
    public int timeOfGamePlayed;

    public int currentCoin;
    public int oneRunCoin;
    public int accumulativeCoin;

    public int oneRunShoot;
    public int accumulativeShoot;
    public int accumulativeScore;

    public int score;
    public int hiScore;

    public int stageTravelled;

    public int bonusPickedUp;

    bool gamePlayedNumberMission;

    public GameObject itemInformation, stageGenerator;

    public Text currentCoinText, scoreText, hiScoreText;

    public bool gameIsStart;

    public bool sephiaGained;

    public bool slowGained;
    public bool teleGained;
    public bool wideGained;

    public bool selfieShoot;

    public int singleShootObj;

    public int nowStage, countDrum, countGranma, countNaughtyBoy, countPawn, countSmallRobot, countStar, countStoneWorker, countToad, countUFO,
        countGhost, countGoat, countGraveyard, countMiddleRobot, countMotorcycle, countRook, countUnknownMonsta, countKrab, countStone,
        countBeachBoy, countBigRobot, countCar, countFarmBoy, countKnight, countPocong, countRoadBlock, countStoneGolem, countAlien;

    private void Start()
    {
        hiScore = PlayerPrefs.GetInt("HighScore");
        hiScoreText.text = hiScore.ToString();

        accumulativeCoin = PlayerPrefs.GetInt("AccumulateCoin");
        accumulativeShoot = PlayerPrefs.GetInt("AccumulateShoot");
        accumulativeScore = PlayerPrefs.GetInt("AccumulateScore");
    }
    void Update()
    {
        nowStage = stageGenerator.GetComponent<StageGenerator>().indexNowStage;

        // gameIsStart is a one-shot trigger: it is cleared at once, so only one counter is started
        // per request.
        if (gameIsStart)
        {
            InvokeRepeating("GameTimePlay", 1, 1);
            gameIsStart = false;
        }

        currentCoin = itemInformation.GetComponent<ItemInformation>().coinGold;
        currentCoinText.text = oneRunCoin.ToString();

        scoreText.text = string.Empty + score;
        // The high score is written each frame the score exceeds it, not only at game over.
        if (score > hiScore)
        {
            hiScore = score;
            PlayerPrefs.SetInt("HighScore", score);
        }
    }

    void GameTimePlay()
    {
        timePlayed += 1;
    }

    /// <summary>
    /// Keep the finished run's coins and score after ResetStat has zeroed the live fields.
    /// </summary>
    public int tempCurrentCoin, tempScore;

    public void GameOver()
    {
        PlayerPrefs.SetInt("AccumulateCoin", accumulativeCoin);
        PlayerPrefs.SetInt("AccumulateShoot", accumulativeShoot);
        PlayerPrefs.SetInt("AccumulateScore", accumulativeScore);

        CancelInvoke("GameTimePlay");
        tempCurrentCoin = oneRunCoin;
        tempScore = score;
        // One second of scaled time passes before the run values are zeroed, so they can still be
        // read just after GameOver.
        Invoke("ResetStat", 1f);
    }

    void ResetStat()
    {
        timePlayed = 0;
        oneRunCoin = 0;
        oneRunShoot = 0;
        score = 0;
        stageTravelled = 0;
        bonusPickedUp = 0;
    }
}
