/*
 * Awards points when objects with known tags enter this object's 2D trigger, and moves the award
 * into a GameStatistic component's score one point at a time. Each matching tag raises its own
 * counter on GameStatistic, adds a tag-dependent amount to addedScore (higher in sepia mode) and
 * starts a repeating IncreaseScore call every 0.05 seconds. IncreaseScore adds one point per call
 * until the points it has paid reach addedScore, then cancels every pending call and clears the
 * running totals. Selfie mode adds a separate award for the player's own tags, and two flags
 * record tutorial hits.
 */
using UnityEngine;
using UnityEngine.UI;

public class FocusScoring : MonoBehaviour {
    public GameObject gameStatistic;

    private int tempScore1;
    private int tempScore2;
    private int tempScore3;

    /// <summary>
    /// Points still to be paid out by IncreaseScore. Hits add to it, and it returns to 0 only once
    /// the payout catches up.
    /// </summary>
    public int addedScore;
    /// <summary>
    /// Selects the higher of each tag's two award values.
    /// </summary>
    public bool sepiaMode;
    /// <summary>
    /// The player-related tags score only while this is true.
    /// </summary>
    public bool selfieMode;
    public GameObject displayPts;

    /// <summary>
    /// When true, each payout point also goes to GameStatistic's accumulativeScore as well as to
    /// its score.
    /// </summary>
    public bool accumulateMissionScore;

    /// <summary>
    /// Set by a MotorCycle hit or a selfie hit respectively; nothing in this class clears them.
    /// </summary>
    public bool tutorialMotorCycleHit;
    public bool tutorialPlayerHit;

	public Sprite[] spritePhoto;

