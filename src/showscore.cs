using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved "money" value as text.
/// </summary>
public class showscore : MonoBehaviour {
    
    public int emtyaz;
    public Text emtyaz__s;

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
        // Read every frame, so a change saved by another script shows up without a reload.
        emtyaz = PlayerPrefs.GetInt("money");
        emtyaz__s.text = emtyaz.ToString();
        
	}
}
