/*
 * After a 0.5 second delay, starts loading the scene named Game asynchronously. The coroutine
 * copies the load progress into progressNum, and Update copies that into loadingBar every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;

public class LoadingScreen : MonoBehaviour {

	public Slider loadingBar;
	private float progressNum;

	void Start () 
	{
		Invoke ("GoLoad", 0.5f);
	}

	void Update () 
	{
		loadingBar.value = progressNum;
	}

	void GoLoad()
	{
		StartCoroutine (LoadingProgressBar ());
	}

	IEnumerator LoadingProgressBar()
	{
		AsyncOperation async = SceneManager.LoadSceneAsync("Game");

		while(!async.isDone)
		{
			progressNum = async.progress;

			yield return null;
		}
	}
}
