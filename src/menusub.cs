/*
 * Drives a car selection screen. next and back step carselects through 1 to 7, and each step shows
 * one car object and its matching col object while hiding the rest. Car 3 also shows sainasub and
 * car 6 shows peugeosub. Each of those buttons swaps in its own camera and menu, turns a boot
 * object by 45 degrees, and offers three models whose choice is stored in PlayerPrefs and restored
 * on the next Start. Update reads money from PlayerPrefs every frame, shows start only when money
 * reaches the threshold for the current car, and mirrors carselects into PlayerPrefs. start loads
 * the map scene.
 */
using UnityEngine;
using UnityEngine.UI;


public class menusub : MonoBehaviour {

	/// <summary>
	/// next and back pair car1 to car7 with col1 to col7 by the value of carselects, so index n
	/// shows carn and coln together.
	/// </summary>
	public GameObject car1;
	public GameObject car2;
	public GameObject car3;
	public GameObject car4;
	public GameObject car5;
	public GameObject car6;
	public GameObject car7;
	public GameObject car8;
	public GameObject car9;
	public GameObject car10;
	public GameObject col1;
	public GameObject col2;
	public GameObject col3;
	public GameObject col4;
	public GameObject col5;
	public GameObject col6;
	public GameObject col7;
	public Button next;
	public Button back;
	public Button start;

	public GameObject menulock;
	public GameObject menulock1;
	public GameObject menulock2;
	public GameObject menulock3;
	public GameObject menulock4;
	public GameObject menulock5;
	/// <summary>
	/// Toggle state of the sainasub view, and change2 of the peugeosub view: 1 means the view is
	/// closed, 2 means it is open. Any other value makes that button do nothing.
	/// </summary>
	public int change = 1;
	public int change2 = 1;
	/// <summary>
	/// These two buttons are visible only while the car that owns them is shown: sainasub with car
	/// 3, peugeosub with car 6.
	/// </summary>
	public Button peugeosub;
	public Button sainasub;
	public GameObject peugeoboot;
	public GameObject sainaboot;
	/// <summary>
	/// camera1 is the default view. Opening a sub view turns camera1 off and that view's camera on,
	/// and closing reverses the swap.
	/// </summary>
	public Camera camera1;
	public Camera camerapeugeot;
	public Camera camerasaina;
	public GameObject menupeugeot;
	public GameObject menusaina;
	public Button sainasub1;
	public Button sainasub2;
	public Button sainasub3;
	public GameObject sainasubmodel1;
	public GameObject sainasubmodel2;
	public GameObject sainasubmodel3;

	public Button peugeosub1;
	public Button peugeosub2;
	public Button peugeosub3;
	public GameObject peugeosubmodel1;
	public GameObject peugeosubmodel2;
	public GameObject peugeosubmodel3;

