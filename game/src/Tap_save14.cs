/*
 * Records slot 5 of the Game.pl1 cells on mouse release. Only a flag of 0 in Game.mas_play1_1 lets
 * it score: the cell shows Game.n66 times 6, that amount joins Game.summa_pl1 and the flag becomes
 * 1. Both branches blank the remaining unfilled cells, hide b1 and show b2, and the dice are then
 * reset and deactivated.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;
using System.Runtime.Serialization.Json;
using Text = UnityEngine.UI.Text;
using Object = System.Object;
public class Tap_save14 : MonoBehaviour {
	public GameObject t11, dice1, dice2, dice3, dice4, dice5, b1,b2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

	}

	void OnMouseUp(){
		if (Game.mas_play1_1[5] == 0) {
			// For example, n66 = 4 shows 24 and adds 24.
			Game.pl1[5].GetComponent<TextMesh>().text = "" + Game.n66*6;
			Game.summa_pl1 += Game.n66*6;
			Game.pl1[5].GetComponent<TextMesh>().color = Color.black;
			Game.mas_play1_1[5] = 1;
			// Indexes Game.mas_play1_1 with each index of Game.pl1, so that array must be at least
			// as long.
			for (int i = 0; i < Game.pl1.Length; i++) {
				if (Game.mas_play1_1[i] == 0) {
					Game.pl1[i].GetComponent<TextMesh>().text ="" ;
				}
				
			}
			b1.SetActive(false);
			b2.SetActive(true);
			// GameObject.Find returns null when no active object is named source, and this line
			// would then throw.
			GameObject.Find("source").GetComponent<TextMesh>().text = ""; 
		} else if (Game.mas_play1_1[5] != 1) {
			if ((Game.l1[5].GetComponent<BoxCollider2D>().enabled) == false) {
				Game.l1[5].GetComponent<BoxCollider2D>().enabled = true;		}
			Game.pl1[5].GetComponent<TextMesh>().text = "" + 0;
			Game.summa_pl1 += 0;
			Game.pl1[5].GetComponent<TextMesh>().color = Color.black;
			Game.mas_play1_1[5] = 1;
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
