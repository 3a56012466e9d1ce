using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Map chooser. The object slides 30 units along X for each step, and map runs from 1 to 5.
/// </summary>
public class meno : MonoBehaviour {
	public Button start;
	public Button next1;
	public Button back;
	private int map = 1;
	// Use this for initialization
	void Start () {

		start.onClick.AddListener(() => {
			if(map == 1){
			// Only positions 1 and 2 have a scene; at positions 3 to 5, start does nothing.
			Application.LoadLevel("city");
			}
			if(map == 2){
				Application.LoadLevel("city 1");
			}
			
			
		});
		next1.onClick.AddListener(() => { 
			if(map < 5){
				transform.Translate(30,0,0);
				map++;
			}
			
			
		});
		back.onClick.AddListener(() => { 
			if(map > 1){
				transform.Translate(-30,0,0);
				map--;
			}
		
		});


	}
	
	// Update is called once per frame
	void Update () {
		// W and S give the same step and the same 1 to 5 limits as the buttons, so both kinds of
		// input keep map and the position in step.
		if(map < 5){
			if(Input.GetKeyDown(KeyCode.W)){
				transform.Translate(30,0,0);
				map++;
			}
		}
		if(map > 1){
			if(Input.GetKeyDown(KeyCode.S)){
				transform.Translate(-30,0,0);
				map--;
			}

		}



	
	}
}
