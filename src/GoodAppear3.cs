using UnityEngine;

public class GoodAppear3 : MonoBehaviour
{
    public Score score;
    // Use this for initialization
    void Start()
    {
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        // Stays visible only while dayThree is true, since a hurtful reply on that day clears it.
        if (score.dayThree == false)
        {
            gameObject.SetActive(false);
        }


    }

    // Update is called once per frame
    void Update()
    {

    }


}
