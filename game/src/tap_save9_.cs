/*
 * Handles a click on box 0. While the box is open, the current value of Game.n111 is written there
 * and added to Game.summa_pl2, with no test on Game.k11 to Game.k66. The click then sets
 * Game.mas_play2_1[0] to 1, blanks every open box's text, hides b2, shows b1 and clears the source
 * text. Every click lines up and hides dice1 to dice5.
 */
using UnityEngine;
using CustomCode;


public class tap_save9_ : MonoBehaviour {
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
	}
	/// <summary>
	/// Update is empty in this class, so nothing here re-enables box 0's collider in Game.l2 each
	/// frame, as the other boxes' classes do.
	/// </summary>
	void OnMouseUp () {
		// count
			if (Game.mas_play2_1 [0] == 0) {
				Game.pl2 [0].GetComponent<TextMesh> ().text = "" + Game.n111;
				Game.summa_pl2 += Game.n111;
				Game.pl2 [0].GetComponent<TextMesh> ().color = Color.black;
				// Once this entry is 1, later clicks skip the scoring step and only reset the
				// dice.
				Game.mas_play2_1 [0] = 1;
				for (int i = 0; i < Game.pl2.Length; i++) {
					if (Game.mas_play2_1 [i] == 0) {
						Game.pl2 [i].GetComponent<TextMesh> ().text = "";
					} 
				}
				b2.SetActive (false);
				b1.SetActive (true);
				GameObject.Find ("source").GetComponent<TextMesh> ().text = "";
			} 
		else {
			if (Game.mas_play2_1 [0] != 1) {
				if (Game.l2 [0].GetComponent<BoxCollider2D> ().enabled == false) {
					Game.l2 [0].GetComponent<BoxCollider2D> ().enabled = true;
				}
				Game.pl2 [0].GetComponent<TextMesh> ().text = "" + 0;
				Game.summa_pl2 = Game.summa_pl2;
				Game.pl2 [0].GetComponent<TextMesh> ().color = Color.black;
				Game.mas_play2_1 [0] = 1;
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
