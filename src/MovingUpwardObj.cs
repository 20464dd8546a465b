/*
 * Moves its object upward at gameSpeed each frame. When its local y reaches 130, it deactivates
 * the object and resets it to the local origin for reuse.
 */
using UnityEngine;

public class MovingUpwardObj : MonoBehaviour {
    GameObject gameScript;
    float screen;
    bool once = true;

    void Start() {
        gameScript = GameObject.Find("GameScript");
        screen = Screen.width;
    }

    void Update() {
        transform.Translate(Vector2.up * gameScript.GetComponent<GameScript>().gameSpeed * Time.deltaTime);

        if (transform.localPosition.y >= 130) {
            gameObject.SetActive(false);
            transform.localPosition = new Vector2(0, 0);
            once = true;
		}
    }
}
