/*
 * Handles a click on box 9 by testing Game.k11 through Game.k66 in a series of independent ifs,
 * each of which can only set the private flag. When flag is set, 30 goes into Game.pl2[9] and
 * Game.summa_pl2; otherwise an open box is closed with 0. Both paths set Game.mas_play2_1[9] to 1,
 * blank the text of every box still at 0, hide b2 and show b1. Every click then lines up and hides
 * dice1 to dice5.
 */
using UnityEngine;
using CustomCode;


/// <summary>
/// Scores box 9: 30 when the held faces hold a run of four, else zero.
/// </summary>
public class tap_save6_ : MonoBehaviour {
	public GameObject t7;
	public GameObject dice1;
	public GameObject dice2;
	public GameObject dice3;
	public GameObject dice4;
	public GameObject dice5;
	public GameObject b1;
	public GameObject b2;
	/// <summary>
	/// The flag is kept across clicks, which is why the scoring branch clears it; it is only ever
	/// set while box 9 is still at 0.
	/// </summary>
	private bool flag = false;
	// Use this for initialization
	void Start () {
	}
		
	// Update is called once per frame
	void Update () {
		if (Game.mas_play2_1 [9] != 1) {
			if (Game.l2 [9].GetComponent<BoxCollider2D> ().enabled == false) {
				Game.l2 [9].GetComponent<BoxCollider2D> ().enabled = true;
			}
		} 		
	}
	void OnMouseUp () {
		// count
		if (Game.k11 >= 1 && Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k11 != 0 && Game.mas_play2_1[9] == 0) {
			// The >= 1 tests, here and later for k22 to k55 and for k33 to k66, accept the runs
			// 1-4, 2-5 and 3-6 even when one face repeats. The == 1 tests instead need four
			// counters at exactly 1 plus one more that is non-zero. Example: k22 = 2, k33 = 1, k44
			// = 1, k55 = 1 fails every == 1 test but passes the k22 to k55 test and scores 30.
			flag = true;
		}
		if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k44 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true;
		}
		if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k66 == 1 && Game.k44 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true; 
		}
		if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k33 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true;
		}
		if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k33 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true;
		}
		if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k22 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true;
		}
		if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k22 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true; 
		}
		if (Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k55 >= 1 && Game.k22 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true;
		}
		if (Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true;
		}
		if (Game.k33 >= 1 && Game.k44 >= 1 && Game.k55 >= 1 && Game.k66 >= 1 && Game.k33 != 0 && Game.mas_play2_1[9] == 0) {
			flag = true;
		}

		if (flag == true) {
			Game.pl2 [9].GetComponent<TextMesh> ().text = "" + 30;
			Game.summa_pl2 += 30;
			Game.pl2 [9].GetComponent<TextMesh> ().color = Color.black;
			Game.mas_play2_1 [9] = 1;
			for (int i = 0; i < Game.pl2.Length; i++) {
				if (Game.mas_play2_1 [i] == 0) {
					Game.pl2 [i].GetComponent<TextMesh> ().text = "";
				} 
			}
			b2.SetActive (false);
			b1.SetActive (true);
			GameObject.Find ("source").GetComponent<TextMesh> ().text = "";
			flag = false;
			// The collider is enabled here even though box 9 is now filled, whereas Update only
			// does so while the box is open.
			if (Game.l2 [9].GetComponent<BoxCollider2D> ().enabled == false) {
				Game.l2 [9].GetComponent<BoxCollider2D> ().enabled = true;
			}
		} else {
			if (Game.mas_play2_1 [9] != 1) {
				if (Game.l2 [9].GetComponent<BoxCollider2D> ().enabled == false) {
					Game.l2 [9].GetComponent<BoxCollider2D> ().enabled = true;
				}
				Game.pl2 [9].GetComponent<TextMesh> ().text = "" + 0;
				Game.summa_pl2 = Game.summa_pl2;
				Game.pl2 [9].GetComponent<TextMesh> ().color = Color.black;
				Game.mas_play2_1 [9] = 1;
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
