/*
 * Lets each die be clicked to hold or release it and, every frame, shows what the held dice would
 * score in each open row of a board. OnMouseUp moves a clicked die to a slot, adds its face to
 * Game.source2 and to two per-face tallies (k11..k66 and n111..n666), and records the face in
 * Game.mas_play2; a second click undoes all of that. Update reads those tallies and, for each row
 * r whose Game.mas_play2_1[r] is 0, writes a score into Game.pl2[r]'s TextMesh and the "source"
 * TextMesh and enables the BoxCollider2D on Game.l2[r]. This state is static on Game and on stop_,
 * so every stop_ instance shares it.
 */
using UnityEngine;

public class stop_ : MonoBehaviour
{
	private bool f;
	/// <summary>
	/// Click toggle: 1 means the next click holds a die, 2 means it releases one. Because it is
	/// static, it is shared by every stop_ instance, so it alternates across all dice rather than
	/// per die.
	/// </summary>
	public static int k = 1;
	private int flag;
	public static int[] mas_bool;
	/// <summary>
	/// Local position the die had before its hold click, put back when it is released.
	/// </summary>
	private Vector3 p1;

	private void Start()
	{
		// Both fields are static, so each stop_ instance's Start replaces the array and resets the
		// toggle for all instances.
		mas_bool = new int[5];
		k = 1;
	}

