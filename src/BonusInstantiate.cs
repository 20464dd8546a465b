/*
 * Spawns pickups below the screen while a mission above level 0 runs. From five seconds after
 * enabling, it rolls once a second for one of nine bonuses; from ten seconds, it drops a column of
 * coins every 21 seconds.
 */
using UnityEngine;

public class BonusInstantiate : MonoBehaviour {

	public GameObject battery;
	public GameObject speedChara;
	public GameObject drone;
	public GameObject selfie;
    public GameObject sephia;
    public GameObject slowdown;
	public GameObject wide;
	public GameObject tele;
	public GameObject speedCapture;
	
	GameObject[] bonuses;

	public GameObject coin;

	bool trigger;
	int randomizer;
	public GameObject missionGame;
	
	void OnEnable () {

		if (missionGame.GetComponent <MissionGame>().missionLevel != 0) {
			bonuses = new GameObject[]{battery,speedChara,drone,selfie,sephia,slowdown,wide,tele,speedCapture};
			InvokeRepeating ("Randomizer",5f,1f);
			InvokeRepeating ("CoinInstant",10f,21f);
		} else {
		}
	}
	// Update is called once per frame
	void Update () {
		
	}

	void Randomizer(){
		randomizer = Random.Range (0, 100);
		// Range(0, 100) gives 0 to 99, so a roll of 0 to 8 both triggers a spawn and picks the
		// bonus, giving each of the nine a 1 in 100 chance per roll.
		if (randomizer < 9) {
			Instantiate (bonuses [randomizer],
   					new Vector2 (Random.Range (-4.5f, 4f), -10f),
			                     Quaternion.identity);
		}
	}

	void CoinInstant(){
		// Integer Range excludes its top, so a column holds 4 to 16 coins stacked one unit apart
		// upward from y -25.
		int randomizerX = Random.Range (4, 17);
		float posonX = Random.Range (-2f, 2f);
		for (int i = 0; i < randomizerX; ++i) {
			// Each coin stands within 0.77 of posonX, e.g. posonX 1 gives x between 0.23 and 1.77.
			Instantiate (coin, 
			             new Vector2 (Random.Range (posonX - 0.77f, posonX + 0.77f),
			             -25f + i),
			             Quaternion.identity);
		}
	}
}
