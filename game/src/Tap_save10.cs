/*
 * Handles a tap on player one's score slot 1: if Game.mas_play1_1[1] is 0 it records Game.n22
 * times two, while any value besides 0 and 1 re-enables l1[1]'s collider and records 0. Both
 * scoring paths set the mark to 1, add to summa_pl1, blank unmarked slots and switch b1 off and b2
 * on; every tap then resets and hides the five dice.
 */
using UnityEngine;

public class Tap_save10 : MonoBehaviour {

	public GameObject t11;
	public GameObject dice1;
	public GameObject dice2;
	public GameObject dice3;
	public GameObject dice4;
	public GameObject dice5;

	public GameObject b1;
	public GameObject b2;
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseUp()
	{   
		if (Game.mas_play1_1[1] == 0) {

			Game.pl1[1].GetComponent<TextMesh>().text = "" + (Game.n22 *2);
			Game.summa_pl1 = Game.summa_pl1 + Game.n22 *2;
			Game.pl1[1].GetComponent<TextMesh>().color = Color.black;
			Game. mas_play1_1[1] = 1;
			// Slots still marked 0 lose their shown text, so only recorded scores stay visible.
			for(int i = 0; i<Game.pl1.Length;i++){ 
				if(Game.mas_play1_1[i] == 0) Game.pl1[i].GetComponent<TextMesh>().text = "";
				
			}

			b1.SetActive (false);
			b2.SetActive (true);
			GameObject.Find("source").GetComponent<TextMesh>().text = "";
		} 

		else if (Game.mas_play1_1[1] != 1) {
				if (Game.l1[1].GetComponent<BoxCollider2D> ().enabled == false) {
					Game.l1[1].GetComponent<BoxCollider2D> ().enabled = true;
          		}


					Game.pl1[1].GetComponent<TextMesh>().text = "" + 0;
					Game.summa_pl1 = Game.summa_pl1 + 0;
					Game.pl1[1].GetComponent<TextMesh>().color = Color.black;
					Game. mas_play1_1[1] = 1;
					for(int i = 0; i<Game.pl1.Length;i++){ 
						if(Game.mas_play1_1[i] == 0) Game.pl1[i].GetComponent<TextMesh>().text = "";
					
				}
				
					b1.SetActive (false);
					b2.SetActive (true);
				}
		
		// Dice return to x 0 to 4 in a row, all at dice1's z, before being hidden.
		dice1.transform.localPosition = new Vector3(0,0, dice1.transform.localPosition.z);
		dice2.transform.localPosition = new Vector3(1,0, dice1.transform.localPosition.z);
		dice3.transform.localPosition = new Vector3(2,0, dice1.transform.localPosition.z);
		dice4.transform.localPosition = new Vector3(3,0, dice1.transform.localPosition.z);
		dice5.transform.localPosition = new Vector3(4,0, dice1.transform.localPosition.z);

		dice1.SetActive (false);
		dice2.SetActive (false);
		dice3.SetActive (false);
		dice4.SetActive (false);
		dice5.SetActive (false);
	}
}
