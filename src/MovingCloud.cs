/*
 * Drifts the object sideways at one unit per second, first resetting it to initialPos in parent
 * space whenever it is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovingCloud : MonoBehaviour {	
	private float speed = 1f;
	private int direction;	
	public float limitPos;
	public Vector2 initialPos;

	void Start(){
		// OnEnable runs before Start, so the direction is chosen from the world position after
		// that reset.
		if(transform.position.x > 0){
			direction = 0;
		}else{
			direction = 1;
		}
	}
	
	void OnEnable(){		
		transform.localPosition = initialPos;
	}


	void Update () {
		if(direction == 0){
			transform.Translate(Vector2.left * speed * Time.deltaTime);
		}else{
			transform.Translate(Vector2.right * speed * Time.deltaTime);
		}		
	}
}
