/*
 * Shows ten objects as a threshold meter for the saved "money" value, once at Start. All ten are
 * hidden first, and then each one whose threshold is reached is shown. The thresholds run from 12
 * for score1 to 21 for score10, one apart.
 */
using UnityEngine;

public class score : MonoBehaviour {
    
     public GameObject score1, score2, score3, score4, score5, score6,score7, score8, score9, score10;
     public int scores = 1;

    // Use this for initialization
    void Start()
    {
        score1.gameObject.SetActive(false);
        score2.gameObject.SetActive(false);
        score3.gameObject.SetActive(false);
        score4.gameObject.SetActive(false);
        score5.gameObject.SetActive(false);
        score6.gameObject.SetActive(false);
        score7.gameObject.SetActive(false);
        score8.gameObject.SetActive(false);
        score9.gameObject.SetActive(false);
        score10.gameObject.SetActive(false);

        // The checks are separate ifs, not else-if, so the count shown is cumulative: money 15
        // shows score1 to score4, money 25 shows all ten, and anything below 12, including 0 for a
        // missing key, shows none. Changes to money after Start are not reflected.
        scores = PlayerPrefs.GetInt("money");
        if(scores >= 12)
        {
            score1.gameObject.SetActive(true);
        }
        if (scores >= 13)
        {
            score2.gameObject.SetActive(true);        }
        if (scores >= 14)
        {
            score3.gameObject.SetActive(true);        }
        if (scores >= 15)
        {
            score4.gameObject.SetActive(true);        }
        if (scores >= 16)
        {
            score5.gameObject.SetActive(true);        }
        if (scores >= 17)
        {
            score6.gameObject.SetActive(true);        }
        if (scores >= 18)
        {
            score7.gameObject.SetActive(true);        }
        if (scores >= 19)
        {
            score8.gameObject.SetActive(true);        }
        if (scores >= 20)
        {
            score9.gameObject.SetActive(true);        }
        if (scores >= 21)
        {
            score10.gameObject.SetActive(true);
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
