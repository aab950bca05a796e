/*
 * Update keeps the collider on Game.l1[6] enabled each frame until slot 6's flag in
 * Game.mas_play1_1 becomes 1. A release over this object then scores the slot once. Either branch
 * sets the flag to 1, blanks the text of every cell still at 0 and swaps b1 for b2, and only the
 * scoring branch clears the source text. The five dice are put back in a row and deactivated on
 * every release.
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
/// Scoring button for slot 6, three of a kind: Game.source when any face count k1..k6 is at least
/// 3, otherwise zero.
/// </summary>
public class Tap_save2 : MonoBehaviour {
	public GameObject t7, dice1, dice2, dice3, dice4, dice5, b1,b2;

	// Use this for initialization
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {
		if (Game.mas_play1_1[6] != 1) {
					if ((Game.l1[6].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;		}
		}

	}

	void OnMouseUp(){
		// With k4 = 3 or k2 = 5 the test passes; an already filled slot fails both branches and
		// only the dice are reset.
		if ((Game.k1 >= 3 || Game.k2 >= 3 || Game.k3 >= 3 || Game.k4 >= 3 || Game.k5 >= 3 || Game.k6 >= 3) && Game.mas_play1_1[6] == 0) {
				// For example, Game.source = 11 shows and adds 11.
				Game.pl1[6].GetComponent<TextMesh>().text = "" + Game.source;
				Game.summa_pl1 += Game.source;
				Game.pl1[6].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[6] = 1;
				for (int i = 0; i < Game.pl1.Length; i++) {
					if (Game.mas_play1_1[i] == 0) {
						Game.pl1[i].GetComponent<TextMesh>().text ="" ;
					}
					
				}
				b1.SetActive(false);
				b2.SetActive(true);
				GameObject.Find("source").GetComponent<TextMesh>().text = ""; 
		} else if (Game.mas_play1_1[6] != 1) {
						if ((Game.l1[6].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;		}
				Game.pl1[6].GetComponent<TextMesh>().text = "" + 0;
				Game.summa_pl1 += 0;
				Game.pl1[6].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[6] = 1;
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
