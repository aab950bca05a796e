/*
 * Scores row 0 of player one's table. While the row is open, a release writes Game.n11 into
 * Game.pl1[0] and adds it to summa_pl1. It then marks the row in mas_play1_1, blanks the previews
 * of unclaimed rows, swaps b1 for b2 and clears the "source" label. The five dice are lined up and
 * hidden after every release. Update does nothing here.
 */
using UnityEngine;

public class Tap_save9 : MonoBehaviour {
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
	}
	void OnMouseUp(){

		// The row is open only while its flag in mas_play1_1 is 0; a 1 marks it as claimed.
		if(Game.mas_play1_1[0]==0){
			Game.pl1[0].GetComponent<TextMesh>().text=""+Game.n11;
			Game.summa_pl1+=Game.n11;
			Game.pl1[0].GetComponent<TextMesh>().color = Color.black;
			Game.mas_play1_1[0]=1;
			for (int i = 0; i < Game.pl1.Length; i++) {
				if(Game.mas_play1_1[i]==0)
					Game.pl1[i].GetComponent<TextMesh>().text=""+"";
			}
			b1.SetActive(false);
			b2.SetActive(true);
			GameObject.Find("source").GetComponent<TextMesh>().text=""+"";
		}else{
			// This branch runs only when the flag is neither 0 nor 1.
			if (Game.mas_play1_1[0]!=1)
			{
				if(Game.l1[0].GetComponent<BoxCollider2D>().enabled==false)
					Game.l1[0].GetComponent<BoxCollider2D>().enabled=true;
				
				Game.pl1[0].GetComponent<TextMesh>().text=""+0;
				Game.summa_pl1=Game.summa_pl1;
				Game.pl1[0].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[0]=1;
				for (int i = 0; i < Game.pl1.Length; i++) {
					if(Game.mas_play1_1[i]==0)
						Game.pl1[i].GetComponent<TextMesh>().text=""+"";
				}
				b1.SetActive(false);
				b2.SetActive(true);
			}
		}
		// Every release, even one on a claimed row, puts the dice back at x = 0..4 with dice1's z
		// and hides them.
		dice1.transform.localPosition=new Vector3(0,0,dice1.transform.localPosition.z);
		dice2.transform.localPosition=new Vector3(1,0,dice1.transform.localPosition.z);
		dice3.transform.localPosition=new Vector3(2,0,dice1.transform.localPosition.z);
		dice4.transform.localPosition=new Vector3(3,0,dice1.transform.localPosition.z);
		dice5.transform.localPosition=new Vector3(4,0,dice1.transform.localPosition.z);
		dice1.SetActive(false);
		dice2.SetActive(false);
		dice3.SetActive(false);
		dice4.SetActive(false);
		dice5.SetActive(false);
		
	}
}
