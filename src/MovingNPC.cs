/*
 * Moves one scrolling obstacle or enemy and shows its points label when it is shot. Start sets a
 * fixed sideways speed and an extra vertical speed from enemyName, and for many types turns the
 * object about the y axis when it spawns right of x = 0. Update moves it each frame by those
 * values plus the shared gameSpeed read from the GameScript object, then destroys it once it
 * leaves the play area. When a "Shoot"-tagged collider enters it, textPts is shown with a value
 * chosen by the object's tag and the shooter's sepiaMode, and Disb hides it one second later.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovingNPC : MonoBehaviour {
    /// <summary>
    /// Set in the inspector. It picks the branch in both Start and Update. bonusItem is skipped by
    /// the hit handler, and mightyTrain gets a higher upper bound before it is destroyed.
    /// </summary>
    public EnemyName enemyName;
    /// <summary>
    /// gameScript is looked up by name once in Start and then read on every frame, so the
    /// GameScript component's gameSpeed must exist for as long as this object moves.
    /// </summary>
    GameObject player, gameScript;
    /// <summary>
    /// Velocity in units per second in the object's local axes; it is multiplied by Time.deltaTime
    /// before each move.
    /// </summary>
    Vector2 moveDirection;
    /// <summary>
    /// xDir is the sideways speed fixed in Start. yDir is recomputed on every frame as gameSpeed +
    /// additionalyDir, so with gameSpeed 3 a motorCycle (additionalyDir 1) climbs at 4 units/s. A
    /// graveyard (additionalyDir 0) climbs at 3, the same speed as the scroll.
    /// </summary>
    public float xDir, yDir, additionalyDir;
    /// <summary>
    /// Points label object that the hit handler switches on. It must be assigned for every type
    /// whose Start branch rotates it and for every type that can be shot.
    /// </summary>
    public GameObject textPts;
    public Text textPtstxt;
    /// <summary>
    /// Becomes true on the mightyTrain's first Update and raises the upper y limit for destruction
    /// from 17 to 65.
    /// </summary>
    bool isMightyTrain = false;

    /// <summary>
    /// Runs once before the first Update. Every type except bonusItem writes both xDir and
    /// additionalyDir; bonusItem writes only xDir and keeps whatever additionalyDir the inspector
    /// holds.
    /// </summary>
    void Start() {
        // GameObject.Find matches the exact name among active objects and returns null when there
        // is none.
        player = GameObject.Find("Chara");
        // If no active object is named "GameScript", gameScript stays null and the first Update
        // throws when it reads gameSpeed.
        gameScript = GameObject.Find("GameScript");

        switch (enemyName) {
            // No sideways motion and 1 unit/s faster than the scroll. There is no spawn-side
            // rotation, so the object keeps the rotation it was created with.
            case EnemyName.motorCycle:
                xDir = 0;
                additionalyDir = 1;
                break;
            case EnemyName.grandma:
                xDir = 1;
                additionalyDir = 0;

                // Objects right of x = 0 get a rotation about the y axis, and textPts gets its own
                // local rotation alongside it. Because Translate in Update works in local axes,
                // this rotation also decides which world direction xDir carries the object.
                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                } 
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            // Same movement as motorCycle: straight up at gameSpeed + 1, with no rotation set.
            case EnemyName.car:
                xDir = 0;
                additionalyDir = 1;
                break;
            case EnemyName.beachBoy:
                xDir = 1;
                additionalyDir = 0;

                // Same spawn-side rotation rule as grandma. The movement differs only through the
                // xDir and additionalyDir values set in each case.
                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.star:
                // Half the sideways speed of grandma, with no extra vertical speed.
                xDir = 0.5f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.crap:
                // Only vertical extra speed here, and xDir is 0. The y-axis rotation below changes
                // the facing and the label, but not the path, because local y still points along
                // world y.
                xDir = 0;
                additionalyDir = 1;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.ufo:
                xDir = 1;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.alien:
                // Sideways speeds vary by type: 0.6 here, 1.5 for unkMonsta, 1.2 for pocong, 0.4
                // for stoneGolem. A larger value crosses the ±6.5 x bound sooner; at 1.5 units/s,
                // going from x = 0 to 6.5 takes about 4.3 s.
                xDir = 0.6f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.unkMonsta:
                xDir = 1.5f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.pocong:
                xDir = 1.2f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.ghost:
                xDir = 1;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.graveyard:
                // graveyard, drum, stone, roadBlock, knight, rook and pawn all zero both values.
                // They rise at exactly gameSpeed and leave through the y > 17 bound rather than
                // the sides.
                xDir = 0;
                additionalyDir = 0;
                break;
            case EnemyName.drum:
                xDir = 0;
                additionalyDir = 0;
                break;
            case EnemyName.stone:
                xDir = 0;
                additionalyDir = 0;
                break;
            case EnemyName.roadBlock:
                xDir = 0;
                additionalyDir = 0;
                break;
            case EnemyName.stoneWork:
                // stoneWork moves sideways without the spawn-side rotation, so it travels along
                // its own local +x whichever side it starts on.
                xDir = 1;
                additionalyDir = 0;
                break;
            case EnemyName.stoneGolem:
                xDir = 0.4f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.naughtyBoy:
                xDir = 1.2f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.knight:
                xDir = 0;
                additionalyDir = 0;
                break;
            case EnemyName.rook:
                xDir = 0;
                additionalyDir = 0;
                break;
            case EnemyName.pawn:
                xDir = 0;
                additionalyDir = 0;
                break;
            case EnemyName.farmBoy:
                xDir = 1;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.goat:
                xDir = 1.2f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.toad:
                xDir = 1.5f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.smallRobot:
                xDir = 0;
                // Like crap: an extra 1 unit/s upward plus the spawn-side rotation, with no
                // sideways motion.
                additionalyDir = 1;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.middleRobot:
                xDir = 1;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.bigRobot:
                xDir = 0.5f;
                additionalyDir = 0;

                if (transform.position.x > 0) {
                    transform.rotation = new Quaternion(0, 180, 0, 0);
                    textPts.GetComponent<RectTransform>().localRotation = new Quaternion(0, 1, 0, 0);
                }
                else {
                    transform.rotation = new Quaternion(0, 0, 0, 0);
                }
                break;
            case EnemyName.bonusItem:
                // additionalyDir is not written here, so the vertical speed is gameSpeed plus
                // whatever additionalyDir the inspector or prefab holds.
                xDir = 0;
                break;
            case EnemyName.mightyTrain:
                xDir = 0;
                // The largest vertical boost. With gameSpeed 3 it climbs at 13 units/s, which
                // suits its bound of 65 rather than 17.
                additionalyDir = 10;
                break;
        }
    }

    /// <summary>
    /// All branches run the same three steps; mightyTrain also sets its flag. After the switch, the
    /// bounds checks run every frame for every type.
    /// </summary>
    void Update() {
        switch (enemyName) {
            case EnemyName.motorCycle:
                // moveDirection is built from yDir before yDir is refreshed, so each frame moves
                // with the value computed on the frame before. On the very first frame it uses
                // whatever yDir the inspector held.
                moveDirection = new Vector2(xDir, yDir);
                // Reading gameSpeed on every frame lets a change made by GameScript reach every
                // live object on the next frame.
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                // Translate defaults to local space. Scaling by deltaTime makes the speed per
                // second: (1, 4) over a 0.02 s frame moves 0.02 sideways and 0.08 up.
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.grandma:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.car:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.beachBoy:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.star:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.crap:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.ufo:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.alien:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.unkMonsta:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.pocong:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.ghost:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.graveyard:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.drum:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.stone:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.roadBlock:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.stoneWork:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.stoneGolem:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.naughtyBoy:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.knight:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.rook:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.pawn:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.farmBoy:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.goat:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.toad:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.smallRobot:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.middleRobot:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.bigRobot:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.bonusItem:
                moveDirection = new Vector2(xDir, yDir);
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
            case EnemyName.mightyTrain:
                moveDirection = new Vector2(xDir, yDir);
                // Set before the bounds checks below in the same frame, so the train is never
                // judged against the y > 17 limit.
                isMightyTrain = true;
                yDir = gameScript.GetComponent<GameScript>().gameSpeed + additionalyDir;
                transform.Translate(moveDirection * Time.deltaTime);
                break;
        }

        // Horizontal limits apply to every type. The y > 17 limit is skipped for the train, which
        // the next check handles instead. For example, a car at y = 17.5 is destroyed, while a
        // train there survives.
        if (transform.position.x > 6.5f || transform.position.x < -6.5f || (transform.position.y > 17 && !isMightyTrain)) {
            Destroy(gameObject);
        }
        
        if (isMightyTrain) {
            // The train uses the same x limits but survives up to y = 65. Once it is destroyed,
            // Unity removes the object after the current frame.
            if (transform.position.x > 6.5f || transform.position.x < -6.5f || transform.position.y > 65) {
                Destroy(gameObject);
            }
        }
    }

    /// <summary>
    /// Called by Unity's 2D physics when another collider enters this trigger; one of the two
    /// objects needs a Rigidbody2D for the call to happen.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D col) {
        // Bonus items never show a points label here, whatever touches them.
        if (enemyName != EnemyName.bonusItem) {
            if (col.gameObject.tag == "Shoot") {
                textPts.SetActive(true);
                // Disb is found by this string name, so renaming the method breaks the hide. Each
                // hit schedules its own call: a second hit 0.5 s after the first is still hidden
                // when the first call fires, at 1 s.
                Invoke("Disb", 1f);

                // The shooting object must carry a FocusScoring component, or this line throws.
                // Its sepiaMode flag picks the higher set of labels below.
                if (!col.gameObject.GetComponent<FocusScoring>().sepiaMode) {
                    // The three tag lists are disjoint, so at most one label is written. A tag in
                    // none of them, such as one a mightyTrain might carry, still shows textPts
                    // with whatever text it already had.
                    if (gameObject.tag == "Drum" || gameObject.tag == "Grandma" || gameObject.tag == "Naughty" || gameObject.tag == "Pawn" || gameObject.tag == "SmallRobot" || gameObject.tag == "Star" || gameObject.tag == "StoneWorker" || gameObject.tag == "Toad" || gameObject.tag == "UFO") {
                        textPtstxt.text = ("+10 pts");
                    }

                    if (gameObject.tag == "Ghost" || gameObject.tag == "Goat" || gameObject.tag == "Graveyard" || gameObject.tag == "MiddleRobot" || gameObject.tag == "MotorCycle" || gameObject.tag == "Rook" || gameObject.tag == "UnknownMonsta" || gameObject.tag == "Krab" || gameObject.tag == "Stone") {
                        textPtstxt.text = ("+17 pts");
                    }

                    if (gameObject.tag == "BeachBoy" || gameObject.tag == "BigRobot" || gameObject.tag == "Car" || gameObject.tag == "FarmBoy" || gameObject.tag == "Knight" || gameObject.tag == "Pocong" || gameObject.tag == "RoadBlock" || gameObject.tag == "StoneGolem" || gameObject.tag == "Alien") {
                        textPtstxt.text = ("+24 pts");
                    }
                }
                else {
                    // In sepia mode the same three tag groups map to 20, 24 and 48 instead of 10,
                    // 17 and 24.
                    if (gameObject.tag == "Drum" || gameObject.tag == "Grandma" || gameObject.tag == "Naughty" || gameObject.tag == "Pawn" || gameObject.tag == "SmallRobot" || gameObject.tag == "Star" || gameObject.tag == "StoneWorker" || gameObject.tag == "Toad" || gameObject.tag == "UFO") {
                        textPtstxt.text = ("+20 pts");
                    }
                    
                    if (gameObject.tag == "Ghost" || gameObject.tag == "Goat" || gameObject.tag == "Graveyard" || gameObject.tag == "MiddleRobot" || gameObject.tag == "MotorCycle" || gameObject.tag == "Rook" || gameObject.tag == "UnknownMonsta" || gameObject.tag == "Krab" || gameObject.tag == "Stone") {
                        textPtstxt.text = ("+24 pts");
                    }

                    if (gameObject.tag == "BeachBoy" || gameObject.tag == "BigRobot" || gameObject.tag == "Car" || gameObject.tag == "FarmBoy" || gameObject.tag == "Knight" || gameObject.tag == "Pocong" || gameObject.tag == "RoadBlock" || gameObject.tag == "StoneGolem" || gameObject.tag == "Alien") {
                        textPtstxt.text = ("+48 pts");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only hides the label. The object itself is moved and destroyed by Update.
    /// </summary>
    void Disb() {
        textPts.SetActive(false);
    }

    /// <summary>
    /// Unity stores a serialized enum field as its integer, so inserting or reordering members here
    /// changes which type existing prefabs and scene objects resolve to.
    /// </summary>
    public enum EnemyName {
        motorCycle,
        car,
        grandma,
        beachBoy,
        star,
        crap,
        ufo,
        alien,
        unkMonsta,
        pocong,
        ghost,
        graveyard,
        drum,
        stone,
        roadBlock,
        stoneWork,
        stoneGolem,
        naughtyBoy,
        knight,
        rook,
        pawn,
        farmBoy,
        goat,
        toad,
        smallRobot,
        middleRobot,
        bigRobot,
        bonusItem,
        mightyTrain
    }
}
