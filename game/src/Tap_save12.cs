/*
 * Scores slot 3 of the Game.pl1 cells on a mouse release over this object. While the slot's flag
 * in Game.mas_play1_1 is 0, it writes Game.n44 times 4, adds the same amount to Game.summa_pl1 and
 * sets the flag to 1, so a later click cannot score it again. It then blanks the text of every
 * cell whose flag is still 0, hides b1, shows b2 and clears the object named source. The dice are
 * reset on every release, whichever branch ran.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;
using System.Runtime.Serialization.Json;
using Text = UnityEngine.UI.Text;
using Object = System.Object;
public class Tap_save12 : MonoBehaviour {
	public GameObject t11, dice1, dice2, dice3, dice4, dice5, b1,b2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseUp(){
		if (Game.mas_play1_1[3] == 0) {
			// For example, n44 = 3 shows 12 and adds 12 to the total.
			Game.pl1[3].GetComponent<TextMesh>().text = "" + Game.n44*4;
			Game.summa_pl1 += Game.n44*4;
			Game.pl1[3].GetComponent<TextMesh>().color = Color.black;
			Game.mas_play1_1[3] = 1;
				for (int i = 0; i < Game.pl1.Length; i++) {
					if (Game.mas_play1_1[i] == 0) {
						Game.pl1[i].GetComponent<TextMesh>().text ="" ;
					}

				}
			b1.SetActive(false);
			b2.SetActive(true);
			GameObject.Find("source").GetComponent<TextMesh>().text = ""; 
		} else if (Game.mas_play1_1[3] != 1) {
						if ((Game.l1[3].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[3].GetComponent<BoxCollider2D>().enabled = true;		}
				Game.pl1[3].GetComponent<TextMesh>().text = "" + 0;
				Game.summa_pl1 += 0;
				Game.pl1[3].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[3] = 1;
										for (int i = 0; i < Game.pl1.Length; i++) {
					if (Game.mas_play1_1[i] == 0) {
						Game.pl1[i].GetComponent<TextMesh>().text ="" ;
					}
				}
			b1.SetActive(false);
			b2.SetActive(true);
		}
		dice1.transform.localPosition = new Vector3(0f, 0f, dice1.transform.localPosition.z);
		dice2.transform.localPosition = new Vector3(1f, 0f, dice1.transform.localPosition.z);
		dice3.transform.localPosition = new Vector3(2f, 0f, dice1.transform.localPosition.z);
		dice4.transform.localPosition = new Vector3(3f, 0f, dice1.transform.localPosition.z);
		dice5.transform.localPosition = new Vector3(4f, 0f, dice1.transform.localPosition.z);
		dice1.SetActive (false);
		dice2.SetActive (false);
		dice3.SetActive (false);
		dice4.SetActive (false);
		dice5.SetActive (false);
	}
}