	/// <summary>
	/// Index of the shown car, from 1 to 7. It selects the branch in next and back, and Update uses
	/// it to pick the money threshold and to write carselected.
	/// </summary>
	public int carselects = 1;
	/// <summary>
	/// Changes in step with carselects on every next and back click, so the two stay the same
	/// distance apart.
	/// </summary>
	public int carselectss = 1;
	/// <summary>
	/// Overwritten from PlayerPrefs each frame, so a value set in the inspector does not last past
	/// the first Update.
	/// </summary>
	public int money;
	void Start () {
		// Hides both sub buttons at start because car 1 owns neither. col1 goes with car1, the
		// default selection.
		col1.gameObject.SetActive (true);

		peugeosub.gameObject.SetActive (false);
		sainasub.gameObject.SetActive (false);

		// car1 is switched on only if carselects starts at 1. With any other starting value no car
		// is activated here.
		if (carselects == 1) {
			car1.gameObject.SetActive (true);
		}

		// Advances one car per click. At 7 no branch matches and the click does nothing.
		next.onClick.AddListener(() => { 
			if(carselects == 1){
				carselects++;
				carselectss++;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(true);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(true);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				// Each branch must return: without it, the carselects++ above would make the next
				// if match and one click would run through all the branches to car 7.
				return;
			}
			if(carselects == 2){
				carselects++;
				carselectss++;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(true);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				// Car 3 shows sainasub. Every other branch hides it, so leaving car 3 in either
				// direction removes the button.
				sainasub.gameObject.SetActive(true);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(true);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				return;
			}
			if(carselects == 3){
				carselects++;
				carselectss++;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(true);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(true);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				return;
			}
			if(carselects == 4){
				carselects++;
				carselectss++;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(true);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(true);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				return;
			}
			if(carselects == 5){
				carselects++;
				carselectss++;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(true);
				car7.gameObject.SetActive(false);
				// Car 6 shows peugeosub, hidden in every other branch.
				peugeosub.gameObject.SetActive(true);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(true);
				col7.gameObject.SetActive(false);
				return;
			}
			if(carselects == 6){
				carselects++;
				carselectss++;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(true);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(true);
				return;
			}
			
		});
		// Steps back one car per click. At 1 no branch matches. The checks run from 2 upwards, so
		// a decremented value never matches a later check. The returns are not needed for
		// correctness here, but they keep the branches consistent with next.
		back.onClick.AddListener(() => { 

			if (carselects == 2) {
				carselects--;
				carselectss--;
				car1.gameObject.SetActive(true);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(true);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				return;
			}
			
			if(carselects == 3){
				carselects--;
				carselectss--;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(true);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(true);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				return;
			}
			if(carselects == 4){
				carselects--;
				carselectss--;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(true);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(true);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(true);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				return;
			}
			if(carselects == 5){
				carselects--;
				carselectss--;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(true);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(true);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				return;
			}
			if(carselects == 6){
				carselects--;
				carselectss--;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(true);
				car6.gameObject.SetActive(false);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(false);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(true);
				col6.gameObject.SetActive(false);
				col7.gameObject.SetActive(false);
				return;
			}
			// From 7 back lands on car 6, which also shows peugeosub again.
			if(carselects == 7){
				carselects--;
				carselectss--;
				car1.gameObject.SetActive(false);
				car2.gameObject.SetActive(false);
				car3.gameObject.SetActive(false);
				car4.gameObject.SetActive(false);
				car5.gameObject.SetActive(false);
				car6.gameObject.SetActive(true);
				car7.gameObject.SetActive(false);
				peugeosub.gameObject.SetActive(true);
				sainasub.gameObject.SetActive(false);
				col1.gameObject.SetActive(false);
				col2.gameObject.SetActive(false);
				col3.gameObject.SetActive(false);
				col4.gameObject.SetActive(false);
				col5.gameObject.SetActive(false);
				col6.gameObject.SetActive(true);
				col7.gameObject.SetActive(false);
				return;
			}
			

		});

		
		// Opens and closes the sainasub view. Opening shows menusaina, moves rendering from
		// camera1 to camerasaina and tilts sainaboot. Closing undoes each step.
		sainasub.onClick.AddListener(() => { 
			if(change == 1){
				change++;
				menusaina.gameObject.SetActive(true);
				camera1.gameObject.SetActive(false);
				camerasaina.gameObject.SetActive(true);
				// Rotate is relative. The counter makes opens and closes alternate, so +45 and -45
				// about X always pair up and sainaboot returns to its starting angle.
				sainaboot.transform.Rotate(45,0,0);
			}else if(change == 2){
				change--;
				menusaina.gameObject.SetActive(false);
				camerasaina.gameObject.SetActive(false);
				camera1.gameObject.SetActive(true);
				sainaboot.transform.Rotate(-45,0,0);
			}
		});

		
		// Uses its own counter, change2, so the other variant button cannot close this view.
		peugeosub.onClick.AddListener(() => { 
			// Same toggle as sainasub, using menupeugeot and camerapeugeot.
			if(change2 == 1){
				change2++;
				menupeugeot.gameObject.SetActive(true);
				camera1.gameObject.SetActive(false);
				camerapeugeot.gameObject.SetActive(true);
				// Turns about Y rather than X. The -45 here and the +45 on close cancel out.
				peugeoboot.transform.Rotate(0,-45,0);
			}else if(change2 == 2){
				change2--;
				menupeugeot.gameObject.SetActive(false);
				camerapeugeot.gameObject.SetActive(false);
				camera1.gameObject.SetActive(true);
				peugeoboot.transform.Rotate(0,45,0);
			}
		});


		// Loads the map scene. Update hides this button whenever money is below the threshold for
		// the current car, so a click can only happen when that check passes.
		start.onClick.AddListener(() => { 
			Application.LoadLevel("map");
			
		});

		// Restores the saved sainasub model choice. PlayerPrefs.GetInt returns 0 for a missing
		// key, so before any choice is saved no branch matches and all three models keep their
		// scene state.
		if (PlayerPrefs.GetInt ("sainasub") == 1) {
			sainasubmodel1.gameObject.SetActive(true);
			sainasubmodel2.gameObject.SetActive(false);
			sainasubmodel3.gameObject.SetActive(false);

		}else if (PlayerPrefs.GetInt ("sainasub") == 2) {
			sainasubmodel1.gameObject.SetActive(false);
			sainasubmodel2.gameObject.SetActive(true);
			sainasubmodel3.gameObject.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("sainasub") == 3) {
			sainasubmodel1.gameObject.SetActive(false);
			sainasubmodel2.gameObject.SetActive(false);
			sainasubmodel3.gameObject.SetActive(true);
			
		}

		// Same restore for the peugeosub models, under their own key.
		if (PlayerPrefs.GetInt ("peugeosub") == 1) {
			peugeosubmodel1.gameObject.SetActive(true);
			peugeosubmodel2.gameObject.SetActive(false);
			peugeosubmodel3.gameObject.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("peugeosub") == 2) {
			peugeosubmodel1.gameObject.SetActive(false);
			peugeosubmodel2.gameObject.SetActive(true);
			peugeosubmodel3.gameObject.SetActive(false);
			
		}else if (PlayerPrefs.GetInt ("peugeosub") == 3) {
			peugeosubmodel1.gameObject.SetActive(false);
			peugeosubmodel2.gameObject.SetActive(false);
			peugeosubmodel3.gameObject.SetActive(true);
			
		}

		// Each model button shows exactly one of its three models and saves the index, which the
		// restore code above reads on the next Start.
		sainasub1.onClick.AddListener(() => { 
			sainasubmodel1.gameObject.SetActive(true);
			sainasubmodel2.gameObject.SetActive(false);
			sainasubmodel3.gameObject.SetActive(false);
			PlayerPrefs.SetInt ("sainasub", 1);
			
		});
		sainasub2.onClick.AddListener(() => { 
			sainasubmodel1.gameObject.SetActive(false);
			sainasubmodel2.gameObject.SetActive(true);
			sainasubmodel3.gameObject.SetActive(false);
			PlayerPrefs.SetInt ("sainasub", 2);
			
		});
		sainasub3.onClick.AddListener(() => { 
			sainasubmodel1.gameObject.SetActive(false);
			sainasubmodel2.gameObject.SetActive(false);
			sainasubmodel3.gameObject.SetActive(true);
			PlayerPrefs.SetInt ("sainasub", 3);
			
		});
		peugeosub1.onClick.AddListener(() => { 
			peugeosubmodel1.gameObject.SetActive(true);
			peugeosubmodel2.gameObject.SetActive(false);
			peugeosubmodel3.gameObject.SetActive(false);
			PlayerPrefs.SetInt ("peugeosub", 1);
			
		});
		peugeosub2.onClick.AddListener(() => { 
			peugeosubmodel1.gameObject.SetActive(false);
			peugeosubmodel2.gameObject.SetActive(true);
			peugeosubmodel3.gameObject.SetActive(false);
			PlayerPrefs.SetInt ("peugeosub", 2);
			
		});
		peugeosub3.onClick.AddListener(() => { 
			peugeosubmodel1.gameObject.SetActive(false);
			peugeosubmodel2.gameObject.SetActive(false);
			peugeosubmodel3.gameObject.SetActive(true);
			PlayerPrefs.SetInt ("peugeosub", 3);
			
		});
	}
	
