/*
 * Scores slot 7 on a mouse release. It adds Game.source to Game.summa_pl1 when any of k1 to k6 is
 * at least 4, otherwise it writes 0, and in both cases it sets the slot's flag in Game.mas_play1_1
 * to 1. Update re-enables the collider on Game.l1[7] every frame while that flag is not 1. After
 * scoring, cells still flagged 0 are blanked, b1 is hidden and b2 shown, and the dice are returned
 * to a row and hidden.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;
using System.Runtime.Serialization.Json;
using Text = UnityEngine.UI.Text;
using Object = System.Object;
public class Tap_save3 : MonoBehaviour {
	public GameObject t7, dice1, dice2, dice3, dice4, dice5, b1,b2;

	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {

		if (Game.mas_play1_1[7] != 1) {
						if ((Game.l1[7].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;		}
		}
	}
	
	void OnMouseUp(){
		// The test is at least 4, so a count of 5 also passes; for example, k3 = 5 scores
		// Game.source.
		if ((Game.k1 >= 4 || Game.k2 >= 4 || Game.k3 >= 4 || Game.k4 >= 4 || Game.k5 >= 4 || Game.k6 >= 4) && Game.mas_play1_1[7] == 0) {
				Game.pl1[7].GetComponent<TextMesh>().text = "" + (Game.source);
				Game.summa_pl1 += Game.source;
				Game.pl1[7].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[7] = 1;
				for (int i = 0; i < Game.pl1.Length; i++) {
					if (Game.mas_play1_1[i] == 0) {
						Game.pl1[i].GetComponent<TextMesh>().text ="" ;
					}
					
				}
				b1.SetActive(false);
				b2.SetActive(true);
				GameObject.Find("source").GetComponent<TextMesh>().text = ""; 
		} else if (Game.mas_play1_1[7] != 1) {
						if ((Game.l1[7].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;		}
				Game.pl1[7].GetComponent<TextMesh>().text = "" + 0;
				Game.summa_pl1 += 0;
				Game.pl1[7].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[7] = 1;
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
