/*
 * Clicking this object's collider loads the Intro scene by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Welcome : MonoBehaviour {




    // Use this for initialization
    void Start()
    {


    }

    void OnMouseDown()
    {
        SceneManager.LoadScene("Intro");

    }



}
