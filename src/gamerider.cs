using UnityEngine;

/// <summary>
/// Applies the saved ride height once, when the game scene loads.
/// </summary>
public class gamerider : MonoBehaviour {

    public GameObject body;
    public int change = 1;

    // Use this for initialization
    void Start()
    {
        // 1 lowers the body by 0.1 and 2 raises it by 0.1. Any other value, including 0 when
        // nothing is saved, leaves the body where the scene placed it.
        change = PlayerPrefs.GetInt("lowrider");
        if(change == 1)
        {
            body.transform.Translate(0,-0.1f,0);
        }
        else if(change == 2)
        {
            body.transform.Translate(0, 0.1f, 0);
        }
    }
    // Update is called once per frame
    void Update () {
		
	}
}
