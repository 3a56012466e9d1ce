using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The class name differs from the file name.
/// </summary>
public class khabidan : MonoBehaviour {


	public Button low;
	public Button med;
	public Button hard;


	private int next = 1;
	private int next2 = 1;
	// Use this for initialization
	void Start () {
		
		// Alternates between moving up 1 and moving back down. low changes next and next2
		// together, med changes next alone, so each button undoes only its own raise.
		low.onClick.AddListener(() => { 
			if(next == 1){
				transform.Translate(0,1,0);
				next++;
				next2++;
			}else if(next2 == 2){
				transform.Translate(0,-1,0);
				next--;
				next2--;
			}

		});
		med.onClick.AddListener(() => { 
			if(next == 1){
				transform.Translate(0,2,0);
				next++;

			}else if(next2 == 1){
				transform.Translate(0,-2,0);
				next--;
			}

		});
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
