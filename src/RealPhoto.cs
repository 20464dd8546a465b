using UnityEngine;
using UnityEngine.UI;

public class RealPhoto : MonoBehaviour {
    public RawImage rawimage0, rawimage1;
    public GameObject cam0, cam1;
    private WebCamDevice[] devices;    
	private WebCamTexture webcamTexture;
    public int cameraCode;
    bool backCam;

    /// <summary>
    /// Starts the camera chosen by cameraCode each time the object becomes active, and OnDisable
    /// stops it. Each opening starts the switch over, so its first press selects device 0.
    /// </summary>
    void OnEnable() {
        backCam = false;
        StartRealPhoto();
    }

    void Update() {
        
    }

    /// <summary>
    /// cameraCode 1 uses device index 1 and shows it in rawimage1; any other value uses index 0 and
    /// rawimage0. A device with a single camera uses index 0 for both.
    /// </summary>
    void StartRealPhoto() {
        if(cameraCode == 1) {
            devices = WebCamTexture.devices;
            webcamTexture = new WebCamTexture(devices[Mathf.Min(1, devices.Length - 1)].name);
            rawimage1.texture = webcamTexture;
            webcamTexture.Play();
        }
        else {
            devices = WebCamTexture.devices;
            webcamTexture = new WebCamTexture(devices[0].name);
            rawimage0.texture = webcamTexture;
            webcamTexture.Play();
        }
    }

    void OnDisable() {
        webcamTexture.Stop();
    }

    public void SwitchCam() {
        // The camera playing now is stopped before the other one starts.
        webcamTexture.Stop();
        if(!backCam) {
            cameraCode = 0;
            StartRealPhoto();

            cam1.SetActive(false);
            cam0.SetActive(true);
        }
        else {
            cameraCode = 1;
            StartRealPhoto();

            cam1.SetActive(true);
            cam0.SetActive(false);
        }
        // backCam is false on each opening, so the first press selects device 0 and the next press
        // selects device 1.
        backCam = !backCam;
    }
}
