/*
 * Update re-enables the collider on Game.l1[9] each frame while slot 9's flag in Game.mas_play1_1
 * is not 1. On mouse release, the chain of tests sets the field flag only if that slot flag is 0.
 * The later block scores 30 when flag is true, or writes 0 for an unfilled slot. Either way the
 * slot's flag becomes 1, unfilled cells are blanked and b1 gives way to b2. The dice are put back
 * in a row and hidden on every release.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;
using System.Runtime.Serialization.Json;
using Text = UnityEngine.UI.Text;
using Object = System.Object;

/// <summary>
/// Scoring button for slot 9, small straight: a flat 30 when four faces in a row each appear.
/// </summary>
public class Tap_save6 : MonoBehaviour {
	public GameObject t7, dice1, dice2, dice3, dice4, dice5, b1,b2;
	/// <summary>
	/// Lives across clicks, so the scoring branch resets it to false after use.
	/// </summary>
	private bool flag = false;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Game.mas_play1_1[9] != 1) {
						if ((Game.l1[9].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;		}
		}
		
	}
	
	void OnMouseUp(){
		// Ten branches check ten chosen sets of four faces. The runs 1-4, 2-5 and 3-6 need a count
		// of at least 1, so a roll such as 1,2,3,4,4 scores 30; the other sets need a count of
		// exactly 1 and, last, the face that closes their gap.
		if (Game.k1 >= 1 && Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && Game.k1 != 0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k5 == 1 && Game.k4 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k6 == 1 && Game.k4 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k3 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k3 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k2 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k2 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && Game.k5 >= 1 && Game.k2 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k5 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}else if (Game.k3 >= 1 && Game.k4 >= 1 && Game.k5 >= 1 && Game.k6 >= 1 && Game.k3 !=0 && Game.mas_play1_1[9] == 0) {
			flag = true;
		}

		
		// Only a slot flag of 0 could set flag, so a filled slot never scores twice here.
		if (flag == true) {
			Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
			Game.summa_pl1 += 30;
			Game.pl1[9].GetComponent<TextMesh>().color = Color.black;
			Game.mas_play1_1[9] = 1;
			for (int i = 0; i < Game.pl1.Length; i++) {
				if (Game.mas_play1_1[i] == 0) {
					Game.pl1[i].GetComponent<TextMesh>().text ="" ;
				}
				
			}
			b1.SetActive(false);
			b2.SetActive(true);
			GameObject.Find("source").GetComponent<TextMesh>().text = ""; 
			flag = false;
		} else if (Game.mas_play1_1[9] != 1) {
						if ((Game.l1[9].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;		}
				Game.pl1[9].GetComponent<TextMesh>().text = "" + 0;
				Game.summa_pl1 += 0;
				Game.pl1[9].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[9] = 1;
				for (int i = 0; i < Game.pl1.Length; i++) {
					if (Game.mas_play1_1[i] == 0) {
						Game.pl1[i].GetComponent<TextMesh>().text ="" ;
					}
					
				}
			b1.SetActive(false);
			b2.SetActive(true);
		}
		// Reached after either branch or neither; every die takes dice1's z, so the five sit at x
		// 0 to 4 on one depth before being deactivated.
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
