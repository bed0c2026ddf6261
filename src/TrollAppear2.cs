using UnityEngine;

public class TrollAppear2 : MonoBehaviour
{ 
    public Score score;
    // Use this for initialization
    void Start()
    {
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        // Stays visible only after a hurtful reply on that day has cleared dayTwo.
        if (score.dayTwo == true)
        {
            gameObject.SetActive(false);
        }


    }

    // Update is called once per frame
    void Update()
    {

    }


}
