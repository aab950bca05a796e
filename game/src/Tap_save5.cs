/*
 * Scores slot 8 on mouse release with a flat 25 when one of k1 to k6 equals exactly 3 and a
 * different one equals exactly 2, and with 0 otherwise. Either branch runs only while the slot's
 * flag in Game.mas_play1_1 is not 1 and then sets it to 1, so the slot is filled once. Update
 * keeps the collider on Game.l1[8] enabled each frame until then. Both branches blank the text of
 * cells still flagged 0 and swap b1 for b2, and the dice are reset on every release.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;
using System.Runtime.Serialization.Json;
using Text = UnityEngine.UI.Text;
using Object = System.Object;
public class Tap_save5 : MonoBehaviour {
	public GameObject t7, dice1, dice2, dice3, dice4, dice5, b1,b2;
	private bool flag = false;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {

		if (Game.mas_play1_1[8] != 1) {
						if ((Game.l1[8].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;		}
		}
		
	}
	
	void OnMouseUp(){
		// The thirty terms pair each count at 3 with each other count at 2. For example, k2 = 3
		// with k5 = 2 scores 25, while k2 = 5, or k2 = 3 with k5 = 1 and k6 = 1, does not.
		if ((Game.k1 == 3 && Game.k2 == 2 || Game.k1 == 3 && Game.k3 == 2 || Game.k1 == 3 && Game.k4 == 2 || Game.k1 == 3 && Game.k5 == 2 || Game.k1 == 3 && Game.k6 == 2 || Game.k2 == 3 && Game.k1 == 2 || Game.k2 == 3 && Game.k3 == 2 || Game.k2 == 3 && Game.k4 == 2 || Game.k2 == 3 && Game.k5 == 2 || Game.k2 == 3 && Game.k6 == 2 || Game.k3 == 3 && Game.k1 == 2 || Game.k3 == 3 && Game.k2 == 2 || Game.k3 == 3 && Game.k4 == 2 || Game.k3 == 3 && Game.k5 == 2 || Game.k3 == 3 && Game.k6 == 2 || Game.k4 == 3 && Game.k1 == 2 || Game.k4 == 3 && Game.k2 == 2 || Game.k4 == 3 && Game.k3 == 2 || Game.k4 == 3 && Game.k5 == 2 || Game.k4 == 3 && Game.k6 == 2 || Game.k5 == 3 && Game.k1 == 2 || Game.k5 == 3 && Game.k2 == 2 || Game.k5 == 3 && Game.k3 == 2 || Game.k5 == 3 && Game.k4 == 2 || Game.k5 == 3 && Game.k6 == 2 || Game.k6 == 3 && Game.k1 == 2 || Game.k6 == 3 && Game.k2 == 2 || Game.k6 == 3 && Game.k3 == 2 || Game.k6 == 3 && Game.k4 == 2 || Game.k6 == 3 && Game.k5 == 2) && Game.mas_play1_1[8] == 0) {
			Game.pl1[8].GetComponent<TextMesh>().text = "" + 25;
			Game.summa_pl1 += 25;
			Game.pl1[8].GetComponent<TextMesh>().color = Color.black;
			Game.mas_play1_1[8] = 1;
			for (int i = 0; i < Game.pl1.Length; i++) {
				if (Game.mas_play1_1[i] == 0) {
					Game.pl1[i].GetComponent<TextMesh>().text ="" ;
				}
				
			}
			b1.SetActive(false);
			b2.SetActive(true);
			GameObject.Find("source").GetComponent<TextMesh>().text = ""; 
		} else if (Game.mas_play1_1[8] != 1) {
						if ((Game.l1[8].GetComponent<BoxCollider2D>().enabled) == false) {
			Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;		}
				Game.pl1[8].GetComponent<TextMesh>().text = "" + 0;
				Game.summa_pl1 += 0;
				Game.pl1[8].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[8] = 1;
				for (int i = 0; i < Game.pl1.Length; i++) {
					if (Game.mas_play1_1[i] == 0) {
						Game.pl1[i].GetComponent<TextMesh>().text ="" ;
					}
					
				}
			b1.SetActive(false);
			b2.SetActive(true);
		}
		// Runs even when neither branch did anything.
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