	/// <summary>
	/// Runs every frame and rebuilds each open row's preview from the current tallies; it changes
	/// no tally, so it only reflects what OnMouseUp last did. Within one frame, later checks
	/// overwrite the "source" text written by earlier ones.
	/// </summary>
	private void Update()
	{
		// Row 6 needs at least three of one face. It shows the running total, so a total of 14
		// shows 14.
		if ((Game.k11 >= 3 || Game.k22 >= 3 || Game.k33 >= 3 || Game.k44 >= 3 || Game.k55 >= 3 || Game.k66 >= 3) && Game.mas_play2_1[6] == 0)
		{
			Game.pl2[6].GetComponent<TextMesh>().text = "" + Game.source2;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
			if (!Game.l2[6].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.mas_play2_1[6] == 0 && !Game.l2[6].GetComponent<BoxCollider2D>().enabled)
		{
			// Rows 6 to 11 and 0 to 5 enable their collider whenever their mas_play2_1 entry is 0,
			// match or not, so an open row stays clickable; the match branch only adds the score
			// text. When a match is lost, this branch does not rewrite the row's text.
			Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
		}
		// Row 7 needs at least four of one face and, like row 6, shows the running total, but it
		// leaves the "source" text alone. For 4,4,4,4,2, k44 is 4 and the row shows 18.
		if ((Game.k11 >= 4 || Game.k22 >= 4 || Game.k33 >= 4 || Game.k44 >= 4 || Game.k55 >= 4 || Game.k66 >= 4) && Game.mas_play2_1[7] == 0)
		{
			Game.pl2[7].GetComponent<TextMesh>().text = "" + Game.source2;
			if (!Game.l2[7].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.mas_play2_1[7] == 0 && !Game.l2[7].GetComponent<BoxCollider2D>().enabled)
		{
			Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
		}
		// Row 11 needs a tally of at least 5 for one face and always shows 50; five 3s give k33 =
		// 5.
		if ((Game.k11 >= 5 || Game.k22 >= 5 || Game.k33 >= 5 || Game.k44 >= 5 || Game.k55 >= 5 || Game.k66 >= 5) && Game.mas_play2_1[11] == 0)
		{
			Game.pl2[11].GetComponent<TextMesh>().text = "" + 50;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 50;
			if (!Game.l2[11].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.mas_play2_1[11] == 0 && !Game.l2[11].GetComponent<BoxCollider2D>().enabled)
		{
			Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
		}
		// Row 13 shows 100 on the same five-of-one-face test, but only once mas_play2_1[11] is
		// exactly 1. It has no else branch, so in this method its collider is enabled only through
		// this match.
		if (Game.k11 >= 5 || Game.k22 >= 5 || Game.k33 >= 5 || Game.k44 >= 5 || Game.k55 >= 5 || Game.k66 >= 5)
		{
			if (Game.mas_play2_1[11] == 1 && Game.mas_play2_1[13] == 0)
			{
				Game.pl2[13].GetComponent<TextMesh>().text = "" + 100;
				GameObject.Find("source").GetComponent<TextMesh>().text = "" + 100;
				if (!Game.l2[13].GetComponent<BoxCollider2D>().enabled)
				{
					Game.l2[13].GetComponent<BoxCollider2D>().enabled = true;
				}
			}
		}
		// Row 12 needs just one held die of any face and shows the running total. With no else
		// branch, its collider is left as it is here until some die is held.
		if (Game.k11 > 0 || Game.k22 > 0 || Game.k33 > 0 || Game.k44 > 0 || Game.k55 > 0 || Game.k66 > 0)
		{
			if (Game.mas_play2_1[12] == 0)
			{
				Game.pl2[12].GetComponent<TextMesh>().text = "" + Game.source2;
				GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
				if (!Game.l2[12].GetComponent<BoxCollider2D>().enabled)
				{
					Game.l2[12].GetComponent<BoxCollider2D>().enabled = true;
				}
			}
		}
		// Row 10 is worth 40. It requires a run of five faces, 1-5 or 2-6, one each. Each branch
		// below tests one set of five faces and, last, the face that makes them a run, so a gapped
		// set never matches.
		if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
		{
			// For 1,2,3,4,5 the first branch shows 40; for 2,3,4,5,6 the last run branch does.
			Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
			if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
		{
			Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
			if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k44 != 0 && Game.mas_play2_1[10] == 0)
		{
			Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
			if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k33 != 0 && Game.mas_play2_1[10] == 0)
		{
			Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
			if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k22 != 0 && Game.mas_play2_1[10] == 0)
		{
			Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
			if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
		{
			Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
			if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.mas_play2_1[10] == 0 && !Game.l2[10].GetComponent<BoxCollider2D>().enabled)
		{
			Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
		}
		// Row 8 is worth 25. The 30 pairs cover every ordered choice of one face with a tally of
		// exactly 3 and a different face with exactly 2. && binds tighter than ||, so the
		// unparenthesised first and last pairs group the same way as the rest. For 2,2,2,6,6, k22
		// = 3 and k66 = 2 match; five of one face never does.
		if ((Game.k11 == 3 && Game.k22 == 2 || (Game.k11 == 3 && Game.k33 == 2) || (Game.k11 == 3 && Game.k44 == 2) || (Game.k11 == 3 && Game.k55 == 2) || (Game.k11 == 3 && Game.k66 == 2) || (Game.k22 == 3 && Game.k11 == 2) || (Game.k22 == 3 && Game.k33 == 2) || (Game.k22 == 3 && Game.k44 == 2) || (Game.k22 == 3 && Game.k55 == 2) || (Game.k22 == 3 && Game.k66 == 2) || (Game.k33 == 3 && Game.k11 == 2) || (Game.k33 == 3 && Game.k22 == 2) || (Game.k33 == 3 && Game.k44 == 2) || (Game.k33 == 3 && Game.k55 == 2) || (Game.k33 == 3 && Game.k66 == 2) || (Game.k44 == 3 && Game.k11 == 2) || (Game.k44 == 3 && Game.k22 == 2) || (Game.k44 == 3 && Game.k33 == 2) || (Game.k44 == 3 && Game.k55 == 2) || (Game.k44 == 3 && Game.k66 == 2) || (Game.k55 == 3 && Game.k11 == 2) || (Game.k55 == 3 && Game.k22 == 2) || (Game.k55 == 3 && Game.k33 == 2) || (Game.k55 == 3 && Game.k44 == 2) || (Game.k55 == 3 && Game.k66 == 2) || (Game.k66 == 3 && Game.k11 == 2) || (Game.k66 == 3 && Game.k22 == 2) || (Game.k66 == 3 && Game.k33 == 2) || (Game.k66 == 3 && Game.k44 == 2) || Game.k66 == 3 && Game.k55 == 2) && Game.mas_play2_1[8] == 0)
		{
			Game.pl2[8].GetComponent<TextMesh>().text = "" + 25;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 25;
			if (!Game.l2[8].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.mas_play2_1[8] == 0 && !Game.l2[8].GetComponent<BoxCollider2D>().enabled)
		{
			Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
		}
		// Row 9 is worth 30. It needs a run of four faces. The runs 1-4, 2-5 and 3-6 need each
		// tally at least 1, so a pair among the four faces still matches; the other branches test
		// four faces once each and, last, the face that closes their gap.
		if (Game.k11 >= 1 && Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k11 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k44 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k66 == 1 && Game.k44 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k33 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k33 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
		}
		else if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k22 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k22 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k55 >= 1 && Game.k22 != 0 && Game.mas_play2_1[9] == 0)
		{
			// For 2,3,3,4,5, k11 is 0, so the first branch and every branch needing k11 == 1 fail.
			// This branch then sees k22 to k55 all at least 1 and shows 30.
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.k33 >= 1 && Game.k44 >= 1 && Game.k55 >= 1 && Game.k66 >= 1 && Game.k33 != 0 && Game.mas_play2_1[9] == 0)
		{
			Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
			GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
			if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		else if (Game.mas_play2_1[9] == 0 && !Game.l2[9].GetComponent<BoxCollider2D>().enabled)
		{
			Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
		}
		// Rows 0 to 5 score one face each: the count n111..n666 times the face value. Each writes
		// only when its count is non-zero, and each write also sets "source" back to source2. For
		// 2,3,4,5,5 with rows 9 and 1 open, row 9 sets "source" to 30, then row 1 sets it to the
		// total, 19.
		if (Game.mas_play2_1[0] == 0)
		{
			// n111 is the count of 1s, which is also their score, so it is shown unmultiplied.
			if (Game.n111 != 0)
			{
				Game.pl2[0].GetComponent<TextMesh>().text = "" + Game.n111;
				GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
			}
			if (!Game.l2[0].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[0].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		if (Game.mas_play2_1[1] == 0)
		{
			if (Game.n222 != 0)
			{
				Game.pl2[1].GetComponent<TextMesh>().text = "" + Game.n222 * 2;
				GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
			}
			if (!Game.l2[1].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[1].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		if (Game.mas_play2_1[2] == 0)
		{
			if (Game.n333 != 0)
			{
				Game.pl2[2].GetComponent<TextMesh>().text = "" + Game.n333 * 3;
				GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
			}
			if (!Game.l2[2].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[2].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		if (Game.mas_play2_1[3] == 0)
		{
			if (Game.n444 != 0)
			{
				// Three 4s give n444 = 3, shown as 12.
				Game.pl2[3].GetComponent<TextMesh>().text = "" + Game.n444 * 4;
				GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
			}
			if (!Game.l2[3].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[3].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		if (Game.mas_play2_1[4] == 0)
		{
			if (Game.n555 != 0)
			{
				Game.pl2[4].GetComponent<TextMesh>().text = "" + Game.n555 * 5;
				GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
			}
			if (!Game.l2[4].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[4].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
		if (Game.mas_play2_1[5] == 0)
		{
			if (Game.n666 != 0)
			{
				Game.pl2[5].GetComponent<TextMesh>().text = "" + Game.n666 * 6;
				GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
			}
			if (!Game.l2[5].GetComponent<BoxCollider2D>().enabled)
			{
				Game.l2[5].GetComponent<BoxCollider2D>().enabled = true;
			}
		}
	}

	/// <summary>
	/// Handles one click on this die: with k at 1 it holds the die, otherwise it releases it, and
	/// either way it flips k. The die is found in Game.obis2 by comparing GameObject names, so the
	/// matching index ties it to the same slot of Game.mas_random_bool2.
	/// </summary>
	private void OnMouseUp()
	{
		if (k == 1)
		{
			k = 2;
			// Each obis2 entry whose name equals this die's name runs the body, so dice names must
			// be distinct or the face is added once per match.
			for (int i = 0; i < Game.obis2.Length; i++)
			{
				if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis2[i].GetComponent<SpriteRenderer>().name)
				{
					// Saved before the move so the release branch can put the die back.
					p1 = gameObject.transform.localPosition;
					// stop2 counts held dice and picks the slot from mas_x and mas_y, keeping the
					// current z. From the sixth hold on, the die stays where it is but is still
					// counted.
					if (Game.stop2 < 5)
					{
						gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop2], Game.mas_y[Game.stop2], gameObject.transform.localPosition.z);
					}
					// The die's mas_random_bool2 entry goes to 0 here and back to 1 on release.
					Game.mas_random_bool2[i] = 0;
					Game.stop2++;
					// Each case adds the face value to source2, adds one to both tallies of that
					// face, refreshes "source" and writes the face into mas_play2 at index2. A
					// sprite whose name is not dice1 to dice6 matches no case, yet stop2 and
					// index2 still advance.
					switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
					{
					case "dice1":
						Game.source2++;
						Game.k11++;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[Game.index2] = 1;
						Game.n111++;
						break;
					case "dice2":
						Game.source2 += 2;
						Game.k22++;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[Game.index2] = 2;
						Game.n222++;
						break;
					case "dice3":
						Game.source2 += 3;
						Game.k33++;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[Game.index2] = 3;
						Game.n333++;
						break;
					case "dice4":
						// source2 rises by 4, e.g. from 7 to 11 after a 2 and a 5 were held.
						Game.source2 += 4;
						Game.k44++;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[Game.index2] = 4;
						Game.n444++;
						break;
					case "dice5":
						Game.source2 += 5;
						Game.k55++;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[Game.index2] = 5;
						Game.n555++;
						break;
					case "dice6":
						Game.source2 += 6;
						Game.k66++;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[Game.index2] = 6;
						Game.n666++;
						break;
					}
					// index2 is the next mas_play2 slot to fill; it stops growing at 5, the count
					// after holds have filled slots 0 to 4.
					if (Game.index2 < 5)
					{
						Game.index2++;
					}
				}
			}
		}
		else
		{
			// Release: reverses the hold, lowering the same counters by the same amounts and
			// freeing the die's mas_play2 entry.
			k = 1;
			for (int j = 0; j < Game.obis2.Length; j++)
			{
				if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis2[j].GetComponent<SpriteRenderer>().name)
				{
					Game.mas_random_bool2[j] = 1;
					Game.stop2--;
					// index2 is lowered before the writes: the most recently filled slot moves into
					// the one this die filled and is then cleared.
					Game.index2--;
					// Back to the position saved by this die's hold click.
					gameObject.transform.localPosition = p1;
					switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
					{
					case "dice1":
						Game.source2--;
						Game.k11--;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						// IndexOf returns the first slot holding a 1. Any slot with that face will
						// do, since all of them hold the same value.
						Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 1)] = Game.mas_play2[Game.index2];
						Game.mas_play2[Game.index2] = 0;
						Game.n111--;
						break;
					case "dice2":
						Game.source2 -= 2;
						Game.k22--;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 2)] = Game.mas_play2[Game.index2];
						Game.mas_play2[Game.index2] = 0;
						Game.n222--;
						break;
					case "dice3":
						Game.source2 -= 3;
						Game.k33--;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 3)] = Game.mas_play2[Game.index2];
						Game.mas_play2[Game.index2] = 0;
						Game.n333--;
						break;
					case "dice4":
						Game.source2 -= 4;
						Game.k44--;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 4)] = Game.mas_play2[Game.index2];
						Game.mas_play2[Game.index2] = 0;
						Game.n444--;
						break;
					case "dice5":
						Game.source2 -= 5;
						Game.k55--;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						// For [3,5,2,0,0] with index2 at 3, releasing the 5 lowers index2 to 2,
						// copies slot 2 into slot 1 and clears slot 2, leaving [3,2,0,0,0].
						Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 5)] = Game.mas_play2[Game.index2];
						Game.mas_play2[Game.index2] = 0;
						Game.n555--;
						break;
					case "dice6":
						Game.source2 -= 6;
						Game.k66--;
						GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
						Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 6)] = Game.mas_play2[Game.index2];
						Game.mas_play2[Game.index2] = 0;
						// Matches the k66 decrement above, as the hold branch raises both
						// together.
						Game.n666--;
						break;
					}
				}
			}
		}
	}
}
