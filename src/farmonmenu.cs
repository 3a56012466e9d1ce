/*
 * Shows or hides three choice buttons with a single selector button, and records which choice was
 * pressed. selectfarmon holds the toggle state. Pressing one of the three choice buttons saves 1,
 * 2 or 3 under the "farmon" key in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class farmonmenu : MonoBehaviour
{
    public Button selecktsarmonbut;
    public Button dockme;
    public Button farmon;
    public Button taadol;
    /// <summary>
    /// 1 means the next selector click shows the three buttons and moves the state to 2. 2 means
    /// the next click hides them and moves it back to 1. Any other value makes the selector do
    /// nothing.
    /// </summary>
    public int selectfarmon = 1;

    // Start is called before the first frame update
    void Start()
    {
        selecktsarmonbut.onClick.AddListener(() =>
        {
            if (selectfarmon == 1)
            {
                dockme.gameObject.SetActive(true);
                farmon.gameObject.SetActive(true);
                taadol.gameObject.SetActive(true);
                selectfarmon++;
            }
            else if (selectfarmon == 2)
            {
                dockme.gameObject.SetActive(false);
                farmon.gameObject.SetActive(false);
                taadol.gameObject.SetActive(false);
                selectfarmon--;
            }
        });

        // All three buttons write the same key, so only the most recently pressed choice is kept.
        dockme.onClick.AddListener(() =>
        {
            PlayerPrefs.SetInt("farmon", 1);
        });
        farmon.onClick.AddListener(() =>
        {
            PlayerPrefs.SetInt("farmon", 2);
        });
        taadol.onClick.AddListener(() =>
        {
            PlayerPrefs.SetInt("farmon", 3);
        });
    }

    // Update is called once per frame
    void Update()
    {

    }
}
