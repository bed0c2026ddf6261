/*
 * Clicking this object's collider loads the scene named GGJ2017 by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Begin : MonoBehaviour {







    // Use this for initialization
    void Start () {


    }

    void OnMouseDown()
    {
        SceneManager.LoadScene("GGJ2017");

    }



}
