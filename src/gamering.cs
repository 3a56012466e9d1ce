/*
 * Reads the saved "ring" choice once, when the object starts, and shows one of three groups of
 * four objects while hiding the other two. Group n (ringn1 to ringn4) is shown when the saved
 * value is n. Nothing changes after Start, so a new value saved under "ring" only takes effect the
 * next time this component starts.
 */
using UnityEngine;

public class gamering : MonoBehaviour
{
    public GameObject ring11;
    public GameObject ring12;
    public GameObject ring13;
    public GameObject ring14;

    public GameObject ring21;
    public GameObject ring22;
    public GameObject ring23;
    public GameObject ring24;

    public GameObject ring31;
    public GameObject ring32;
    public GameObject ring33;
    public GameObject ring34;
    /// <summary>
    /// The initial value of 1 is always overwritten in Start before it is read, so it never decides
    /// which group is shown.
    /// </summary>
    private int ringselec = 1;

    // Start is called before the first frame update
    void Start()
    {
        // GetInt returns 0 when "ring" was never saved. 0 and any value outside 1 to 3 match no
        // branch below, so all twelve objects keep whatever active state the scene gave them.
        ringselec = PlayerPrefs.GetInt("ring");
        // For example, a saved value of 1 shows ring11 to ring14 and hides ring21 to ring34.
        if(ringselec == 1)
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
        else if (ringselec == 3)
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
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
