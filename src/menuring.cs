/*
 * Lets the player switch to a ring camera and pick one of three ring sets of four objects each,
 * and remembers the pick in the "ring" preference. Start wires a view toggle that swaps the two
 * cameras and shows or hides the three pick buttons. It then restores the saved set and wires each
 * pick button to show its own four rings, hide the other eight and save its number. Restoring
 * happens only in Start, so the saved choice is applied once per load.
 */
using UnityEngine;

public class menuring : MonoBehaviour {
    
    public GameObject ring11, ring12, ring13, ring14, ring21, ring22, ring23, ring24, ring31, ring32, ring33, ring34;
    public UnityEngine.UI.Button rings;
    public UnityEngine.UI.Button butring1;
    public UnityEngine.UI.Button butring2;
    public UnityEngine.UI.Button butring3;
    public Camera cameraring;
    public Camera camera1;
    
    /// <summary>
    /// 1 means the main camera is active and the pick buttons are hidden; 2 means the ring camera
    /// and pick buttons are showing. Each click of rings moves it one step toward the other value.
    /// </summary>
    private int view = 1;
    /// <summary>
    /// Start overwrites this from the saved preference before reading it.
    /// </summary>
    private int ringselec = 1;

    // Use this for initialization
    void Start() {
        // The two branches mirror each other, so clicks alternate between the views and exactly
        // one of the two cameras is left active after each click.
        rings.onClick.AddListener(() => {
            if (view == 1)
            {
                
                camera1.gameObject.SetActive(false);
                cameraring.gameObject.SetActive(true);
                butring1.gameObject.SetActive(true);
                butring2.gameObject.SetActive(true);
                butring3.gameObject.SetActive(true);
                view++;
            }
            else if (view == 2)
            {
                cameraring.gameObject.SetActive(false);
                camera1.gameObject.SetActive(true);
                butring1.gameObject.SetActive(false);
                butring2.gameObject.SetActive(false);
                butring3.gameObject.SetActive(false);
                view--;
            }
        });


        // Hides sets 2 and 3 before the preference is read. If the key is missing (GetInt gives 0)
        // or holds any value other than 1 to 3, no branch below runs, and set 1 keeps whatever
        // active state it has in the scene.
        ring21.gameObject.SetActive(false);
        ring22.gameObject.SetActive(false);
        ring23.gameObject.SetActive(false);
        ring24.gameObject.SetActive(false);

        ring31.gameObject.SetActive(false);
        ring32.gameObject.SetActive(false);
        ring33.gameObject.SetActive(false);
        ring34.gameObject.SetActive(false);


        // Each branch activates one set of four and deactivates the other eight, so exactly one
        // set is visible; for example, a saved 2 shows ring21 to ring24 only.
        ringselec = PlayerPrefs.GetInt("ring");
        if (ringselec == 1)
        {
           
            ring11.gameObject.SetActive(true);
            ring12.gameObject.SetActive(true);
            ring13.gameObject.SetActive(true);
            ring14.gameObject.SetActive(true);

            ring21.gameObject.SetActive(false);
            ring22.gameObject.SetActive(false);
            ring23.gameObject.SetActive(false);
            ring24.gameObject.SetActive(false);

            ring31.gameObject.SetActive(false);
            ring32.gameObject.SetActive(false);
            ring33.gameObject.SetActive(false);
            ring34.gameObject.SetActive(false);
        }
        else if(ringselec == 2)
        {
            ring11.gameObject.SetActive(false);
            ring12.gameObject.SetActive(false);
            ring13.gameObject.SetActive(false);
            ring14.gameObject.SetActive(false);

            ring21.gameObject.SetActive(true);
            ring22.gameObject.SetActive(true);
            ring23.gameObject.SetActive(true);
            ring24.gameObject.SetActive(true);

            ring31.gameObject.SetActive(false);
            ring32.gameObject.SetActive(false);
            ring33.gameObject.SetActive(false);
            ring34.gameObject.SetActive(false);
        }
        else if(ringselec == 3)
        {
            ring11.gameObject.SetActive(false);
            ring12.gameObject.SetActive(false);
            ring13.gameObject.SetActive(false);
            ring14.gameObject.SetActive(false);

            ring21.gameObject.SetActive(false);
            ring22.gameObject.SetActive(false);
            ring23.gameObject.SetActive(false);
            ring24.gameObject.SetActive(false);

            ring31.gameObject.SetActive(true);
            ring32.gameObject.SetActive(true);
            ring33.gameObject.SetActive(true);
            ring34.gameObject.SetActive(true);
        }


        // Each pick button repeats the show-one-hide-two pattern of the restore code above and
        // then saves its number. The next Start therefore reopens with that set: butring1 stores
        // 1, butring2 stores 2 and butring3 stores 3.
        butring1.onClick.AddListener(() => {
           
            ring11.gameObject.SetActive(true);
            ring12.gameObject.SetActive(true);
            ring13.gameObject.SetActive(true);
            ring14.gameObject.SetActive(true);

            ring21.gameObject.SetActive(false);
            ring22.gameObject.SetActive(false);
            ring23.gameObject.SetActive(false);
            ring24.gameObject.SetActive(false);

            ring31.gameObject.SetActive(false);
            ring32.gameObject.SetActive(false);
            ring33.gameObject.SetActive(false);
            ring34.gameObject.SetActive(false);

            PlayerPrefs.SetInt("ring", 1);
        });

        butring2.onClick.AddListener(() => {
            ring11.gameObject.SetActive(false);
            ring12.gameObject.SetActive(false);
            ring13.gameObject.SetActive(false);
            ring14.gameObject.SetActive(false);

            ring21.gameObject.SetActive(true);
            ring22.gameObject.SetActive(true);
            ring23.gameObject.SetActive(true);
            ring24.gameObject.SetActive(true);

            ring31.gameObject.SetActive(false);
            ring32.gameObject.SetActive(false);
            ring33.gameObject.SetActive(false);
            ring34.gameObject.SetActive(false);

            PlayerPrefs.SetInt("ring", 2);
        });
        butring3.onClick.AddListener(() => {
            ring11.gameObject.SetActive(false);
            ring12.gameObject.SetActive(false);
            ring13.gameObject.SetActive(false);
            ring14.gameObject.SetActive(false);

            ring21.gameObject.SetActive(false);
            ring22.gameObject.SetActive(false);
            ring23.gameObject.SetActive(false);
            ring24.gameObject.SetActive(false);

            ring31.gameObject.SetActive(true);
            ring32.gameObject.SetActive(true);
            ring33.gameObject.SetActive(true);
            ring34.gameObject.SetActive(true);

            PlayerPrefs.SetInt("ring", 3);
        });
    }
    // Update is called once per frame
    void Update() {
        
    }
}
