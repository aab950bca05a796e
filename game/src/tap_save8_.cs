/*
 * Handles a click on box 12. While the box is open and at least one counter from Game.k11 to
 * Game.k66 is above 0, the current value of Game.source2 is written there and added to
 * Game.summa_pl2. When all six counters are 0, an open box is closed with 0 instead. Both paths
 * set Game.mas_play2_1[12] to 1, blank every open box's text and swap b2 for b1. Every click then
 * lines up and hides dice1 to dice5.
 */
using UnityEngine;
using CustomCode;


public class tap_save8_ : MonoBehaviour {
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
		if (Game.mas_play2_1 [12] != 1) {
			if (Game.l2 [12].GetComponent<BoxCollider2D> ().enabled == false) {
				Game.l2 [12].GetComponent<BoxCollider2D> ().enabled = true;
			}
		} 		
	}
	void OnMouseUp () {
		// count
		if ((Game.k11 > 0 || Game.k22 > 0 || Game.k33 > 0 || Game.k44 > 0 || Game.k55 > 0 || Game.k66 > 0) && Game.mas_play2_1 [12] == 0) {

			// The score is whatever Game.source2 holds at the moment of the click; this class
			// never computes or changes it.
			Game.pl2 [12].GetComponent<TextMesh> ().text = "" + Game.source2;
			Game.summa_pl2 += Game.source2;
			Game.pl2 [12].GetComponent<TextMesh> ().color = Color.black;
			Game.mas_play2_1 [12] = 1;
			for (int i = 0; i < Game.pl2.Length; i++) {
				if (Game.mas_play2_1 [i] == 0) {
					Game.pl2 [i].GetComponent<TextMesh> ().text = "";
				} 
			}
			b2.SetActive (false);
			b1.SetActive (true);
			GameObject.Find ("source").GetComponent<TextMesh> ().text = "";
		}else {
			if (Game.mas_play2_1 [12] != 1) {
				if (Game.l2 [12].GetComponent<BoxCollider2D> ().enabled == false) {
					Game.l2 [12].GetComponent<BoxCollider2D> ().enabled = true;
				}
				Game.pl2 [12].GetComponent<TextMesh> ().text = "" + 0;
				Game.summa_pl2 = Game.summa_pl2;
				Game.pl2 [12].GetComponent<TextMesh> ().color = Color.black;
				Game.mas_play2_1 [12] = 1;
				for (int i = 0; i < Game.pl2.Length; i++) {
					if (Game.mas_play2_1 [i] == 0) {
						Game.pl2 [i].GetComponent<TextMesh> ().text = "";
					} 
				}
				b2.SetActive (false);
				b1.SetActive (true);
			} 		
		}
		// Each die goes to x 0 to 4 at y 0, and all five take dice1's z.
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
