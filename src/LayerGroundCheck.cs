/*
 * When this object's 2D trigger meets a collider tagged LayeringArea or GroundCheck, moves every
 * sprite in elements to the EnemyBack sorting layer. Nothing in this class moves them back.
 */
using UnityEngine;

public class LayerGroundCheck : MonoBehaviour 
{
	GameObject playerGroundCheck;
	public GameObject[] elements;

	int layerProg;

	bool sortBool = true;


	void Start () 
	{
		playerGroundCheck = GameObject.FindGameObjectWithTag ("GroundCheck");
	}

	void OnEnable () 
	{
		foreach ( GameObject element in elements)
		{
		}
	}

	void Update () 
	{

	}



	void OnTriggerEnter2D (Collider2D col)
	{
		if(col.gameObject.tag == "LayeringArea" || col.gameObject.tag == "GroundCheck")
		{
			
			foreach (GameObject element in elements)
			{
				element.GetComponent<SpriteRenderer> ().sortingLayerName = "EnemyBack";
			}

		}
	}

}
