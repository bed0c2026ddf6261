using UnityEngine;

/// <summary>
/// Holds the running score and the per-day flags across all scenes.
/// </summary>
public class Score : MonoBehaviour
{
    public float score;
    public bool dayOne;
    public bool dayTwo;
    public bool dayThree;
    public bool dayFour;
    public bool dayFive;

    void Awake()
    {
        // Keeps this object alive across scene loads so the score and day flags carry through.
        DontDestroyOnLoad(this);
    }

    // Use this for initialization
    void Start()
    {
        // Start runs once per instance, so these values are not reset on later scene loads.
        score = 0;
        dayOne = true;
        dayTwo = true;
        dayThree = true;
        dayFour = true;
        dayFive = true;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
