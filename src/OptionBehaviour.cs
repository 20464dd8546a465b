/*
 * Keeps the music and sound-effect volumes in step with two sliders and stores them in
 * PlayerPrefs. Start loads the saved values when the firstProgramOpening flag is 1; otherwise it
 * sets both sliders to 1. Update applies the volumes and saves them on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionBehaviour : MonoBehaviour {
    public Slider musicSlider, soundEffectSlider;
    public float musicVolume = 1f, soundEffectVolume = 1f;
    public AudioSource bgmMenu, bgmGameplay;
    public AudioSource[] allSE;
    public int firstProgramOpening;

    void Start() {
        firstProgramOpening = PlayerPrefs.GetInt("firstProgramOpening");
        
        if (firstProgramOpening == 1) {
            musicSlider.value = PlayerPrefs.GetFloat("musicVolumePrefs");
            soundEffectSlider.value = PlayerPrefs.GetFloat("soundEffectPrefs");
        }
        else {
            musicSlider.value = 1f;
            soundEffectSlider.value = 1f;
        }
    }

    /// <summary>
    /// The saved and applied values are written before the sliders are read. A slider moved to 0.4
    /// reaches the audio sources and PlayerPrefs one frame later.
    /// </summary>
    void Update() {
        foreach(var a in allSE) {
            a.volume = soundEffectVolume;
        }
        bgmMenu.volume = musicVolume;
        bgmGameplay.volume = musicVolume;
        
        PlayerPrefs.SetInt("firstProgramOpening", 1);
        PlayerPrefs.SetFloat("musicVolumePrefs", musicVolume);
        PlayerPrefs.SetFloat("soundEffectPrefs", soundEffectVolume);
        
        musicVolume = musicSlider.value;
        soundEffectVolume = soundEffectSlider.value;
    }

    public void SoundEffectPlayTest() {
        allSE[0].Play();
    }

    public void PlayBGMGame() {
        bgmMenu.Stop();
        bgmGameplay.Play();
    }
}
