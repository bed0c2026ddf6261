/*
 * Looks up the object tagged theme at Start and destroys it when this object is clicked.
 */
using UnityEngine;

public class Destry : MonoBehaviour
{
    private GameObject theme;
    // Use this for initialization
    void Start()
    {
        theme = GameObject.FindWithTag("theme");
    }

    void OnMouseDown()
    {

        Destroy(theme);
    }

}
