/*
 * Each die carrying this script switches between held and not held when clicked, and every frame
 * it turns the held dice into score previews in a row of slots. A click adds or removes the die's
 * face in shared counters on Game: the running sum source, the per-face counts k1-k6 and n11-n66,
 * and the ordered face list mas_play1. It also moves the die to or from a held position. Update
 * reads those counters and, for each slot whose mas_play1_1 entry is 0, enables the slot's
 * collider and writes its score into the slot's TextMesh and into the object named "source".
 */
using UnityEngine;

public class stop2 : MonoBehaviour {
	
	/// <summary>
	/// Static, so one toggle is shared by every die with this script: a click on any of them reads
	/// and flips the same value, and 1 selects the hold branch of OnMouseUp.
	/// </summary>
	public static int k=1;
	bool f;
	int flag;
	public static int[] mas_bool;      
	/// <summary>
	/// Local position saved when this die is held and restored when it is released; it belongs to
	/// the instance, so it stays a zero vector until this die's first hold.
	/// </summary>
	Vector3 p1;



	/// <summary>
	/// Runs once per instance, so with several dice each one replaces mas_bool with a new zeroed
	/// array of five and sets the shared k back to 1.
	/// </summary>
	void Start(){
		mas_bool = new int[5];
		k = 1;
	}


