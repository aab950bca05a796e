/*
 * Tracks the dice that clicks set aside and, every frame, turns their counts into candidate scores
 * on a score sheet held in Game. OnMouseUp moves a die between the row of set-aside slots and its
 * old spot. It adds or removes the die's face in Game.source2, in the per-face counts k11..k66 and
 * n111..n666, and in the face list mas_play2. Update reads those counts for each cell whose
 * Game.mas_play2_1 flag is 0, writes a candidate score into that cell's TextMesh in Game.pl2, and
 * turns on the BoxCollider2D of the matching Game.l2 object. All of this state is static, so every
 * instance of this component reads and changes the same values.
 */
using UnityEngine;

public class stop2_ : MonoBehaviour
{
    bool f;
    int flag;
    /// <summary>
    /// Static, so the Start of each instance replaces it with a fresh five-slot array of zeros;
    /// Update and OnMouseUp in this class never read or write it.
    /// </summary>
    public static int[] mas_bool = new int[5];
    /// <summary>
    /// Local position saved when this die is set aside and restored by the return branch of
    /// OnMouseUp; being per instance, each die keeps its own spot.
    /// </summary>
    Vector3 p1;

	// Use this for initialization
    public static int k = 1;
	/// <summary>
	/// Resets the shared toggle and mas_bool; both are static, so every instance's Start writes the
	/// same values again.
	/// </summary>
	void Start ()
    {
        mas_bool = new int[5];
        k = 1;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Cell 6 needs at least three set-aside dice of one face, counted in k11..k66, and shows
        // the total of all set-aside dice, Game.source2, not only the matching three.
        if (Game.k11 >= 3 || Game.k22 >= 3 || Game.k33 >= 3 || Game.k44 >= 3 || Game.k55 >= 3 || Game.k66 >= 3) // 7 ячейка в первом наборе
        {
            if (Game.mas_play2_1[6] == 0)
            {
                // With faces 3,3,3,5,5 set aside, source2 is 19, so this cell shows 19.
                Game.pl2[6].GetComponent<TextMesh>().text = "" + Game.source2;
                // The object named "source" is looked up by name on each call, and later cells in
                // the same frame may overwrite what this line writes.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                if (!Game.l2[6].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else if (Game.mas_play2_1[6] == 0)
        {
            // The set does not qualify, but the unfilled cell is still made clickable; its text is
            // left as it was.
            if (!Game.l2[6].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Same rule as cell 6 with a bar of four of one face; unlike cell 6, this cell does not
        // write to the "source" object.
        if (Game.k11 >= 4 || Game.k22 >= 4 || Game.k33 >= 4 || Game.k44 >= 4 || Game.k55 >= 4 || Game.k66 >= 4) // 8 ячейка в первом наборе
        {
            if (Game.mas_play2_1[7] == 0)
            {
                Game.pl2[7].GetComponent<TextMesh>().text = "" + (Game.source2);
                if (!Game.l2[7].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else if (Game.mas_play2_1[7] == 0)
        {
            if (!Game.l2[7].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Five dice of one face score a fixed 50 in cell 11. Example: 4,4,4,4,4 gives k44 = 5, so
        // cells 6, 7 and 11 all qualify in the same frame, and this write to "source" replaces the
        // one from cell 6.
        if (Game.k11 >= 5 || Game.k22 >= 5 || Game.k33 >= 5 || Game.k44 >= 5 || Game.k55 >= 5 || Game.k66 >= 5)
        {
            if (Game.mas_play2_1[11] == 0)
            {
                Game.pl2[11].GetComponent<TextMesh>().text = "" + (50);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (50);
                if (!Game.l2[11].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else if (Game.mas_play2_1[11] == 0)
        {
            if (!Game.l2[11].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Cell 13 opens only after cell 11 is marked taken (flag 1) and a new set of five of one
        // face is on the table; it then shows 100. Unlike the cells above, it has no branch that
        // enables its collider without a qualifying set.
        if ((Game.k11 >= 5 || Game.k22 >= 5 || Game.k33 >= 5 || Game.k44 >= 5 || Game.k55 >= 5 || Game.k66 >= 5) && (Game.mas_play2_1[11] == 1 && (Game.mas_play2_1[13] == 0)))
        {
            Game.pl2[13].GetComponent<TextMesh>().text = "" + (100);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (100);
            if (!Game.l2[13].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[13].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Cell 12 accepts any non-empty set and shows its sum. With nothing set aside, all six
        // counts are 0, and the cell is neither written nor enabled here.
        if (Game.k11 > 0 || Game.k22 > 0 || Game.k33 > 0 || Game.k44 > 0 || Game.k55 > 0 || Game.k66 > 0) // 13 ячейка в первом наборе и всем 
        {
            if (Game.mas_play2_1[12] == 0)
            {
                Game.pl2[12].GetComponent<TextMesh>().text = "" + (Game.source2);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                if (!Game.l2[12].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[12].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        // Five set-aside dice that run 1-5 or 2-6 score 40. Each branch names five faces and,
        // last, the face that makes them a run, so a gapped set never matches. The branches are
        // tried in order, and only the first match writes.
        if ((Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1) && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            // Example: set aside 2,3,4,5,6. k11 is 0, so the first five branches fail; the sixth,
            // which checks 2 through 6 once each, matches and writes 40.
            Game.pl2[10].GetComponent<TextMesh>().text = "" + (40);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1) && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + (40);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k66 == 1) && Game.k44 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + (40);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1) && Game.k33 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + (40);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1) && Game.k22 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + (40);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1) && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + (40);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.mas_play2_1[10] == 0)
        {
            // No run was found: the unfilled cell is still enabled, and its text is not touched.
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Exactly three of one face and exactly two of another, checked as all 30 ordered pairs of
        // distinct faces. Example: 2,2,6,6,6 gives k66 = 3 and k22 = 2 and matches; five of one
        // face has no count of 2 and does not match.
        if ((Game.k11 == 3 && Game.k22 == 2) || (Game.k11 == 3 && Game.k33 == 2) || (Game.k11 == 3 && Game.k44 == 2) || (Game.k11 == 3 && Game.k55 == 2) || (Game.k11 == 3 && Game.k66 == 2) ||
            (Game.k22 == 3 && Game.k11 == 2) || (Game.k22 == 3 && Game.k33 == 2) || (Game.k22 == 3 && Game.k44 == 2) || (Game.k22 == 3 && Game.k55 == 2) || (Game.k22 == 3 && Game.k66 == 2) ||
            (Game.k33 == 3 && Game.k11 == 2) || (Game.k33 == 3 && Game.k22 == 2) || (Game.k33 == 3 && Game.k44 == 2) || (Game.k33 == 3 && Game.k55 == 2) || (Game.k33 == 3 && Game.k66 == 2) ||
            (Game.k44 == 3 && Game.k11 == 2) || (Game.k44 == 3 && Game.k22 == 2) || (Game.k44 == 3 && Game.k33 == 2) || (Game.k44 == 3 && Game.k55 == 2) || (Game.k44 == 3 && Game.k66 == 2) ||
            (Game.k55 == 3 && Game.k11 == 2) || (Game.k55 == 3 && Game.k22 == 2) || (Game.k55 == 3 && Game.k33 == 2) || (Game.k55 == 3 && Game.k44 == 2) || (Game.k55 == 3 && Game.k66 == 2) ||
            (Game.k66 == 3 && Game.k11 == 2) || (Game.k66 == 3 && Game.k22 == 2) || (Game.k66 == 3 && Game.k33 == 2) || (Game.k66 == 3 && Game.k44 == 2) || (Game.k66 == 3 && Game.k55 == 2))  //фулл хаус
        {
            if (Game.mas_play2_1[8] == 0)
            {
                Game.pl2[8].GetComponent<TextMesh>().text = "" + (25);
                // The score is a fixed 25 whatever faces make up the set.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (25);
                if (!Game.l2[8].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else if (Game.mas_play2_1[8] == 0)
        {
            if (!Game.l2[8].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // A run of four faces gives 30. The runs 1-4, 2-5 and 3-6 need at least one die on each
        // face; the other branches need one die on each face they name and, last, the face that
        // closes their gap. The first branch that matches wins.
        if ((Game.k11 >= 1 && Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k11 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            // Example: 1,2,3,4,4 has at least one of each face from 1 to 4, so this first branch
            // writes 30 even though 4 appears twice.
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k44 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k66 == 1 && Game.k44 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k33 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k33 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k22 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k22 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k55 >= 1 && Game.k22 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            // Runs 2-5 and 3-6 are caught by the >= tests here and further below, so a repeated
            // face inside those runs does not block them.
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if ((Game.k33 >= 1 && Game.k44 >= 1 && Game.k55 >= 1 && Game.k66 >= 1 && Game.k33 != 0) && Game.mas_play2_1[9] == 0)  // малый стрит
        {
            // Example: 3,4,5,6,6 fails every branch above, since each needs a 1 or a 2, and
            // matches here, which writes 30.
            Game.pl2[9].GetComponent<TextMesh>().text = "" + (30);
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.mas_play2_1[9] == 0)
        {
            if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // ЦИФРОВЫЕ ЯЧЕЙКИ
        if (Game.mas_play2_1[0] == 0)
        {
            // Number cells 0-5 show the count of set-aside dice with that face times the face.
            // They use n111..n666 rather than k11..k66; OnMouseUp changes both sets of counts
            // together. When the count is 0, the cell's text is not rewritten, but the unfilled
            // cell is still enabled.
            if (Game.n111 != 0)
            {
                Game.pl2[0].GetComponent<TextMesh>().text = "" + (Game.n111);
                // These writes come last in Update, so whenever an unfilled number cell has a
                // nonzero count, "source" ends the frame showing source2 rather than a fixed score
                // from the combination cells.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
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
                // Example: two 2s set aside make n222 = 2, so cell 1 shows 4.
                Game.pl2[1].GetComponent<TextMesh>().text = "" + (Game.n222 * 2);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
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
                Game.pl2[2].GetComponent<TextMesh>().text = "" + (Game.n333 * 3);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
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
                Game.pl2[3].GetComponent<TextMesh>().text = "" + (Game.n444 * 4);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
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
                // Example: three 5s make n555 = 3, so cell 4 shows 15.
                Game.pl2[4].GetComponent<TextMesh>().text = "" + (Game.n555 * 5);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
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
                // Sixes give the largest number-cell value: five of them show 30.
                Game.pl2[5].GetComponent<TextMesh>().text = "" + (Game.n666 * 6);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
            }
            if (!Game.l2[5].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[5].GetComponent<BoxCollider2D>().enabled = true;
            }
        }

    }
    /// <summary>
    /// Unity calls this when a mouse press that began on this object's collider is released. The
    /// shared toggle k picks the direction: on 1, the die moves into the next set-aside slot and
    /// its face is added; on 2, it goes back to p1 and its face is removed.
    /// </summary>
    private void OnMouseUp()
    {
        if (k == 1)
        {
            k = 2;
            // Scans Game.obis2 for entries whose object name equals this one's; the index i of a
            // match selects the flag in mas_random_bool2. The whole body runs once for each
            // matching entry.
            for (int i = 0; i < Game.obis2.Length; i++)
            {
                if (GetComponent<SpriteRenderer>().name == Game.obis2[i].GetComponent<SpriteRenderer>().name)
                {
                    // Saved before the move so that the return branch can put the die back here.
                    p1 = gameObject.transform.localPosition;
                    // Slot positions come from mas_x and mas_y indexed by stop2, the number of
                    // dice already set aside. At 5 or more, the die stays where it is, but the
                    // counters below still advance.
                    if (Game.stop2 < 5)
                    {
                        gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop2], Game.mas_y[Game.stop2], gameObject.transform.localPosition.z);
                    }
                    // The flag for this entry is set to 0 here; the return branch sets it back to
                    // 1.
                    Game.mas_random_bool2[i] = 0;
                    Game.stop2++;
                    // The face is read from the current sprite's name, dice1 through dice6. Any
                    // other name matches no case and changes no score or count, though stop2 and
                    // index2 still move.
                    switch (GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            // source2 grows by the face value. k11 and n111 both count ones, k11
                            // for the combination cells and n111 for the number cell. The face is
                            // also stored at position index2 of mas_play2.
                            Game.source2 += 1; Game.k11 += 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[Game.index2] = 1;
                            Game.n111 += 1;
                            break;
                        case "dice2":
                            Game.source2 += 2; Game.k22 += 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[Game.index2] = 2;
                            Game.n222 += 1;
                            break;
                        case "dice3":
                            Game.source2 += 3; Game.k33 += 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[Game.index2] = 3;
                            Game.n333 += 1;
                            break;
                        case "dice4":
                            Game.source2 += 4; Game.k44 += 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[Game.index2] = 4;
                            Game.n444 += 1;
                            break;
                        case "dice5":
                            Game.source2 += 5; Game.k55 += 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[Game.index2] = 5;
                            Game.n555 += 1;
                            break;
                        case "dice6":
                            Game.source2 += 6; Game.k66 += 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[Game.index2] = 6;
                            Game.n666 += 1;
                            break;
                    }
                    // index2 is raised only while it is below 5, so it never exceeds 5.
                    if (Game.index2 < 5)
                    {
                        Game.index2++;
                    }
                }
            }
        }
        else
        {
            // Return branch: it undoes each change made by the set-aside branch for the matching
            // entries.
            k = 1;
            for (int i = 0; i < Game.obis2.Length; i++)
            {
                if (GetComponent<SpriteRenderer>().name == Game.obis2[i].GetComponent<SpriteRenderer>().name)
                {
                    Game.mas_random_bool2[i] = 1;
                    Game.stop2--;
                    // index2 is stepped back before the clear: the last slot written in mas_play2
                    // moves into the slot this die filled and is then cleared.
                    Game.index2--;
                    // Restores the spot saved by this instance's most recent set-aside.
                    gameObject.transform.localPosition = p1;
                    switch (GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            Game.source2 -= 1; Game.k11 -= 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            // Example: mas_play2 is 2,5,3,0,0 and index2 was 3, now 2. Returning a
                            // 5: IndexOf finds it at 1, slot 1 takes the 3 from slot 2, and slot 2
                            // is cleared, leaving 2,3,0,0,0. IndexOf takes the first slot holding
                            // this face, and any such slot serves because equal faces are
                            // interchangeable.
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 1)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n111 -= 1;
                            break;
                        case "dice2":
                            Game.source2 -= 2; Game.k22 -= 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 2)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n222 -= 1;
                            break;
                        case "dice3":
                            Game.source2 -= 3; Game.k33 -= 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 3)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n333 -= 1;
                            break;
                        case "dice4":
                            Game.source2 -= 4; Game.k44 -= 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 4)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n444 -= 1;
                            break;
                        case "dice5":
                            Game.source2 -= 5; Game.k55 -= 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 5)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n555 -= 1;
                            break;
                        case "dice6":
                            Game.source2 -= 6; Game.k66 -= 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                            // When the returned die is the last one recorded, IndexOf lands on
                            // index2 itself, so the copy changes nothing and the clear removes it.
                            // Example: 2,5,6 with index2 now 2 becomes 2,5,0.
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 6)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n666 -= 1;
                            break;
                    }
                }
            }
        }
    }
}