	// Update is called once per frame
	void Update () {
		// Start is hidden first, so it stays hidden unless a branch below matches, including when
		// carselects is outside 1 to 7. Both writes happen in the same Update, so only the final
		// state is rendered.
		start.gameObject.SetActive (false);
		// Read fresh each frame, so a money change saved elsewhere shows up on the next frame. A
		// missing key reads as 0.
		money = PlayerPrefs.GetInt ("money");
		// Thresholds by car are 0, 1, 2, 3, 4, 5 and then 8 for car 7. For example, with money 4,
		// car 5 passes (4 >= 4) and car 6 fails (4 < 5). A negative money value fails every
		// branch, including car 1.
		if (money >= 0 && carselects == 1) {
				start.gameObject.SetActive (true);
		} else if (money >= 1 && carselects == 2) {
			start.gameObject.SetActive (true);
			} else if (money >= 2 && carselects == 3) {
			start.gameObject.SetActive (true);
			} else if (money >= 3 && carselects == 4) {
			start.gameObject.SetActive (true);
			} else if (money >= 4 && carselects == 5) {
			start.gameObject.SetActive (true);
			} else if (money >= 5 && carselects == 6) {
			start.gameObject.SetActive (true);
		} else if (money >= 8 && carselects == 7) {
			start.gameObject.SetActive (true);
		}
		// Runs every frame, so carselected already holds the current car when start loads the map
		// scene.
		PlayerPrefs.SetInt ("carselected", carselects);
	}
}
