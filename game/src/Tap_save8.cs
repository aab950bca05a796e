/*
 * Scores row 12 of player one's table with the current Game.source value. This happens when any
 * face count k1–k6 is positive and the row is open. If that check fails and the row is still open,
 * the row takes 0 instead. Update keeps row 12's collider in Game.l1 enabled until the row is
 * claimed. Scoring marks the row in mas_play1_1, blanks the previews of unclaimed rows and swaps
 * b1 for b2. Afterwards the five dice are lined up and hidden either way.
 */
using UnityEngine;

public class Tap_save8 : MonoBehaviour {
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
		if(Game.mas_play1_1[12]!=1){
			if(Game.l1[12].GetComponent<BoxCollider2D>().enabled==false)
				Game.l1[12].GetComponent<BoxCollider2D>().enabled=true;
		}
	}
	void OnMouseUp(){

		// A positive face count shows that dice are on the table. With all counts zero, the open
		// row is closed with a zero score instead.
		if((Game.k1>0 || Game.k2>0 || Game.k3>0 || Game.k4>0 || Game.k5>0 || Game.k6>0) && Game.mas_play1_1[12]==0){
				Game.pl1[12].GetComponent<TextMesh>().text=""+Game.source;
				Game.summa_pl1+=Game.source;
				Game.pl1[12].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[12]=1;
				// Text is cleared only where mas_play1_1 is still 0, so filled rows keep their
				// numbers.
				for (int i = 0; i < Game.pl1.Length; i++) {
					if(Game.mas_play1_1[i]==0)
						Game.pl1[i].GetComponent<TextMesh>().text=""+"";
				}
				b1.SetActive(false);
				b2.SetActive(true);
				// Clears the shared "source" label after a real score; the zero branch leaves it
				// as it is.
				GameObject.Find("source").GetComponent<TextMesh>().text=""+"";
		}else{
			if (Game.mas_play1_1[12]!=1)
			{
				if(Game.l1[12].GetComponent<BoxCollider2D>().enabled==false)
					Game.l1[12].GetComponent<BoxCollider2D>().enabled=true;
				
				Game.pl1[12].GetComponent<TextMesh>().text=""+0;
				Game.summa_pl1=Game.summa_pl1;
				Game.pl1[12].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[12]=1;
				for (int i = 0; i < Game.pl1.Length; i++) {
					if(Game.mas_play1_1[i]==0)
						Game.pl1[i].GetComponent<TextMesh>().text=""+"";
				}
				b1.SetActive(false);
				b2.SetActive(true);
			}
		}	
		// The dice are lined up at x = 0..4, all at dice1's z, and hidden whatever branch ran.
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
