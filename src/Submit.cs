/*
 * Plays out one turn's result as soon as this object starts: it reads the pick from the Options
 * tagged twoot1, hides both tweet choices and reveals three replies half a second apart, turning
 * on the fade with the third. At three seconds a good pick adds one to the kept Score and loads
 * 2DG; a bad pick subtracts one, clears dayOne and loads 2DB.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class Submit : MonoBehaviour
{
    public Options options;
    public GameObject BigBad;
    public GameObject twootB1;
    public GameObject twootG1;
    public GameObject FinalGood;
    public GameObject FinalBad;
    public GameObject BReply1;
    public GameObject BReply2;
    public GameObject BReply3;
    public GameObject GReply1;
    public GameObject GReply2;
    public GameObject GReply3;
    public GameObject Fading;
    public Score score;

    // Use this for initialization
    void Start()
    {
        options = GameObject.FindWithTag("twoot1").GetComponent<Options>();
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        // Good is a bool, so exactly one of these two branches runs.
        if (options.Good == true)
        {
            twootG1.SetActive(false);
            twootB1.SetActive(false);
            // All four coroutines start now and each delay is measured from this moment, so
            // replies land at 0.5, 1 and 1.5 seconds and the scene loads at 3.
            StartCoroutine(ReplyD(0.5f));
            StartCoroutine(ReplyE(1f));
            StartCoroutine(ReplyF(1.5f));
            StartCoroutine(GoodBye(3f));
        }
        if (options.Good == false)
        {
            twootG1.SetActive(false);
            twootB1.SetActive(false);
            StartCoroutine(ReplyA(0.5f));
            StartCoroutine(ReplyB(1f));
            StartCoroutine(ReplyC(1.5f));
            StartCoroutine(End(3f));
        }
        

    }

    IEnumerator ReplyA(float delay)
    {
        yield return new WaitForSeconds(delay);
        BReply1.SetActive(true);
    }
    IEnumerator ReplyB(float delay)
    {
        yield return new WaitForSeconds(delay);
        BReply2.SetActive(true);
    }
    IEnumerator ReplyC(float delay)
    {
        yield return new WaitForSeconds(delay);
        BReply3.SetActive(true);
        Fading.SetActive(true);
    }
    IEnumerator End(float delay)
    {
        yield return new WaitForSeconds(delay);
        // The scene switch completes after this frame's code, so the lines below still run; the
        // Score edits last because that object is marked DontDestroyOnLoad.
        SceneManager.LoadScene("2DB");
        gameObject.SetActive(false);
        score.score -= 1;
        score.dayOne = false;
    }

    IEnumerator ReplyD(float delay)
    {
        yield return new WaitForSeconds(delay);
        GReply1.SetActive(true);
    }
    IEnumerator ReplyE(float delay)
    {
        yield return new WaitForSeconds(delay);
        GReply2.SetActive(true);
    }
    IEnumerator ReplyF(float delay)
    {
        yield return new WaitForSeconds(delay);
        GReply3.SetActive(true);
        Fading.SetActive(true);
    }
    IEnumerator GoodBye(float delay)
    {
        yield return new WaitForSeconds(delay);
        SceneManager.LoadScene("2DG");
        gameObject.SetActive(false);
        // This path leaves dayOne true.
        score.score += 1;
    }


    void OnMouseDown()
    {


    }
}
