/*
 * Raises or lowers body by 0.1 local units on button clicks and saves the resulting state under
 * "lowrider". change guards both buttons: highrider acts only at 1 (lowers, stores 1, sets 2), and
 * lowrider acts only at 2 (raises, stores 2, sets 1), so repeated clicks never stack.
 */
using UnityEngine;
using UnityEngine.UI;

public class rider : MonoBehaviour {

    public Button lowrider;
    public Button highrider;
    public GameObject body;
    public int change = 1;
    // Use this for initialization
    void Start()
    {
        lowrider.onClick.AddListener(() => {
            if(change == 2)
            {
                body.transform.Translate(0, 0.1f, 0);
                change--;
                PlayerPrefs.SetInt("lowrider", 2);
            }
        });

        highrider.onClick.AddListener(() => {
            if(change == 1)
            {
                body.transform.Translate(0, -0.1f, 0);
                change++;
                PlayerPrefs.SetInt("lowrider", 1);
            }
        });



    }
    // Update is called once per frame
    void Update () {
		
	}
}
