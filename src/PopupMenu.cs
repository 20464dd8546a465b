/*
 * Places the object at (startPosX, startPosY) in parent space on Start, then each frame moves it
 * toward (positionX, positionY), so changing those fields at runtime changes where it slides.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupMenu : MonoBehaviour{

	public string menuName;
	private Vector2 menuPos;
	private Vector2 startMenuPos;
	public float startPosX;
	public float startPosY;
	public float positionX;
	public float positionY;
	private bool firstTime = true;

	void Start(){
		startMenuPos = Camera.main.WorldToScreenPoint(startMenuPos);
		startMenuPos = new Vector2(startPosX,startPosY);
		transform.localPosition =  startMenuPos;		
	}


	void Update () {
		
		menuPos = Camera.main.WorldToScreenPoint(menuPos);
		menuPos = new Vector2(positionX,positionY);

		// The step is at most 700 units per second and never passes the target; at 60 fps that is
		// about 11.7 units per frame.
		transform.localPosition = Vector2.MoveTowards(new Vector2(transform.localPosition.x, transform.localPosition.y), menuPos, 700f * Time.deltaTime); 		
	
	}


	void OnEnable(){
		

	}

}
