using UnityEngine;

/// <summary>
/// Deactivates rather than destroys objects that pass y 30.
/// </summary>
public class DestOnPos : MonoBehaviour {

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so an object placed above 30 goes away at once.
        if (transform.position.y > 30f)
        {
            gameObject.SetActive(false);
        }
    }

}
