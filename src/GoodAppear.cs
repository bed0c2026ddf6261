using UnityEngine;

public class GoodAppear : MonoBehaviour
{
    public Score score;
    // Use this for initialization
    void Start()
    {
        // Needs an object tagged GameController that has a Score component.
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        // Stays visible only while dayOne is still true, meaning there was no hurtful day-one
        // reply.
        if (score.dayOne == false)
        {
            gameObject.SetActive(false);
        }


    }

    // Update is called once per frame
    void Update()
    {

    }


}
