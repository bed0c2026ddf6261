/*
 * Clicking this object deactivates it, so it stops rendering and receiving clicks.
 */
using UnityEngine;

public class GotIt : MonoBehaviour {

    void OnMouseDown()
    {

        gameObject.SetActive(false);





    }
}
