/*
 * Shows a splash screen, turning on the fade object 1.5 seconds in and loading the Intro scene at
 * 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Splash : MonoBehaviour
{
    public GameObject Fading;

    // Use this for initialization
    void Start()
    {
        StartCoroutine(Fade(1.5f));
        StartCoroutine(Load(3f));
        // Both coroutines pause at their first wait before this runs, so the fade object starts
        // hidden and only appears when Fade resumes.
        Fading.SetActive(false);
    }
    IEnumerator Fade(float delay)
    {
        yield return new WaitForSeconds(delay);
        Fading.SetActive(true);
    }
    IEnumerator Load(float delay)
    {
        yield return new WaitForSeconds(delay);
        SceneManager.LoadScene("Intro");
    }
}
