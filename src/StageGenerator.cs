/*
 * Activates a new stage whenever the probe point stops touching the stage layers: a random one of
 * the nine in the gameStage array, or the first (road) while missionLevel is 0. Each activation
 * increments stageTravelled and clears instReady, which InstStats restores through a zero-delay
 * Invoke.
 */
using UnityEngine;

public class StageGenerator : MonoBehaviour {

	public GameObject missionGame;
	GameObject chara;
	public GameObject road, beach, space, graveyard, cliff, railway, chessboard, meadow, factory;
	public Transform playerStageCheck;
	public LayerMask stageLayerMask;
	public bool instReady = true;
	GameObject[] gameStage;
	public int indexNowStage;
	public bool checkOnGround = false;
	public GameObject gameStatistic;

	void Start () {
		chara = GameObject.Find ("Chara");
		gameStage = new GameObject[]{road,beach,space,graveyard,cliff,railway,chessboard,meadow,factory};

	}

	void Update () {
		// This is true when a 2D collider on the stage layers lies within 0.2 units of the probe
		// point.
		checkOnGround = Physics2D.OverlapCircle(playerStageCheck.position, 0.2f, stageLayerMask);
		if (!checkOnGround && instReady == true) {
			if(missionGame.GetComponent<MissionGame>().missionLevel!=0){
				StageGeneratorInstantiante();
			}else{
				StageGenTutorial();
			}
			gameStatistic.GetComponent<GameStatistic>().stageTravelled++;
			instReady = false;
			Invoke ("InstStats", 0f);
		} 

	}
	public void StageGeneratorInstantiante(){
		// Cancels the pending invokes on the outgoing stage's EnemyInstantiate before the index
		// changes.
		gameStage[indexNowStage].GetComponent<EnemyInstantiate>().CancelInvoke();
		// The integer Range excludes 9, so any index from 0 to 8 can come up, repeats included.
		indexNowStage = Random.Range (0, 9);
		gameStage [indexNowStage].SetActive (true);
	}
	public void StageGenTutorial(){
		gameStage [0].SetActive (true);
		gameStage [0].GetComponent<EnemyInstantiate>().CancelInvoke();
	}
	void InstStats(){
		instReady = true;
	}
}