	/// <summary>
	/// Recomputes every preview each frame from the static counters, so every instance writes the
	/// same texts. Several blocks write the "source" text in order, so the last write in the frame
	/// is the one shown. Example: with 5,5,5,5,5 held and all slots open, slot 11 writes 50, but
	/// slot 12 and then slot 4 write the sum 25, so "source" reads 25.
	/// </summary>
	void Update () {	
		// Three or more of one face. The preview is the held sum, so 5,5,5 gives 15.
		if(Game.k1>=3 || Game.k2>=3 || Game.k3>=3 || Game.k4>=3 || Game.k5>=3 || Game.k6>=3) 
		{ 
			// Slot 6 is touched only while its mas_play1_1 entry is 0. The collider is enabled
			// here and in the else branch alike, so the face counts decide only whether a preview
			// is written, not whether the slot can be clicked.
			if(Game.mas_play1_1[6]==0) {
				if(!Game.l1[6].GetComponent<BoxCollider2D>().enabled)  { Game.l1[6].GetComponent<BoxCollider2D>().enabled = true; }
				Game.pl1[6].GetComponent<TextMesh>().text=""+Game.source;
				GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source;
			}
		}
		else {
			// This branch writes no text, so an earlier preview left in pl1[6] is not cleared
			// here.
			if(Game.mas_play1_1[6]==0) 	if(!Game.l1[6].GetComponent<BoxCollider2D>().enabled)  { Game.l1[6].GetComponent<BoxCollider2D>().enabled = true; }
		}
		// Slot 7 shows the same held-sum preview as slot 6, but needs four of one face and leaves
		// the "source" text alone. Example: 3,3,3,3,6 previews 18.
		if(Game.k1>=4 || Game.k2>=4 || Game.k3>=4 || Game.k4>=4 || Game.k5>=4 || Game.k6>=4) 
		{ 
			if(Game.mas_play1_1[7]==0) { 
				if(!Game.l1[7].GetComponent<BoxCollider2D>().enabled)  { Game.l1[7].GetComponent<BoxCollider2D>().enabled = true; }
				Game.pl1[7].GetComponent<TextMesh>().text=""+Game.source; 
			}
		}
		else {
			if(Game.mas_play1_1[7]==0) 	if(!Game.l1[7].GetComponent<BoxCollider2D>().enabled)  { Game.l1[7].GetComponent<BoxCollider2D>().enabled = true; }
		}
		// Slot 11 gets a fixed 50 as soon as any one face is held five times, for example
		// 4,4,4,4,4.
		if(Game.k1>=5 || Game.k2>=5 || Game.k3>=5 || Game.k4>=5 || Game.k5>=5 || Game.k6>=5) 
		{ 
			if(Game.mas_play1_1[11]==0) { 
				if(!Game.l1[11].GetComponent<BoxCollider2D>().enabled)  { Game.l1[11].GetComponent<BoxCollider2D>().enabled = true; }
				Game.pl1[11].GetComponent<TextMesh>().text=""+50; GameObject.Find("source").GetComponent<TextMesh>().text= ""+50;
			}
		} 
		else {
			if(Game.mas_play1_1[11]==0) 	if(!Game.l1[11].GetComponent<BoxCollider2D>().enabled)  { Game.l1[11].GetComponent<BoxCollider2D>().enabled = true; }
		}
		// Slot 13 opens only once slot 11's entry is 1 and its own is still 0; slot 11's block
		// above then writes nothing, so the 100 here is the only preview for five of a kind.
		if(Game.k1>=5 || Game.k2>=5 || Game.k3>=5 || Game.k4>=5 || Game.k5>=5 || Game.k6>=5) 
		{ 
			if(Game.mas_play1_1[11]==1 && Game.mas_play1_1[13]==0) { 
				if(!Game.l1[13].GetComponent<BoxCollider2D>().enabled)  { Game.l1[13].GetComponent<BoxCollider2D>().enabled = true; }
				Game.pl1[13].GetComponent<TextMesh>().text=""+100; GameObject.Find("source").GetComponent<TextMesh>().text= ""+100;
			}
		}
		// Slot 12 previews the plain sum whenever at least one die is held. It has no else branch,
		// so its collider is enabled only here, once a die is held.
		if(Game.k1>0 || Game.k2>0 || Game.k3>0 || Game.k4>0 || Game.k5>0 || Game.k6>0) 
		{ 
			if(Game.mas_play1_1[12]==0) { 
				if(!Game.l1[12].GetComponent<BoxCollider2D>().enabled)  { Game.l1[12].GetComponent<BoxCollider2D>().enabled = true; }
				Game.pl1[12].GetComponent<TextMesh>().text=""+Game.source; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source;
			}
		}


		// A run of five faces, 1-5 or 2-6, each held once, gives 40. Each branch names five faces
		// and, last, the face that makes them a run, so a gapped set never matches.
		if((Game.k1==1 && Game.k2==1 && Game.k3==1 && Game.k4==1 && Game.k5==1 &&  Game.k5!=0)  && Game.mas_play1_1[10]==0) {   
			// The first matching branch of this else-if chain wins, and each one writes the same
			// 40, so branch order does not change what is shown. Example: 2,3,4,5,6 sets k2 to k6
			// to 1, fails every branch that needs k1, and matches the last one.
			if(!Game.l1[10].GetComponent<BoxCollider2D>().enabled)  { Game.l1[10].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[10].GetComponent<TextMesh>().text=""+40; GameObject.Find("source").GetComponent<TextMesh>().text= ""+40;
		}
		else if((Game.k1==1 && Game.k2==1 && Game.k3==1 && Game.k4==1 && Game.k6==1 &&  Game.k5!=0)  && Game.mas_play1_1[10]==0) {   
			if(!Game.l1[10].GetComponent<BoxCollider2D>().enabled)  { Game.l1[10].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[10].GetComponent<TextMesh>().text=""+40; GameObject.Find("source").GetComponent<TextMesh>().text= ""+40;
		}
		else if((Game.k1==1 && Game.k2==1 && Game.k3==1 && Game.k5==1 && Game.k6==1 && Game.k4!=0)  && Game.mas_play1_1[10]==0) {   
			if(!Game.l1[10].GetComponent<BoxCollider2D>().enabled)  { Game.l1[10].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[10].GetComponent<TextMesh>().text=""+40; GameObject.Find("source").GetComponent<TextMesh>().text= ""+40;
		}
		else if((Game.k1==1 && Game.k2==1 && Game.k4==1 && Game.k5==1 && Game.k6==1 && Game.k3!=0)  && Game.mas_play1_1[10]==0) {   
			if(!Game.l1[10].GetComponent<BoxCollider2D>().enabled)  { Game.l1[10].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[10].GetComponent<TextMesh>().text=""+40; GameObject.Find("source").GetComponent<TextMesh>().text= ""+40;
		}
		else if((Game.k1==1 && Game.k3==1 && Game.k4==1 && Game.k5==1 && Game.k6==1 && Game.k2!=0)  && Game.mas_play1_1[10]==0) {   
			if(!Game.l1[10].GetComponent<BoxCollider2D>().enabled)  { Game.l1[10].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[10].GetComponent<TextMesh>().text=""+40; GameObject.Find("source").GetComponent<TextMesh>().text= ""+40;
		}
		else if((Game.k2==1 && Game.k3==1 && Game.k4==1 && Game.k5==1 && Game.k6==1 && Game.k5!=0)  && Game.mas_play1_1[10]==0) {   
			if(!Game.l1[10].GetComponent<BoxCollider2D>().enabled)  { Game.l1[10].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[10].GetComponent<TextMesh>().text=""+40; GameObject.Find("source").GetComponent<TextMesh>().text= ""+40;
		}
		else {
			// No run of five: only the collider is enabled, and the slot's text is left as it was.
			if(Game.mas_play1_1[10]==0) 	if(!Game.l1[10].GetComponent<BoxCollider2D>().enabled)  { Game.l1[10].GetComponent<BoxCollider2D>().enabled = true; }
		}




		// One face held exactly three times and another exactly twice, which uses all five dice.
		// Example: 2,2,2,6,6 sets k2=3 and k6=2, matches (k2==3 && k6==2) and previews 25. Five of
		// a kind never matches, because the counts must be exact.
		if((Game.k1==3 && Game.k2==2) || (Game.k1==3 && Game.k3==2) || (Game.k1==3 && Game.k4==2) || (Game.k1==3 && Game.k5==2) || (Game.k1==3 && Game.k6==2) 
			|| (Game.k2==3 && Game.k1==2) || (Game.k2==3 && Game.k3==2) || (Game.k2==3 && Game.k4==2) || (Game.k2==3 && Game.k5==2) || (Game.k2==3 && Game.k6==2) 
			|| (Game.k3==3 && Game.k1==2) || (Game.k3==3 && Game.k2==2) || (Game.k3==3 && Game.k4==2) || (Game.k3==3 && Game.k5==2) || (Game.k3==3 && Game.k6==2) 
			|| (Game.k4==3 && Game.k1==2) || (Game.k4==3 && Game.k2==2) || (Game.k4==3 && Game.k3==2) || (Game.k4==3 && Game.k5==2) || (Game.k4==3 && Game.k6==2) 
			|| (Game.k5==3 && Game.k1==2) || (Game.k5==3 && Game.k2==2) || (Game.k5==3 && Game.k3==2) || (Game.k5==3 && Game.k4==2) || (Game.k5==3 && Game.k6==2) 
			|| (Game.k6==3 && Game.k1==2) || (Game.k6==3 && Game.k2==2) || (Game.k6==3 && Game.k3==2) || (Game.k6==3 && Game.k4==2) || (Game.k6==3 && Game.k5==2) )  
		{ 
			if(Game.mas_play1_1[8]==0) {  
				if(!Game.l1[8].GetComponent<BoxCollider2D>().enabled)  { Game.l1[8].GetComponent<BoxCollider2D>().enabled = true; }
				Game.pl1[8].GetComponent<TextMesh>().text=""+25; GameObject.Find("source").GetComponent<TextMesh>().text= ""+25; 
			}
		}
		else {
			if(Game.mas_play1_1[8]==0) 	if(!Game.l1[8].GetComponent<BoxCollider2D>().enabled)  { Game.l1[8].GetComponent<BoxCollider2D>().enabled = true; }
		}

		// A run of four faces gives 30. The runs 1-4, 2-5 and 3-6 need each face held at least
		// once; the other branches name four faces held once and, last, the face that closes their
		// gap.
		if((Game.k1>=1 && Game.k2>=1 && Game.k3>=1 && Game.k4>=1 &&  Game.k1!=0)  && Game.mas_play1_1[9]==0) {   
			// Only the branches written with >= accept a doubled face. Example: 3,4,5,6,6 gives
			// k3, k4 and k5 of 1 and k6 of 2. It fails every branch that needs k1 or k2, reaches
			// the last branch and previews 30.
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k1==1 && Game.k2==1 && Game.k3==1 && Game.k5==1 &&  Game.k4!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k1==1 && Game.k2==1 && Game.k3==1 && Game.k6==1 &&  Game.k4!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k1==1 && Game.k2==1 && Game.k4==1 && Game.k5==1 &&  Game.k3!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k1==1 && Game.k2==1 && Game.k4==1 && Game.k6==1 &&  Game.k3!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k1==1 && Game.k3==1 && Game.k4==1 && Game.k5==1 &&  Game.k2!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k1==1 && Game.k3==1 && Game.k4==1 && Game.k6==1 &&  Game.k2!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k2>=1 && Game.k3>=1 && Game.k4>=1 && Game.k5>=1 &&  Game.k2!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k2==1 && Game.k3==1 && Game.k4==1 && Game.k6==1 &&  Game.k5!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}
		else if((Game.k3>=1 && Game.k4>=1 && Game.k5>=1 && Game.k6>=1 &&  Game.k3!=0)  && Game.mas_play1_1[9]==0) {   
			if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
			Game.pl1[9].GetComponent<TextMesh>().text=""+30; GameObject.Find("source").GetComponent<TextMesh>().text= ""+30;
		}

		else {
			// No run of four: the collider is enabled and the text is left as it was.
			if(Game.mas_play1_1[9]==0) 	if(!Game.l1[9].GetComponent<BoxCollider2D>().enabled)  { Game.l1[9].GetComponent<BoxCollider2D>().enabled = true; }
		}


		// Slots 0 to 5 hold the single-face totals, the count times the face value. Example: two
		// fours held make n44 2, so pl1[3] shows 8. When the count is 0 the slot text is cleared,
		// unlike the combination slots above. Any nonzero count here rewrites "source" with the
		// running sum, replacing a combination value written earlier in the frame.
		if(Game.mas_play1_1[0]==0) {
			if(Game.n11 != 0) { 
				Game.pl1[0].GetComponent<TextMesh>().text=""+Game.n11; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; 
			}
			else { Game.pl1[0].GetComponent<TextMesh>().text=""; }
			if(!Game.l1[0].GetComponent<BoxCollider2D>().enabled)  { Game.l1[0].GetComponent<BoxCollider2D>().enabled = true; }
		}
		if(Game.mas_play1_1[1]==0) {
			if(Game.n22 != 0) { 
				Game.pl1[1].GetComponent<TextMesh>().text=""+Game.n22*2; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; 
			}
			else { Game.pl1[1].GetComponent<TextMesh>().text=""; }
			if(!Game.l1[1].GetComponent<BoxCollider2D>().enabled)  { Game.l1[1].GetComponent<BoxCollider2D>().enabled = true; }
		}
		if(Game.mas_play1_1[2]==0) {
			if(Game.n33 != 0) { 
				Game.pl1[2].GetComponent<TextMesh>().text=""+Game.n33*3; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; 
			}
			else { Game.pl1[2].GetComponent<TextMesh>().text=""; }
			if(!Game.l1[2].GetComponent<BoxCollider2D>().enabled)  { Game.l1[2].GetComponent<BoxCollider2D>().enabled = true; }
		}
		if(Game.mas_play1_1[3]==0) {
			if(Game.n44 != 0) { 
				Game.pl1[3].GetComponent<TextMesh>().text=""+Game.n44*4; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; 
			}
			else { Game.pl1[3].GetComponent<TextMesh>().text=""; }
			if(!Game.l1[3].GetComponent<BoxCollider2D>().enabled)  { Game.l1[3].GetComponent<BoxCollider2D>().enabled = true; }
		}
		if(Game.mas_play1_1[4]==0) {
			if(Game.n55 != 0) { 
				Game.pl1[4].GetComponent<TextMesh>().text=""+Game.n55*5; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; 
			}
			else { Game.pl1[4].GetComponent<TextMesh>().text=""; }
			if(!Game.l1[4].GetComponent<BoxCollider2D>().enabled)  { Game.l1[4].GetComponent<BoxCollider2D>().enabled = true; }
		}
		if(Game.mas_play1_1[5]==0) {
			if(Game.n66 != 0) { 
				Game.pl1[5].GetComponent<TextMesh>().text=""+Game.n66*6; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; 
			}
			else { Game.pl1[5].GetComponent<TextMesh>().text=""; }
			if(!Game.l1[5].GetComponent<BoxCollider2D>().enabled)  { Game.l1[5].GetComponent<BoxCollider2D>().enabled = true; }
		}
	}
	/// <summary>
	/// Unity calls this when the mouse button is released over this object's collider after being
	/// pressed on it. Because k is static, hold or release is chosen by the last click on any die,
	/// not by whether this particular die is currently held.
	/// </summary>
	void OnMouseUp(){      

		if(k==1) { 
			k=2;
			// Matches this die against Game.obis by GameObject name, since a SpriteRenderer's name
			// is its GameObject's name. The same index i then addresses mas_random_bool. If two
			// entries shared the name, the block would run once for each, counting the face twice.
			for(int i=0; i<Game.obis.Length; i++){
				if(gameObject.GetComponent<SpriteRenderer>().name == Game.obis[i].GetComponent<SpriteRenderer>().name) {
					// Saved before the move so that the release branch can put the die back.
					p1 = gameObject.transform.localPosition;
					// Game.stop counts the dice held so far and picks the next held position from
					// mas_x and mas_y. Example: the third die held sees stop 2 and moves to
					// (mas_x[2], mas_y[2]). At 5 or more the die stays where it is but is still
					// counted.
					if(Game.stop <5) gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop] ,Game.mas_y[Game.stop] , gameObject.transform.localPosition.z);
					// Set to 0 while this die is held; the release branch sets it back to 1.
					Game.mas_random_bool[i] = 0;
					Game.stop++;
					// The face is read from the sprite's name, not the object's name. A sprite
					// named none of dice1 to dice6 changes no counter, yet the die has still moved
					// and stop has still grown, and index grows just after the switch.
					switch(gameObject.GetComponent<SpriteRenderer>().sprite.name) {
					// Each case adds the face value to source and one to that face's k and n
					// counters, and records the face at mas_play1[index]; the release branch
					// subtracts the same amounts.
					case "dice1":  Game.source+=1;  Game.k1++; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[Game.index]=1;  Game.n11++; break;
					case "dice2":  Game.source+=2;  Game.k2++; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[Game.index]=2;  Game.n22++; break;
					case "dice3":  Game.source+=3;  Game.k3++; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[Game.index]=3;  Game.n33++; break;
					case "dice4":  Game.source+=4;  Game.k4++; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[Game.index]=4;  Game.n44++; break;
					case "dice5":  Game.source+=5;  Game.k5++; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[Game.index]=5;  Game.n55++; break;
					case "dice6":  Game.source+=6;  Game.k6++; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[Game.index]=6;  Game.n66++; break;
					default: break;
					}
					// index stops at 5, while stop has no cap.
					if(Game.index <5) Game.index ++;            
				}
			}
		}
		else { 
			k=1;
			for(int i=0; i<Game.obis.Length; i++){
				// Release finds this die in Game.obis by name in the same way as the hold branch.
				if(gameObject.GetComponent<SpriteRenderer>().name == Game.obis[i].GetComponent<SpriteRenderer>().name) {
					Game.mas_random_bool[i] = 1;
					// Game.index is decremented before the writes below: the last slot filled moves
					// into this die's slot and is then cleared, whichever die is released.
					Game.stop--;
					Game.index--;
					// Returns to the position saved in p1 at this instance's last hold. The held
					// positions of the other dice are not shifted.
					gameObject.transform.localPosition = p1;
					switch(gameObject.GetComponent<SpriteRenderer>().sprite.name) {
					// Example: mas_play1 holds 3,5,2 with index 3. Releasing the 5 drops index to
					// 2, IndexOf finds the 5 at slot 1, copies the 2 there and zeroes slot 2,
					// leaving 3,2,0. IndexOf returns the first match, so with duplicate faces the
					// earliest copy is the one overwritten, which leaves the same set of values.
					case "dice1":  Game.source--;  Game.k1--; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 1)]=Game.mas_play1[Game.index]; Game.mas_play1[Game.index]=0;  Game.n11--; break;
					case "dice2":  Game.source-=2;  Game.k2--; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 2)]=Game.mas_play1[Game.index]; Game.mas_play1[Game.index]=0;  Game.n22--; break;
					case "dice3":  Game.source-=3;  Game.k3--; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 3)]=Game.mas_play1[Game.index]; Game.mas_play1[Game.index]=0;  Game.n33--; break;
					case "dice4":  Game.source-=4;  Game.k4--; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 4)]=Game.mas_play1[Game.index]; Game.mas_play1[Game.index]=0;  Game.n44--; break;
					case "dice5":  Game.source-=5;  Game.k5--; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 5)]=Game.mas_play1[Game.index]; Game.mas_play1[Game.index]=0;  Game.n55--; break;
					case "dice6":  Game.source-=6;  Game.k6--; GameObject.Find("source").GetComponent<TextMesh>().text= ""+Game.source; Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 6)]=Game.mas_play1[Game.index]; Game.mas_play1[Game.index]=0;  Game.n66--; break;
					default: break;
					}
				}
			}
		}
	}
}     
