using UnityEngine;

public class GoodAppear5 : MonoBehaviour
{
    public Score score;
    // Use this for initialization
    void Start()
    {
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        // Stays visible only while dayFour is true, since a hurtful reply on that day clears it.
        if (score.dayFour == false)
        {
            gameObject.SetActive(false);
        }


    }

    // Update is called once per frame
    void Update()
    {

    }


}
