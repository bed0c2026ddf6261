/*
 * Clicking this object shows GreaterGood and FinalBad, hides FinalGood, sets Good to false on the
 * linked Options and reveals the submit button.
 */
using UnityEngine;

public class Bad1 : MonoBehaviour
{

    public GameObject FinalGood;
    public GameObject FinalBad;
    public Options options;
    public GameObject submit;
    public GameObject GreaterGood;
    // Use this for initialization
    void Awake()
    {
    }

    void OnMouseDown()
    {
        GreaterGood.SetActive(true);
        FinalGood.SetActive(false);
        FinalBad.SetActive(true);
        options.Good = false;
        submit.SetActive(true);
    }




}
