using UnityEngine;

/// <summary>
/// Despite the name, the object is deactivated 0.2 seconds after each enable.
/// </summary>
public class DestroyImmediately : MonoBehaviour {

    void OnEnable()
    {
        // OnEnable reschedules this each time the object is reused.
        Invoke("Disabling", 0.2f);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void Disabling()
    {
        gameObject.SetActive(false);
    }
}
