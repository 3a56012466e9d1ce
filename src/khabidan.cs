using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Ride-height buttons: low raises this object by 1 and med by 2, and the next press of the same
/// button lowers it again; neither moves it while the other's raise is in place.
/// </summary>
public class khabidan : MonoBehaviour {


	public Button low;
	public Button med;
	public Button hard;


	private int height = 1;
	private int lowHeight = 1;
	// Use this for initialization
	void Start () {
		
		// Alternates between moving up 1 and moving back down. low changes height and lowHeight
		// together, med changes height alone, so each button undoes only its own raise.
		low.onClick.AddListener(() => { 
			if(height == 1){
				transform.Translate(0,1,0);
				height++;
				lowHeight++;
			}else if(lowHeight == 2){
				transform.Translate(0,-1,0);
				height--;
				lowHeight--;
			}

		});
		med.onClick.AddListener(() => { 
			if(height == 1){
				transform.Translate(0,2,0);
				height++;

			}else if(lowHeight == 1){
				transform.Translate(0,-2,0);
				height--;
			}

		});
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
