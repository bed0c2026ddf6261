/*
 * Clicking this object calls Application.Quit, which the editor ignores.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class End : MonoBehaviour {




    // Use this for initialization
    void Start () {


    }

    void OnMouseDown()
    {


        Application.Quit();

    }



}
