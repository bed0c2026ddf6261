/*
 * Clicking this object's collider loads the scene named Credits by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class CreditRoll : MonoBehaviour {


    // Use this for initialization
    void Start () {
    }

    void OnMouseDown()
    {
        SceneManager.LoadScene("Credits");

    }

}
