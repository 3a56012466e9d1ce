/*
 * Shows the one boot button that matches the saved car choice, swings the matching boot object
 * open or shut on each click, and keeps one of three sub-models per car visible. Start reads
 * "carselected" once and wires both click handlers. Update re-reads "peugeosub" and "sainasub"
 * every frame, so a value written elsewhere takes effect on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class gamesub : MonoBehaviour {

    public GameObject sainasubmodel1, sainasubmodel2, sainasubmodel3, peugeosubmodel1, peugeosubmodel2, peugeosubmodel3;
    public Button sainaboot;
    public Button peugeoboot;
    public GameObject sainabootobject, peugeobootobject;
    private int carselects;
    /// <summary>
    /// Each is 1 while its boot is shut and 2 after a click has rotated it; any other value, such
    /// as one set in the Inspector, makes its button do nothing.
    /// </summary>
    public int change = 1 , change2 = 1;
    // Use this for initialization
    void Start()
    {
        carselects = PlayerPrefs.GetInt("carselected");
        sainaboot.gameObject.SetActive(false);
        peugeoboot.gameObject.SetActive(false);

            // A missing "carselected" key gives 0, as does any value other than 3 or 6, which
            // leaves both buttons hidden.
            if (carselects == 3)
            {
                sainaboot.gameObject.SetActive(true);
            }
            else if(carselects == 6)
            {
                peugeoboot.gameObject.SetActive(true);
            }

        // Clicks alternate: at 1 the boot turns 45 degrees about its local X axis and change
        // becomes 2, and the next click turns it back by the same amount, so it returns to its
        // starting rotation after every second click.
        sainaboot.onClick.AddListener(() => {
            if (change == 1)
            {
                change++;
                sainabootobject.transform.Rotate(45,0,0);
            }
            else if(change == 2)
            { 
                change--;
                sainabootobject.transform.Rotate(-45, 0, 0);
            }
        });

        // Same toggle as the other boot, but about the local Y axis with opposite signs: -45 on
        // the first click and +45 on the second.
        peugeoboot.onClick.AddListener(() => {
            if (change2 == 1)
            {
                change2++;
                peugeobootobject.transform.Rotate(0, -45, 0);
            }
            else if (change2 == 2)
            {
                change2--;
                peugeobootobject.transform.Rotate(0, 45, 0);
            }
        });
    }
    // Update is called once per frame
    void Update () {
        // Values other than 1 to 3, including 0 for a missing key, match no branch and leave the
        // three models as they were.
        if (PlayerPrefs.GetInt("peugeosub") == 1)
        {
            peugeosubmodel1.gameObject.SetActive(true);
            peugeosubmodel2.gameObject.SetActive(false);
            peugeosubmodel3.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("peugeosub") == 2)
        {
            peugeosubmodel1.gameObject.SetActive(false);
            peugeosubmodel2.gameObject.SetActive(true);
            peugeosubmodel3.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("peugeosub") == 3)
        {
            peugeosubmodel1.gameObject.SetActive(false);
            peugeosubmodel2.gameObject.SetActive(false);
            peugeosubmodel3.gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("sainasub") == 1)
        {
            sainasubmodel1.gameObject.SetActive(true);
            sainasubmodel2.gameObject.SetActive(false);
            sainasubmodel3.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("sainasub") == 2)
        {
            sainasubmodel1.gameObject.SetActive(false);
            sainasubmodel2.gameObject.SetActive(true);
            sainasubmodel3.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("sainasub") == 3)
        {
            sainasubmodel1.gameObject.SetActive(false);
            sainasubmodel2.gameObject.SetActive(false);
            sainasubmodel3.gameObject.SetActive(true);
        }
    }
}
