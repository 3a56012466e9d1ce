/*
 * Recolors this object's renderer from a palette of eight buttons. Start pairs each Button with
 * its Color field (white with white2, red with red2 and so on). A click writes that color into
 * materialColored, stores it in currentColor, and then assigns materialColored as this
 * GameObject's Renderer material. Update does nothing, so the color changes only on a click.
 */
using UnityEngine;
using UnityEngine.UI;
 

public class changecolor : MonoBehaviour {
	public Button white;
	public Button red;
	public Button blue;
	public Button yellow;
	public Button green;
	public Button silver;
	public Button pink;
	public Button black;
	/// <summary>
	/// The last color picked by a button. It is only written here, and after each click it equals
	/// materialColored.color.
	/// </summary>
	public Color currentColor;
	public Material materialColored;
	public Color white2;
	public Color red2;
	public Color blue2;
	public Color yellow2;
	public Color green2;
	public Color silver2;
	public Color pink2;
	public Color black2;
	// Use this for initialization
	void Start () {
		// Each of the eight listeners follows the same pattern. The chained assignment sets
		// currentColor first, and that value then goes into materialColored.color before the
		// material is applied.
		white.onClick.AddListener(() => { 
			materialColored.color = currentColor = white2;
			this.GetComponent<Renderer>().material = materialColored;

		});
		red.onClick.AddListener(() => { 
			materialColored.color = currentColor = red2;
			this.GetComponent<Renderer>().material = materialColored;

		});
		blue.onClick.AddListener(() => { 
			materialColored.color = currentColor = blue2;
			this.GetComponent<Renderer>().material = materialColored;

		});
		yellow.onClick.AddListener(() => { 
			materialColored.color = currentColor = yellow2;
			this.GetComponent<Renderer>().material = materialColored;

		});
		green.onClick.AddListener(() => { 
			materialColored.color = currentColor = green2;
			this.GetComponent<Renderer>().material = materialColored;

		});
		silver.onClick.AddListener(() => { 
			materialColored.color = currentColor = silver2;
			this.GetComponent<Renderer>().material = materialColored;

		});
		pink.onClick.AddListener(() => { 
			materialColored.color = currentColor = pink2;
			this.GetComponent<Renderer>().material = materialColored;

		});
		black.onClick.AddListener(() => { 
			materialColored.color = currentColor = black2;
			this.GetComponent<Renderer>().material = materialColored;

		});

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
