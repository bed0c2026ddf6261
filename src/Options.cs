/*
 * Locates the turn's tweet, reply, ending, fade and submit objects by tag in Awake and hides them
 * all, then shows the two tweet choices when this object is clicked. Good holds the pick that
 * Good1 and Bad1 write and the Submit scripts read.
 */
using UnityEngine;

public class Options : MonoBehaviour
{
    public GameObject twootB1;
    public GameObject twootG1;
    public GameObject FinalGood;
    public GameObject FinalBad;
    public GameObject submit;
    public GameObject BReply1;
    public GameObject BReply2;
    public GameObject BReply3;
    public GameObject GreaterGood;
    public GameObject GReply1;
    public GameObject GReply2;
    public GameObject GReply3;
    public GameObject Fading;
    public bool Good;
    // Use this for initialization
    void Awake()
    {
        // FindWithTag finds only active objects and returns null otherwise, so each tagged object
        // must be active when this runs or the SetActive calls below throw.
        twootB1 = GameObject.FindWithTag("twootB1");
        twootG1 = GameObject.FindWithTag("twootG1");
        FinalGood = GameObject.FindWithTag("FinalGood");
        FinalBad = GameObject.FindWithTag("FinalBad");
        submit = GameObject.FindWithTag("submit");
        BReply1 = GameObject.FindWithTag("BReply1");
        BReply2 = GameObject.FindWithTag("BReply2");
        BReply3 = GameObject.FindWithTag("BReply3");
        GreaterGood = GameObject.FindWithTag("GreaterGood");
        GReply1 = GameObject.FindWithTag("GReply1");
        GReply2 = GameObject.FindWithTag("GReply2");
        GReply3 = GameObject.FindWithTag("GReply3");
        Fading = GameObject.FindWithTag("Finish");

        // Every lookup comes before every deactivation; hiding an object first would make a later
        // search for it return null.
        FinalGood.SetActive(false);
        FinalBad.SetActive(false);
        BReply1.SetActive(false);
        BReply2.SetActive(false);
        BReply3.SetActive(false);
        GreaterGood.SetActive(false);
        GReply1.SetActive(false);
        GReply2.SetActive(false);
        GReply3.SetActive(false);
        Fading.SetActive(false);



        submit.SetActive(false);

        twootB1.SetActive(false);
        twootG1.SetActive(false);

    }



    void OnMouseDown()
    {


        twootB1.SetActive(true);
        twootG1.SetActive(true);



    }
}
