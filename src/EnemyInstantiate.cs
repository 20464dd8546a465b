/*
 * Spawns the current stage's obstacle prefabs at a fixed height while this object's y is at most
 * 55 and GameScript is not paused. Start must run first: it builds one three-prefab array per
 * stage and finds GameScript, both of which Update reads. Each frame a roll of 0 to 99 spawns a
 * random prefab only on 99. The Railway stage also schedules one train once y passes 25, gated by
 * trainHelper, which ChessboardShow, FactoryShow and OnDisable set back to true.
 */
using UnityEngine;

public class EnemyInstantiate : MonoBehaviour {

	//Enemy LookUp
	public StageType stageType;
	public enum StageType
	{
		Road,
		Beach,
		Space,
		Graveyard,
		Cliff,
		Railway,
		Chessboard,
		Meadow,
		Factory
	}
	public GameObject motorCycle;
	public GameObject car;
	public GameObject grandma;
	public GameObject beachBoy;
	public GameObject star;
	public GameObject crap;
	public GameObject ufo;
	public GameObject alien;
	public GameObject unkMonsta;
	public GameObject pocong;
	public GameObject ghost;
	public GameObject graveyard;
	public GameObject drum;
	public GameObject stone;
	public GameObject roadBlock;
	public GameObject stoneWork;
	public GameObject stoneGolem;
	public GameObject naughtyBoy;
	public GameObject knight;
	public GameObject rook;
	public GameObject pawn;
	public GameObject farmBoy;
	public GameObject goat;
	public GameObject toad;
	public GameObject smallRobot;
	public GameObject middleRobot;
	public GameObject bigRobot;
	public GameObject mightyTrain;

	
	private GameObject[] roadGroup;
	private GameObject[] beachGroup;
	private GameObject[] spaceGroup;
	private GameObject[] graveyardGroup;
	private GameObject[] cliffGroup;
	private GameObject[] railwayGroup;
	private GameObject[] chessBoardGroup;
	private GameObject[] meadowGroup;
	private GameObject[] factoryGroup;

	/// <summary>
	/// Every stage spawns at this shared y.
	/// </summary>
	private float yPos = -13.0f;
	public bool isGenerating = true;
	public GameObject shake;
	/// <summary>
	/// Road-stage x position, drawn per prefab inside RoadShow.
	/// </summary>
	private float clampingPos;
	private int indexMonst;
    public GameObject missionGame;
    private GameObject gameScript;
    public AudioSource trainSound;
    /// <summary>
    /// While true, one train may still be spawned.
    /// </summary>
    private bool trainHelper = true;
    public AudioSource oceanSound;
	// Use this for initialization
	void Start () {
		roadGroup = new GameObject[]{
				motorCycle,
				car,
				grandma
		};
		beachGroup = new GameObject[]{
				star,
				crap,
				beachBoy
		};
		spaceGroup = new GameObject[]{
				ufo,
				alien,
				unkMonsta
		};
		graveyardGroup = new GameObject[]{
				pocong,
				ghost,
				graveyard
		};
		cliffGroup = new GameObject[]{
				drum,
				stone,
				roadBlock
		};
		railwayGroup = new GameObject[]{
				stoneWork,
				stoneGolem,
				naughtyBoy
		};
		chessBoardGroup = new GameObject[]{
				pawn,
				rook,
				knight
		};
		meadowGroup = new GameObject[]{
				goat,
				toad,
				farmBoy	
		};
		factoryGroup = new GameObject[]{
				smallRobot,
				middleRobot,
				bigRobot
		};
        gameScript = GameObject.Find("GameScript");
	}

	void OnEnable () {
	}

