using UnityEngine;

public class GoodAppear2 : MonoBehaviour
{
    public Score score;
    // Use this for initialization
    void Start()
    {
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        // Stays visible only while dayTwo is true, since a hurtful reply on that day clears it.
        if (score.dayTwo == false)
        {
            gameObject.SetActive(false);
        }


    }

    // Update is called once per frame
    void Update()
    {

    }


}
