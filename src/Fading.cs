using UnityEngine;
using UnityEngine.SceneManagement;

public class Fading : MonoBehaviour
{
    public Texture2D fadeOutTexture;
    public float fadeSpeed = 1.0f;
    /// <summary>
    /// A lower GUI depth draws on top, so the fade covers other OnGUI output.
    /// </summary>
    private int drawDepth = -1000;
    /// <summary>
    /// Starts below zero, but the first clamp raises it to 0, fully clear; from there it rises to
    /// opaque at fadeSpeed per second.
    /// </summary>
    private float alpha = -1.0f;
    private int fadeDir = 1;

    void OnGUI()
    {
        // Example: with fadeSpeed 1 and direction 1, alpha goes from 0 to opaque in about one
        // second.
        alpha += fadeDir * fadeSpeed * Time.deltaTime;
        alpha = Mathf.Clamp01(alpha);
        GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha);
        GUI.depth = drawDepth;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
    }

    /// <summary>
    /// Direction is 1 to fade in and -1 to fade out; it returns the speed, not a duration.
    /// </summary>
    public float BeginFade(int direction)
    {
        fadeDir = direction;
        return fadeSpeed;
    }
}