	// Update is called once per frame
	void Update () {
        // Above y 55 spawning stops; at or below it resumes on the next frame.
        if (transform.position.y > 55) {
			isGenerating = false;
		} else {
			isGenerating = true;
		}

		if (isGenerating && !gameScript.GetComponent<GameScript>().gameisPaused) {
			// The integer Random.Range excludes its maximum, so rndNum is 0 to 99 and "> 98"
			// matches only 99, a 1-in-100 chance per frame.
			int rndNum = Random.Range(0, 100);
			switch (stageType) {
			    case StageType.Road:
					// At mission level 0 the Road stage never spawns.
					if (missionGame.GetComponent<MissionGame>().missionLevel != 0) {
						if (rndNum > 98) {
						RoadShow();
						}
					} else {
						break;
					}
                        
			        break;
                case StageType.Beach:
			        if (rndNum > 98) {
						BeachShow();
					} else  {

					}
                    break;
                case StageType.Space:
			        if (rndNum > 98) {
						SpaceShow();
					} else  {

					}
                    break;
                case StageType.Graveyard:
			        if (rndNum > 98) {
						GraveyardShow();
					} else  {

					}
			        break;
                case StageType.Cliff:
			        if (rndNum > 98) {
						CliffShow();
					} else  {

					}
			        break;
                case StageType.Railway:
			        if (rndNum > 98) {
						RailwayShow();
					} else  {

					}
					// While trainHelper stays true and y is above 25, every frame queues another
					// delayed call. Only the first call to run spawns a train, because it clears
					// trainHelper.
					if (trainHelper) {
						if (transform.position.y > 25) {
							Invoke("MightyTrainApear",1);
							
					}
					} else  {

					}
			        break;
                case StageType.Chessboard:
			        if (rndNum > 98) {
						ChessboardShow();
					} else  {

					}
			        break;
                case StageType.Meadow:
			        if (rndNum > 98) {
						MeadowShow();
					} else  {

					}
			        break;
                case StageType.Factory:
			        if (rndNum > 98) {
						FactoryShow();
					} else  {

					}
			        break;
			}
		}
	}

	
	public void RoadShow () {
		// The result is 0, 1 or 2, matching the three entries in each group.
		indexMonst = Random.Range(0, 3);
		switch (indexMonst) {
			// Index 0 (motorCycle) is kept within ±1.32, index 1 (car) within ±2.5 and index 2
			// (grandma) within ±5.
			case 0:
				clampingPos = Random.Range(-1.32f, 1.32f);
				break;
			case 1:
				clampingPos = Random.Range(-2.5f, 2.5f);
				break;
			case 2:
				clampingPos = Random.Range(-5f, 5f);
				break;
		}
		Instantiate(
							
							roadGroup[indexMonst],
							new Vector2(clampingPos, yPos),
							Quaternion.identity);

	}

	public void BeachShow () {
		indexMonst = Random.Range(0, 3);
		Instantiate(
		beachGroup[indexMonst],
		new Vector2(Random.Range(-5f, 5f), yPos),
		Quaternion.identity);
	}

	public void SpaceShow () {
		indexMonst = Random.Range(0, 3);
		Instantiate(
		spaceGroup[indexMonst],
		new Vector2(Random.Range(-5f, 5f), yPos),
		Quaternion.identity);
	}
	public void GraveyardShow () {
		indexMonst = Random.Range(0, 3);
		Instantiate(
		graveyardGroup[indexMonst],
		new Vector2(Random.Range(-5f, 5f), yPos),
		Quaternion.identity);
	}

	public void CliffShow () {
		indexMonst = Random.Range(0, 3);
		Instantiate(
		cliffGroup[indexMonst],
		new Vector2(Random.Range(-5f, 5f), yPos),
		Quaternion.identity);
	}

	public void RailwayShow () {
		indexMonst = Random.Range(0, 3);
		Instantiate(
		railwayGroup[indexMonst],
		new Vector2(Random.Range(-5f, 5f), yPos),
		Quaternion.identity);
	}

	public void ChessboardShow () {
		indexMonst = Random.Range(0, 3);
		Instantiate(
		chessBoardGroup[indexMonst],
		new Vector2(Random.Range(-5f, 5f), yPos),
		Quaternion.identity);
		// Re-arms the train for the next Railway pass.
		trainHelper = true;

	}
	public void MeadowShow () {
		indexMonst = Random.Range(0, 3);
		Instantiate(
		meadowGroup[indexMonst],
		new Vector2(Random.Range(-5f, 5f), yPos),
		Quaternion.identity);
	}

	public void FactoryShow () {
		indexMonst = Random.Range(0, 3);
		Instantiate(
		factoryGroup[indexMonst],
		new Vector2(Random.Range(-5f, 5f), yPos),
		Quaternion.identity);
		// Re-arms the train, as ChessboardShow does.
		trainHelper = true;
	}

	private void MightyTrainApear () {
		if (trainHelper) {
			// The shake starts 2 s after the spawn and stops at 8 s, so it lasts 6 s.
			Invoke("ShakeCamera", 2f);
				Invoke("StopShaking",8f);
					// The train starts well below the spawn height, at y -30, in one of two x
					// positions chosen 50/50.
					int rndnum = Random.Range(0, 2);
					if (rndnum == 0) {
						Instantiate(
									mightyTrain,
									new Vector2(1.35f, -30f),
									Quaternion.identity);
					} else {
							Instantiate(
									mightyTrain,
									new Vector2(4.19f, -30f),
									Quaternion.identity);
					}
		} 
		// Cleared even when no train spawned, so every later queued call does nothing.
		trainHelper = false;

	}

	void ShakeCamera () {
        trainSound.Play();

        // Shaking is signalled through the shakeCam flag on the shake object's MinusLifeTrigger.
        shake.GetComponent<MinusLifeTrigger>().shakeCam = true;
	}

	void StopShaking () {

		shake.GetComponent<MinusLifeTrigger>().shakeCam = false;
	}

    void OnDisable () {
		// Disabling re-arms the train so the next enable can spawn one again.
		trainHelper = true;
	}
}
