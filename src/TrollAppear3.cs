using UnityEngine;

public class TrollAppear3 : MonoBehaviour
{
    public Score score;
    // Use this for initialization
    void Start()
    {
        score = GameObject.FindWithTag("GameController").GetComponent<Score>();
        // Stays visible only after a hurtful reply on that day has cleared dayThree.
        if (score.dayThree == true)
        {
            gameObject.SetActive(false);
        }


    }

    // Update is called once per frame
    void Update()
    {

    }


}
