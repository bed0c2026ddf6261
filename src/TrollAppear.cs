using UnityEngine;

public class TrollAppear : MonoBehaviour
{
    public Score score;
    // Use this for initialization
    void Start()
    {
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        // Stays visible only after a hurtful day-one reply has cleared dayOne.
        if (score.dayOne == true)
        {
            gameObject.SetActive(false);
        }


    }

    // Update is called once per frame
    void Update()
    {

    }


}
