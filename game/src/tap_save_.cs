/*
 * Handles a click on box 11: 50 goes there and into Game.summa_pl2 when the box is open and any
 * counter from Game.k11 to Game.k66 is at least 5; otherwise an open box is closed with 0. Either
 * outcome sets Game.mas_play2_1[11] to 1, which tap_save7_ checks before it will score box 13.
 * Both paths blank every open box's text and swap b2 for b1, and every click lines up and hides
 * dice1 to dice5.
 */
using UnityEngine;
using CustomCode;


public class tap_save_ : MonoBehaviour {
	public GameObject t11;
	public GameObject dice1;
	public GameObject dice2;
	public GameObject dice3;
	public GameObject dice4;
	public GameObject dice5;
	public GameObject b1;
	public GameObject b2;

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		// Keeps box 11 clickable, frame after frame, for as long as it is open.
		if (Game.mas_play2_1 [11] != 1) {
			if (Game.l2 [11].GetComponent<BoxCollider2D> ().enabled == false) {
				Game.l2 [11].GetComponent<BoxCollider2D> ().enabled = true;
			}
		} 		
	}
	/// <summary>
	/// Example: k66 = 5 scores 50, while a highest counter of 4 closes the box with 0; either
	/// result still unlocks box 13.
	/// </summary>
	void OnMouseUp () {
		// count
		if ((Game.k11 >= 5 || Game.k22 >= 5 || Game.k33 >= 5 || Game.k44 >= 5 || Game.k55 >= 5 || Game.k66 >= 5) && Game.mas_play2_1 [11] == 0) {

			Game.pl2 [11].GetComponent<TextMesh> ().text = "" + 50;
			Game.summa_pl2 += 50;
			Game.pl2 [11].GetComponent<TextMesh> ().color = Color.black;
			Game.mas_play2_1 [11] = 1;
			for (int i = 0; i < Game.pl2.Length; i++) {
				if (Game.mas_play2_1 [i] == 0) {
					Game.pl2 [i].GetComponent<TextMesh> ().text = "";
				} 
			}
			b2.SetActive (false);
			b1.SetActive (true);
			GameObject.Find ("source").GetComponent<TextMesh> ().text = "";
		}else {
			if (Game.mas_play2_1 [11] != 1) {
				if (Game.l2 [11].GetComponent<BoxCollider2D> ().enabled == false) {
					Game.l2 [11].GetComponent<BoxCollider2D> ().enabled = true;
				}
				Game.pl2 [11].GetComponent<TextMesh> ().text = "" + 0;
				Game.summa_pl2 = Game.summa_pl2;
				Game.pl2 [11].GetComponent<TextMesh> ().color = Color.black;
				Game.mas_play2_1 [11] = 1;
				for (int i = 0; i < Game.pl2.Length; i++) {
					if (Game.mas_play2_1 [i] == 0) {
						Game.pl2 [i].GetComponent<TextMesh> ().text = "";
					} 
				}
				b2.SetActive (false);
				b1.SetActive (true);
			} 		
		}
		dice1.transform.localPosition = new Vector3 (0, 0, dice1.transform.localPosition.z);
		dice2.transform.localPosition = new Vector3 (1, 0, dice1.transform.localPosition.z);
		dice3.transform.localPosition = new Vector3 (2, 0, dice1.transform.localPosition.z);
		dice4.transform.localPosition = new Vector3 (3, 0, dice1.transform.localPosition.z);
		dice5.transform.localPosition = new Vector3 (4, 0, dice1.transform.localPosition.z);
		dice1.SetActive (false);
		dice2.SetActive (false);
		dice3.SetActive (false);
		dice4.SetActive (false);
		dice5.SetActive (false);
	}
}
