/*
 * Roll button for player one. A release while the dice are hidden starts a turn: it shows the
 * dice, sets each stop script's k to 1, zeroes the Game counters and marks all five dice for
 * rerolling. Then, up to three rolls per turn, it plays "mus" and rerolls each flagged die. It
 * also sets each die's sprite from the resources folder. Pressing squeezes the button, and
 * releasing restores its size.
 */
using UnityEngine;

public class but1 : MonoBehaviour {
	int i;
	public MLabel		label;
	public GameObject dice1;
	public GameObject dice2;
	public GameObject dice3;
	public GameObject dice4;
	public GameObject dice5;
	public GameObject b2;
	public GameObject b1;


	// Use this for initialization
	void Start () {	
		dice1.SetActive(false);
		dice2.SetActive(false);
		dice3.SetActive(false);
		dice4.SetActive(false);
		dice5.SetActive(false);
		GameObject.Find ("mus").GetComponent<AudioSource>().mute=true;
	}

	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseUp(){
	
		// Hidden dice mark a new turn, because the row-saving scripts hide all five dice after a
		// score.
		if(dice1.activeSelf==false){
			dice1.SetActive(true);
			dice2.SetActive(true);
			dice3.SetActive(true);
			dice4.SetActive(true);
			dice5.SetActive(true);
			stop.k=1;
			stop1.k=1;
			stop2.k=1;
			stop3.k=1;
			stop4.k=1;
			Game.k1=0;
			Game.n11=0;
			Game.k2=0;
			Game.n22=0;
			Game.k3=0;
			Game.n33=0;
			Game.k4=0;
			Game.n44=0;
			Game.k5=0;
			Game.n55=0;
			Game.k6=0;
			Game.n66=0;
			Game.brosok=0;
			Game.stop=0;
			Game.index=0;
			Game.source=0;
			for ( i = 0; i < 5; i++) {
				Game.mas_random_bool[i]=1;
			}
		}

			this.gameObject.transform.localScale =new Vector2(1,0.7f);
			Game.obis=GameObject.FindGameObjectsWithTag("kosti");
		// brosok counts rolls in this turn, so the third release is the last one that rolls.
		if(Game.brosok<3){
			// Only the unmute depends on this check; Play runs on every allowed roll.
			if(GameObject.Find ("mus").GetComponent<AudioSource>().mute==true)
				GameObject.Find ("mus").GetComponent<AudioSource>().mute=false;
				GameObject.Find ("mus").GetComponent<AudioSource>().Play();
			for ( i = 0; i < 5; i++) {
				// Random.Range with int arguments excludes its upper bound, so each rerolled die
				// gets 1 to 6.
				if(Game.mas_random_bool[i]==1)
					Game.mas_random[i]= Random.Range(1,7);
				}
			for ( i = 0; i < Game.obis.Length; i++) {
				// A die whose flag is not 1 keeps its sprite and its value in mas_random.
				if(Game.mas_random_bool[i]==1)
					Game.obis[i].GetComponent<SpriteRenderer>().sprite=Resources.Load("ART-24631/dice"+Game.mas_random[i],typeof(Sprite)) as Sprite;
			}
			Game.brosok++;
		}
		
	}
	void OnMouseDown(){
		
		// Pressed size; OnMouseUp sets it back to (1, 0.7).
		this.gameObject.transform.localScale =new Vector2(0.9f,0.6f);
		label.renderer.sortingLayerName = "ui";
		label.renderer.sortingOrder = 2;
	}
}
