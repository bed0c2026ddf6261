/*
 * Clicking this object shows GreaterGood and FinalGood, hides FinalBad, sets Good to true on the
 * linked Options and reveals the submit button.
 */
using UnityEngine;

public class Good1 : MonoBehaviour
{

    public GameObject GreaterGood;
    public GameObject FinalGood;
    public GameObject FinalBad;
    public Options options;
    public GameObject submit;

    // Use this for initialization
    void Awake()
    {
    }

    void OnMouseDown()
    {
        GreaterGood.SetActive(true);
        FinalGood.SetActive(true);
        FinalBad.SetActive(false);
        options.Good = true;
        submit.SetActive(true);
    }



}
