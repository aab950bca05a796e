/*
 * Roll button for player two. It mirrors player one's button but uses the "2"-suffixed Game
 * fields, the stop*_ scripts and dice tagged "kosti2". A release with hidden dice starts a turn:
 * it shows the dice, resets the counters and flags all five for rerolling. Up to three rolls per
 * turn then play "mus" and reroll the flagged dice. The roll results go into the same
 * Game.mas_random array that player one uses.
 */
using UnityEngine;

public class but2 : MonoBehaviour {

	int i;
	public MLabel		label;
	public GameObject dice1;
	public GameObject dice2;
	public GameObject dice3;
	public GameObject dice4;
	public GameObject dice5;
	public GameObject b1;
	public GameObject b2;
	// Use this for initialization
	void Start () {	
		dice1.SetActive(false);
		dice2.SetActive(false);
		dice3.SetActive(false);
		dice4.SetActive(false);
		dice5.SetActive(false);

	}

	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseUp(){
		
		// Hidden dice mean the last turn was saved, so the state is reset before the first roll.
		if(dice1.activeSelf==false){
			dice1.SetActive(true);
			dice2.SetActive(true);
			dice3.SetActive(true);
			dice4.SetActive(true);
			dice5.SetActive(true);
			stop_.k=1;
			stop1_.k=1;
			stop2_.k=1;
			stop3_.k=1;
			stop4_.k=1;
			Game.k11=0;
			Game.n111=0;
			Game.k22=0;
			Game.n222=0;
			Game.k33=0;
			Game.n333=0;
			Game.k44=0;
			Game.n444=0;
			Game.k55=0;
			Game.n555=0;
			Game.k66=0;
			Game.n666=0;
			Game.brosok2=0;
			Game.stop2=0;	
			Game.index2=0;	
			Game.source2=0;
			for ( i = 0; i < 5; i++) {
				Game.mas_random_bool2[i]=1;
			}
		}
		
		this.gameObject.transform.localScale =new Vector2(1,0.7f);
		Game.obis2=GameObject.FindGameObjectsWithTag("kosti2");
		// brosok2 limits player two to three rolls per turn.
		if(Game.brosok2<3){
			if(GameObject.Find ("mus").GetComponent<AudioSource>().mute==true)
				GameObject.Find ("mus").GetComponent<AudioSource>().mute=false;
			GameObject.Find ("mus").GetComponent<AudioSource>().Play();
			for ( i = 0; i < 5; i++) {
				// Range(1,7) gives 1 to 6. The values are stored in the shared mas_random, indexed
				// by the die's position.
				if(Game.mas_random_bool2[i]==1)
					Game.mas_random[i]= Random.Range(1,7);
			}
			for ( i = 0; i < Game.obis2.Length; i++) {
				if(Game.mas_random_bool2[i]==1)
					Game.obis2[i].GetComponent<SpriteRenderer>().sprite=Resources.Load("ART-24631/dice"+Game.mas_random[i],typeof(Sprite)) as Sprite;
			}
			Game.brosok2++;
		}
		
	}
	void OnMouseDown(){
		
		// Shrinks the button while it is held; the release restores (1, 0.7).
		this.gameObject.transform.localScale =new Vector2(0.9f,0.6f);
		label.renderer.sortingLayerName = "ui";
		label.renderer.sortingOrder = 2;
	}
}
