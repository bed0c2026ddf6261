/*
 * Plays out the second-day turn like Submit: it hides both tweet choices, reveals three replies at
 * 0.5, 1 and 1.5 seconds, turns on the fade with the third, and at three seconds moves the kept
 * Score up or down by one. The next scene is 3DB when the new total is below zero and 3DG
 * otherwise, whatever the pick; only the bad path clears dayTwo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SubmitToo : MonoBehaviour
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
        // Each lookup needs an active object with that tag and component present when Start runs.
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        if (options.Good == true)
        {
            twootG1.SetActive(false);
            twootB1.SetActive(false);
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
        score.score -= 1;
        // Example: a total of 1 drops to 0 and loads 3DG; a total of 0 drops to -1 and loads 3DB.
        if (score.score < 0)
        {
            SceneManager.LoadScene("3DB");
        }
        else
        {
            SceneManager.LoadScene("3DG");
        }
        gameObject.SetActive(false);
        // TrollAppear2 and GoodAppear2 read dayTwo in their Start to choose which of them stays
        // active.
        score.dayTwo = false;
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
        score.score += 1;
        // Example: a good pick from -2 gives -1, so 3DB loads; from -1 it gives 0, so 3DG loads.
        if (score.score < 0)
        {
            SceneManager.LoadScene("3DB");
        }
        else
        {
            SceneManager.LoadScene("3DG");
        }
        gameObject.SetActive(false);
    }


    /// <summary>
    /// Clicks do nothing here; the whole sequence runs from Start.
    /// </summary>
    void OnMouseDown()
    {


    }
}
