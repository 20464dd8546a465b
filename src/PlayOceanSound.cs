/*
 * PlayOcean plays oceanSound; Start and Update do nothing.
 */
using UnityEngine;

public class PlayOceanSound : MonoBehaviour {
    public AudioSource oceanSound;

    void Start() {
        
    }

    void Update() {

    }

    void PlayOcean() {
        oceanSound.Play();
    }
}
