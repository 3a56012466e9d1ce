/*
 * Uses one button to swap a menu panel with ten other GameObjects. Each click flips change between
 * 1 and 2. From 1 it shows menu and hides menulock through menulock9; from 2 it does the reverse.
 */
using UnityEngine;
using UnityEngine.UI;

public class colormenu : MonoBehaviour {
	public GameObject menu;
	public GameObject menulock;
	public GameObject menulock1;
	public GameObject menulock2;
	public GameObject menulock3;
	public GameObject menulock4;
	public GameObject menulock5;
	public GameObject menulock6;
	public GameObject menulock7;
	public GameObject menulock8;
	public GameObject menulock9;
	/// <summary>
	/// Toggle state: 1 before opening and 2 while menu is shown. If the inspector sets any other
	/// value, the button does nothing.
	/// </summary>
	public int change = 1;
	public Button button;
	// Use this for initialization
	void Start () {

		
		button.onClick.AddListener(() => { 
			// The else-if limits a click to one flip. Two separate ifs would open the menu and
			// then close it again in the same call.
			if(change == 1){
				change++;
				menu.gameObject.SetActive(true);
				menulock.gameObject.SetActive(false);
				menulock1.gameObject.SetActive(false);
				menulock2.gameObject.SetActive(false);
				menulock3.gameObject.SetActive(false);
				menulock4.gameObject.SetActive(false);
				menulock5.gameObject.SetActive(false);
				menulock6.gameObject.SetActive(false);
				menulock7.gameObject.SetActive(false);
				menulock8.gameObject.SetActive(false);
				menulock9.gameObject.SetActive(false);
			}else if(change == 2){
				change--;
				menu.gameObject.SetActive(false);
				menulock.gameObject.SetActive(true);
				menulock1.gameObject.SetActive(true);
				menulock2.gameObject.SetActive(true);
				menulock3.gameObject.SetActive(true);
				menulock4.gameObject.SetActive(true);
				menulock5.gameObject.SetActive(true);
				menulock6.gameObject.SetActive(true);
				menulock7.gameObject.SetActive(true);
				menulock8.gameObject.SetActive(true);
				menulock9.gameObject.SetActive(true);
			}
		});
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
