using UnityEngine;

public class Destry : MonoBehaviour
{
    private GameObject reset;
    // Use this for initialization
    void Start()
    {
        // Looked up once, so a theme-tagged object must be active when this starts.
        reset = GameObject.FindWithTag("theme");
    }

    void OnMouseDown()
    {

        Destroy(reset);
    }

}
