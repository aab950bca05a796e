/*
 * Handles a click on box 8, the entry at index 8 of Game.pl2, Game.mas_play2_1 and Game.l2. A
 * qualifying pattern in Game.k11 through Game.k66 writes 25 into the box and adds it to
 * Game.summa_pl2; otherwise an open box is closed with 0. Either path sets the box's
 * Game.mas_play2_1 entry to 1, blanks the text of every box still at 0, hides b2 and shows b1.
 * Every click then lines up and hides dice1 to dice5, and Update keeps box 8's collider enabled
 * while the box is open.
 */
using UnityEngine;
using CustomCode;

public class tap_save5_ : MonoBehaviour {
	public GameObject t7;
	public GameObject dice1;
	public GameObject dice2;
	public GameObject dice3;
	public GameObject dice4;
	public GameObject dice5;
	public GameObject b1;
	public GameObject b2;
	private bool flag = false;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (Game.mas_play2_1 [8] != 1) {
			if (Game.l2 [8].GetComponent<BoxCollider2D> ().enabled == false) {
				Game.l2 [8].GetComponent<BoxCollider2D> ().enabled = true;
			}
		} 		
	}
	/// <summary>
	/// The qualifying test needs one of Game.k11 through Game.k66 to equal exactly 3 and a
	/// different one to equal exactly 2, with box 8 still at 0. For example, k33 == 3 with k55 == 2
	/// scores 25, while k33 == 3 with k55 == 1, or a single counter at 5, falls to the else branch.
	/// </summary>
	void OnMouseUp () {
		// count
		if (((Game.k11 == 3 && Game.k22 == 2) || (Game.k11 == 3 && Game.k33 == 2) || (Game.k11 == 3 && Game.k44 == 2) ||
			(Game.k11 == 3 && Game.k55 == 2) || (Game.k11 == 3 && Game.k66 == 2) || (Game.k22 == 3 && Game.k11 == 2) ||
			(Game.k22 == 3 && Game.k33 == 2) || (Game.k22 == 3 && Game.k44 == 2) || (Game.k22 == 3 && Game.k55 == 2) ||
			(Game.k22 == 3 && Game.k66 == 2) || (Game.k33 == 3 && Game.k11 == 2) || (Game.k33 == 3 && Game.k22 == 2) ||
			(Game.k33 == 3 && Game.k44 == 2) || (Game.k33 == 3 && Game.k55 == 2) || (Game.k33 == 3 && Game.k66 == 2) ||
			(Game.k44 == 3 && Game.k11 == 2) || (Game.k44 == 3 && Game.k22 == 2) || (Game.k44 == 3 && Game.k33 == 2) ||
			(Game.k44 == 3 && Game.k55 == 2) || (Game.k44 == 3 && Game.k66 == 2) || (Game.k55 == 3 && Game.k11 == 2) ||
			(Game.k55 == 3 && Game.k22 == 2) || (Game.k55 == 3 && Game.k33 == 2) || (Game.k55 == 3 && Game.k44 == 2) ||
			(Game.k55 == 3 && Game.k66 == 2) || (Game.k66 == 3 && Game.k11 == 2) || (Game.k66 == 3 && Game.k22 == 2) ||
			(Game.k66 == 3 && Game.k33 == 2) || (Game.k66 == 3 && Game.k44 == 2) || (Game.k66 == 3 && Game.k55 == 2))
			&& Game.mas_play2_1 [8] == 0) {

			Game.pl2 [8].GetComponent<TextMesh> ().text = "" + 25;
			Game.summa_pl2 += 25;
			Game.pl2 [8].GetComponent<TextMesh> ().color = Color.black;
			// Setting the entry to 1 before the loop keeps box 8's own text out of the blanking.
			Game.mas_play2_1 [8] = 1;
			for (int i = 0; i < Game.pl2.Length; i++) {
				if (Game.mas_play2_1 [i] == 0) {
					Game.pl2 [i].GetComponent<TextMesh> ().text = "";
				} 
			}
			b2.SetActive (false);
			b1.SetActive (true);
			// Only the scoring branch clears the text of the object named source; the zero branch
			// leaves it as it is.
			GameObject.Find ("source").GetComponent<TextMesh> ().text = "";
		}else {
			if (Game.mas_play2_1 [8] != 1) {
				if (Game.l2 [8].GetComponent<BoxCollider2D> ().enabled == false) {
					Game.l2 [8].GetComponent<BoxCollider2D> ().enabled = true;
				}
				Game.pl2 [8].GetComponent<TextMesh> ().text = "" + 0;
				Game.summa_pl2 = Game.summa_pl2;
				Game.pl2 [8].GetComponent<TextMesh> ().color = Color.black;
				Game.mas_play2_1 [8] = 1;
				for (int i = 0; i < Game.pl2.Length; i++) {
					if (Game.mas_play2_1 [i] == 0) {
						Game.pl2 [i].GetComponent<TextMesh> ().text = "";
					} 
				}
				b2.SetActive (false);
				b1.SetActive (true);
			} 		
		}
		// This runs on every click, even when box 8 was already filled: each die goes to x 0 to 4
		// at y 0, and all five take dice1's z.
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