    /// <summary>
    /// Played on hits by the SmallRobot, UFO and Goat tags respectively; the other tags play no
    /// sound.
    /// </summary>
    public AudioSource goatSound;
    public AudioSource robotSound;
    public AudioSource ufoSound;

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Each tag is tested by its own if, but an object has only one tag, so at most one block runs
    /// per entry, and a tag not listed here does nothing.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        // Lowest tier: 10 points, or 20 in sepia mode. Grandma, Naughty, Pawn, SmallRobot, Star,
        // StoneWorker, Toad and UFO use the same values.
        if (col.gameObject.tag == "Drum")
        {
            // Every block first raises its per-tag counter on GameStatistic, then adds points,
            // then starts the payout.
            gameStatistic.GetComponent<GameStatistic>().countDrum = gameStatistic.GetComponent<GameStatistic>().countDrum + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            // Each call schedules another repeating invocation, so several hits in quick
            // succession run several payouts in parallel. They all share tempScore1 and
            // addedScore, so the total paid still equals the sum of the awards. Example: two Drum
            // hits in normal mode make addedScore 20 with two repeats running, which pays 20
            // points over about ten 0.05-second intervals.
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            // Counts the objects caught in this shot; the first IncreaseScore tick, 0.05 seconds
            // after the first hit, resets it to 0.
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Grandma")
        {
            gameStatistic.GetComponent<GameStatistic>().countGranma = gameStatistic.GetComponent<GameStatistic>().countGranma + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Naughty")
        {
            gameStatistic.GetComponent<GameStatistic>().countNaughtyBoy = gameStatistic.GetComponent<GameStatistic>().countNaughtyBoy + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Pawn")
        {
            gameStatistic.GetComponent<GameStatistic>().countPawn = gameStatistic.GetComponent<GameStatistic>().countPawn + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "SmallRobot")
        {
            // The sound plays before scoring; the remaining steps match the other lowest-tier
            // tags.
            robotSound.Play();
            gameStatistic.GetComponent<GameStatistic>().countSmallRobot = gameStatistic.GetComponent<GameStatistic>().countSmallRobot + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Star")
        {
            gameStatistic.GetComponent<GameStatistic>().countStar = gameStatistic.GetComponent<GameStatistic>().countStar + 1;

            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "StoneWorker")
        {
            gameStatistic.GetComponent<GameStatistic>().countStoneWorker = gameStatistic.GetComponent<GameStatistic>().countStoneWorker + 1;

            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Toad")
        {
            gameStatistic.GetComponent<GameStatistic>().countToad = gameStatistic.GetComponent<GameStatistic>().countToad + 1;

            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "UFO")
        {
            // The UFO block plays its sound first and otherwise scores like the other lowest-tier
            // tags.
            ufoSound.Play();
            gameStatistic.GetComponent<GameStatistic>().countUFO = gameStatistic.GetComponent<GameStatistic>().countUFO + 1;

            if (sepiaMode)
            {
                addedScore = addedScore + 20;
            }
            else
            {
                addedScore = addedScore + 10;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        // Middle tier: 17 points, or 24 in sepia mode. Goat, Graveyard, MiddleRobot, MotorCycle,
        // Rook, UnknownMonsta, Krab and Stone use the same values.
        if (col.gameObject.tag == "Ghost")
        {
            gameStatistic.GetComponent<GameStatistic>().countGhost = gameStatistic.GetComponent<GameStatistic>().countGhost + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Goat")
        {
            // The Goat block plays its sound and then scores at the middle tier.
            goatSound.Play();
            gameStatistic.GetComponent<GameStatistic>().countGoat = gameStatistic.GetComponent<GameStatistic>().countGoat + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Graveyard")
        {
            gameStatistic.GetComponent<GameStatistic>().countGraveyard = gameStatistic.GetComponent<GameStatistic>().countGraveyard + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "MiddleRobot")
        {
            gameStatistic.GetComponent<GameStatistic>().countMiddleRobot = gameStatistic.GetComponent<GameStatistic>().countMiddleRobot + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "MotorCycle")
        {
            gameStatistic.GetComponent<GameStatistic>().countMotorcycle = gameStatistic.GetComponent<GameStatistic>().countMotorcycle + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
            // Marks the motorcycle catch after scoring; the flag stays true once set.
            tutorialMotorCycleHit = true;


        }

        if (col.gameObject.tag == "Rook")
        {
            gameStatistic.GetComponent<GameStatistic>().countRook = gameStatistic.GetComponent<GameStatistic>().countRook + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "UnknownMonsta")
        {
            gameStatistic.GetComponent<GameStatistic>().countUnknownMonsta = gameStatistic.GetComponent<GameStatistic>().countUnknownMonsta + 1;

            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Krab")
        {
            gameStatistic.GetComponent<GameStatistic>().countKrab = gameStatistic.GetComponent<GameStatistic>().countKrab + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Stone")
        {
            gameStatistic.GetComponent<GameStatistic>().countStone = gameStatistic.GetComponent<GameStatistic>().countStone + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 24;
            }
            else
            {
                addedScore = addedScore + 17;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        // Top tier: 24 points, or 48 in sepia mode. BigRobot, Car, FarmBoy, Knight, Pocong,
        // RoadBlock, StoneGolem and Alien use the same values.
        if (col.gameObject.tag == "BeachBoy")
        {
            gameStatistic.GetComponent<GameStatistic>().countBeachBoy = gameStatistic.GetComponent<GameStatistic>().countBeachBoy + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "BigRobot")
        {
            gameStatistic.GetComponent<GameStatistic>().countBigRobot = gameStatistic.GetComponent<GameStatistic>().countBigRobot + 1;

            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Car")
        {
            gameStatistic.GetComponent<GameStatistic>().countCar = gameStatistic.GetComponent<GameStatistic>().countCar + 1;

            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "FarmBoy")
        {
            gameStatistic.GetComponent<GameStatistic>().countFarmBoy = gameStatistic.GetComponent<GameStatistic>().countFarmBoy + 1;

            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Knight")
        {
            gameStatistic.GetComponent<GameStatistic>().countKnight = gameStatistic.GetComponent<GameStatistic>().countKnight + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Pocong")
        {
            gameStatistic.GetComponent<GameStatistic>().countPocong = gameStatistic.GetComponent<GameStatistic>().countPocong + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "RoadBlock")
        {
            gameStatistic.GetComponent<GameStatistic>().countRoadBlock = gameStatistic.GetComponent<GameStatistic>().countRoadBlock + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "StoneGolem")
        {
            gameStatistic.GetComponent<GameStatistic>().countStoneGolem = gameStatistic.GetComponent<GameStatistic>().countStoneGolem + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        if (col.gameObject.tag == "Alien")
        {
            gameStatistic.GetComponent<GameStatistic>().countAlien = gameStatistic.GetComponent<GameStatistic>().countAlien + 1;
            if (sepiaMode)
            {
                addedScore = addedScore + 48;
            }
            else
            {
                addedScore = addedScore + 24;
            }
            InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
            gameStatistic.GetComponent<GameStatistic>().singleShootObj += 1;
        }

        // Any of three player-related tags counts as a selfie, but only in selfie mode. The award
        // is a flat 25 with no sepia variant, and no per-tag counter or singleShootObj is changed.
        if (col.gameObject.tag == "Player" || col.gameObject.tag == "LayeringArea" || col.gameObject.tag == "GroundCheck")
        {
            if (selfieMode)
            {
                addedScore = addedScore + 25;
                InvokeRepeating("IncreaseScore", 0.05f, 0.05f);
                // Tells GameStatistic that a selfie was taken.
                gameStatistic.GetComponent<GameStatistic>().selfieShoot = true;
                tutorialPlayerHit = true;
            }

        }
    }

    /// <summary>
    /// The payout step, called every 0.05 seconds by each running InvokeRepeating. Each call adds
    /// exactly one point.
    /// </summary>
    void IncreaseScore()
    {
        // Clearing the count here means singleShootObj holds only the hits registered since the
        // last payout tick.
        gameStatistic.GetComponent<GameStatistic>().singleShootObj = 0;
        // This is checked on every call, so toggling accumulateMissionScore partway through a
        // payout splits that payout between the two totals.
        if(accumulateMissionScore)
        {
        gameStatistic.GetComponent<GameStatistic>().accumulativeScore++;
        }
        // The score rises on every call, whatever the mode.
        gameStatistic.GetComponent<GameStatistic>().score++;
        // Counts the points paid in the current payout across all running repeats.
        tempScore1++;
        
        
        // tempScore1 rises by one per call, and addedScore only grows while a payout runs, so the
        // >= test stops exactly at addedScore. Example: a single Ghost hit in normal mode stops
        // after 17 calls, about 0.85 seconds.
        if (tempScore1 >= addedScore)
        {
            // CancelInvoke by name stops every pending IncreaseScore repeat on this component at
            // once, so parallel repeats from several hits end together, and the two totals reset
            // for the next shot.
            CancelInvoke("IncreaseScore");
            addedScore = 0;
            tempScore1 = 0;
            
        }
    }

}
