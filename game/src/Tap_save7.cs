/*
 * Scores row 13 of player one's table. While that row is unclaimed, Update keeps its collider in
 * Game.l1 enabled. On release, it writes 100 into Game.pl1[13] and adds it to summa_pl1 when row
 * 11 is claimed and any face count k1–k6 is at least five. Otherwise it writes 0 if row 13 is
 * still open. Whenever it scores, it marks the row in mas_play1_1, blanks the previews of
 * unclaimed rows and swaps b1 for b2. Either way, the five dice are then lined up and hidden.
 */
using UnityEngine;

public class Tap_save7 : MonoBehaviour {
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
		// A value of 1 in mas_play1_1 means claimed, so setting it below also stops this
		// re-enabling.
		if(Game.mas_play1_1[13]!=1){
			if(Game.l1[13].GetComponent<BoxCollider2D>().enabled==false)
			Game.l1[13].GetComponent<BoxCollider2D>().enabled=true;
		}
	}
	void OnMouseUp(){

		// 100 points only if row 11 is already claimed, row 13 is still open and five of a kind is
		// held again.
		if(Game.mas_play1_1[11]==1 && Game.mas_play1_1[13]==0 && (Game.k1>=5 || Game.k2>=5 || Game.k3>=5 || Game.k4>=5 || Game.k5>=5 || Game.k6>=5)){
			Game.pl1[13].GetComponent<TextMesh>().text=""+100;
			Game.summa_pl1+=100;
			Game.pl1[13].GetComponent<TextMesh>().color = Color.black;
			Game.mas_play1_1[13]=1;
			// Only unclaimed rows are blanked, so claimed scores stay visible.
			for (int i = 0; i < Game.pl1.Length; i++) {
				if(Game.mas_play1_1[i]==0)
					Game.pl1[i].GetComponent<TextMesh>().text=""+"";
			}
			b1.SetActive(false);
			b2.SetActive(true);
			GameObject.Find("source").GetComponent<TextMesh>().text=""+"";
		}else{
			// If row 13 is already claimed, neither branch scores anything, but the dice are still
			// reset below.
			if(Game.mas_play1_1[13]!=1){
				if(Game.l1[13].GetComponent<BoxCollider2D>().enabled==false)
					Game.l1[13].GetComponent<BoxCollider2D>().enabled=true;
				
				Game.pl1[13].GetComponent<TextMesh>().text=""+0;
				Game.summa_pl1=Game.summa_pl1;
				Game.pl1[13].GetComponent<TextMesh>().color = Color.black;
				Game.mas_play1_1[13]=1;
				for (int i = 0; i < Game.pl1.Length; i++) {
					if(Game.mas_play1_1[i]==0)
						Game.pl1[i].GetComponent<TextMesh>().text=""+"";
				}
				b1.SetActive(false);
				b2.SetActive(true);
			}
		}
		// The dice return to x = 0..4 at y 0, and all of them take dice1's z. They are hidden
		// until the next roll.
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
