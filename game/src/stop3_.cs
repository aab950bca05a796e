/*
 * Scores a dice-picking round from the shared static fields of the Game class. When the mouse is
 * released on a die, OnMouseUp either picks it or puts it back. Picking moves the die to a
 * placement spot, and both actions raise or lower the per-face counts (k11..k66 and n111..n666),
 * the running sum source2, the pick record mas_play2, and the counters stop2 and index2. Every
 * frame, Update reads those counts and writes the offered score into each Game.pl2 text whose
 * Game.mas_play2_1 entry is still 0, then enables the matching Game.l2 BoxCollider2D. The static k
 * is shared by all instances, so one release on any die sets the mode for the next release on any
 * die.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class stop3_ : MonoBehaviour
{
    private bool f;
    private int flag;
    public static int[] mas_bool;
    /// <summary>
    /// Local position this die had just before its last pick, saved in the pick branch of OnMouseUp
    /// and restored in the put-back branch; each instance keeps its own.
    /// </summary>
    private Vector3 p1;
    /// <summary>
    /// Shared mode flag for every instance: 1 means the next release picks a die, 2 means it puts
    /// one back. After die A is picked, k is 2, so the next release on die B takes the put-back
    /// branch.
    /// </summary>
    public static int k = 1;
    /// <summary>
    /// Resets the shared statics each time an instance starts; with several dice in the scene every
    /// Start assigns the same values again.
    /// </summary>
    void Start()
    {
        // A new int array holds five zeros.
        mas_bool = new int[5];
        k = 1;
    }
    /// <summary>
    /// Offered scores are recomputed from the current counts every frame rather than stored. A slot
    /// counts as open while its mas_play2_1 entry is 0, and only open slots get new text. The else
    /// branches re-enable an open slot's collider even when its pattern is absent, so the slot
    /// stays clickable and keeps whatever text it last showed.
    /// </summary>
    void Update()
    {
        // Three of a kind: any face held at least three times shows the running total in slot 6,
        // as long as slot 6 is still unused (mas_play2_1 entry 0).
        if (Game.k11 >= 3 || Game.k22 >= 3 || Game.k33 >= 3 || Game.k44 >= 3 || Game.k55 >= 3 || Game.k66 >= 3)
        {
            // Slot 6 offers source2, the sum of all held faces: holding 4,4,4,2,1 gives k44 = 3
            // and a sum of 15. The same sum is also written to the object named "source", which
            // GameObject.Find looks up on every call.
            if (Game.mas_play2_1[6] == 0)
            {
                Game.pl2[6].GetComponent<TextMesh>().text = "" + Game.source2;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                if (!Game.l2[6].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            // Without three of a kind, the slot text is left as it was, but an open slot still has
            // its collider turned on.
            if (Game.mas_play2_1[6] == 0 && (!Game.l2[6].GetComponent<BoxCollider2D>().enabled))
            {
                Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Four of a kind offers the sum in slot 7: 3,3,3,3,6 shows 18. Unlike slot 6, this block
        // leaves the "source" text as it is.
        if (Game.k11 >= 4 || Game.k22 >= 4 || Game.k33 >= 4 || Game.k44 >= 4 || Game.k55 >= 4 || Game.k66 >= 4)
        {
            if (Game.mas_play2_1[7] == 0)
            {
                Game.pl2[7].GetComponent<TextMesh>().text = "" + Game.source2;
                if (!Game.l2[7].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            if (Game.mas_play2_1[7] == 0 && (!Game.l2[7].GetComponent<BoxCollider2D>().enabled))
            {
                Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // A count of 5 means all held dice show one face, and slot 11 offers a fixed 50.
        if (Game.k11 >= 5 || Game.k22 >= 5 || Game.k33 >= 5 || Game.k44 >= 5 || Game.k55 >= 5 || Game.k66 >= 5)
        {
            if (Game.mas_play2_1[11] == 0)
            {
                Game.pl2[11].GetComponent<TextMesh>().text = "" + 50;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 50;
                if (!Game.l2[11].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            if (Game.mas_play2_1[11] == 0 && (!Game.l2[11].GetComponent<BoxCollider2D>().enabled))
            {
                Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Once slot 11 is marked used (entry 1), a new five of a kind offers 100 in slot 13
        // instead. While slot 11 is still open, this block writes nothing.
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
        // Slot 12 offers the plain sum as soon as any face is held: 1,2,2,5,6 shows 16. With
        // nothing held, the slot text is not touched.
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
        // Large straight: a run of five faces, 1-5 or 2-6, one each. Each branch names five faces
        // and, last, the face that makes them a run, so a gapped set never matches; all of them
        // award 40 to slot 10.
        if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k44 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k33 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k22 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k55 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else
        {
            // When no straight branch matched, an open slot 10 keeps its text and is made
            // clickable.
            if (Game.mas_play2_1[10] == 0 && (!Game.l2[10].GetComponent<BoxCollider2D>().enabled))
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }

        // Full house: exactly three of one face and exactly two of another, written out for all 30
        // ordered face pairs. Holding 2,2,2,5,5 gives k22 = 3 and k55 = 2, so slot 8 offers a
        // fixed 25. A count of 5 matches no pair, because the counts must be exactly 3 and 2.
        if (Game.k11 == 3 && Game.k22 == 2 || Game.k11 == 3 && Game.k33 == 2 || Game.k11 == 3 && Game.k44 == 2 || Game.k11 == 3 && Game.k55 == 2 || Game.k11 == 3 && Game.k66 == 2
            || Game.k22 == 3 && Game.k11 == 2 || Game.k22 == 3 && Game.k33 == 2 || Game.k22 == 3 && Game.k44 == 2 || Game.k22 == 3 && Game.k55 == 2 || Game.k22 == 3 && Game.k66 == 2
            || Game.k33 == 3 && Game.k11 == 2 || Game.k33 == 3 && Game.k22 == 2 || Game.k33 == 3 && Game.k44 == 2 || Game.k33 == 3 && Game.k55 == 2 || Game.k33 == 3 && Game.k66 == 2
            || Game.k44 == 3 && Game.k11 == 2 || Game.k44 == 3 && Game.k22 == 2 || Game.k44 == 3 && Game.k33 == 2 || Game.k44 == 3 && Game.k55 == 2 || Game.k44 == 3 && Game.k66 == 2
            || Game.k55 == 3 && Game.k11 == 2 || Game.k55 == 3 && Game.k22 == 2 || Game.k55 == 3 && Game.k33 == 2 || Game.k55 == 3 && Game.k44 == 2 || Game.k55 == 3 && Game.k66 == 2
            || Game.k66 == 3 && Game.k11 == 2 || Game.k66 == 3 && Game.k22 == 2 || Game.k66 == 3 && Game.k33 == 2 || Game.k66 == 3 && Game.k44 == 2 || Game.k66 == 3 && Game.k55 == 2)
        {
            if (Game.mas_play2_1[8] == 0)
            {
                Game.pl2[8].GetComponent<TextMesh>().text = "" + 25;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 25;
                if (!Game.l2[8].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            if (Game.mas_play2_1[8] == 0 && (!Game.l2[8].GetComponent<BoxCollider2D>().enabled))
            {
                Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Small straight: a run of four faces, and slot 9 is worth 30. The runs 1-4, 2-5 and 3-6
        // need each face held at least once; the other branches name four faces held once and,
        // last, the face that closes their gap. The first branch that matches wins, so the
        // remaining checks are skipped.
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
        else
        {
            if (Game.mas_play2_1[9] == 0 && (!Game.l2[9].GetComponent<BoxCollider2D>().enabled))
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Slots 0 to 5 offer the face value times the number of dice held with that face.
        // OnMouseUp raises and lowers n111..n666 in step with k11..k66. For example, three fours
        // give n444 = 3, so slot 3 shows 12. While a count is 0 the text is not rewritten, but an
        // open slot's collider is still enabled.
        if (Game.mas_play2_1[0] == 0)
        {
            if (Game.n111 != 0)
            {
                Game.pl2[0].GetComponent<TextMesh>().text = "" + Game.n111;
                // The "source" text shows the whole held sum, not this slot's value.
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
                // Two fours held shows 8 here.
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
    /// Unity calls this when the mouse is released over this object's collider. The shared k picks
    /// the branch: pick when k is 1, otherwise put back.
    /// </summary>
    void OnMouseUp()
    {
        if (k == 1)
        {
            // k flips before the search, so it changes even when no obis2 entry matches this
            // object.
            k = 2;
            for (int a = 0; a < Game.obis2.Length; a++)
            {
                // A component's name is its GameObject's name, so this matches the obis2 entry by
                // object name. If several entries share the name, the pick steps run once for each
                // of them.
                if (this.gameObject.GetComponent<SpriteRenderer>().name == Game.obis2[a].GetComponent<SpriteRenderer>().name)
                {
                    // The position is saved before the move so the put-back branch can return the
                    // die to the same spot.
                    p1 = this.gameObject.transform.localPosition;
                    // stop2 counts picked dice and indexes the placement tables mas_x and mas_y.
                    // From the sixth pick on, the die stays where it is, but stop2 keeps counting.
                    if (Game.stop2 < 5)
                    {
                        this.gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop2], Game.mas_y[Game.stop2], this.gameObject.transform.localPosition.z);
                    }
                    // 0 marks this die's obis2 position as held; the put-back branch sets it back
                    // to 1.
                    Game.mas_random_bool2[a] = 0;
                    Game.stop2++;
                    // The face comes from the sprite name. For example, "dice4" adds 4 to source2,
                    // raises k44 and n444, and records 4 in mas_play2 at position index2.
                    switch (this.gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            Game.source2 += 1;
                            Game.k11++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 1;
                            Game.n111 += 1;
                            break;
                        case "dice2":
                            Game.source2 += 2;
                            Game.k22++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 2;
                            Game.n222 += 1;
                            break;
                        case "dice3":
                            Game.source2 += 3;
                            Game.k33++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 3;
                            Game.n333 += 1;
                            break;
                        case "dice4":
                            Game.source2 += 4;
                            Game.k44++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 4;
                            Game.n444 += 1;
                            break;
                        case "dice5":
                            Game.source2 += 5;
                            Game.k55++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 5;
                            Game.n555 += 1;
                            break;
                        case "dice6":
                            Game.source2 += 6;
                            Game.k66++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 6;
                            Game.n666 += 1;
                            break;
                        // Any other sprite name changes no score, but stop2 and index2 still
                        // advance below.
                        default:
                            break;
                    }
                    // index2 stops growing at 5, so later picks keep writing mas_play2 at position
                    // 5.
                    if (Game.index2 < 5)
                    {
                        Game.index2++;
                    }
                }
            }
        }
        else
        {
            // Putting a die back reverses the pick step by step. index2 is decremented before the
            // writes, so the last mas_play2 entry filled moves into this die's entry and is then
            // cleared.
            k = 1;
            for (int a = 0; a < Game.obis2.Length; a++)
            {
                if (this.gameObject.GetComponent<SpriteRenderer>().name == Game.obis2[a].GetComponent<SpriteRenderer>().name)
                {
                    // Marks this die's obis2 position as free again, undoing the 0 written by the
                    // pick.
                    Game.mas_random_bool2[a] = 1;
                    Game.stop2--;
                    Game.index2--;
                    // The die returns to p1, the position this instance saved at its own last
                    // pick.
                    this.gameObject.transform.localPosition = p1;
                    switch (this.gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            Game.source2 -= 1;
                            Game.k11--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            // Worked case: with mas_play2 = {3,5,1,0,0} and index2 = 3, putting
                            // back a 5 lowers index2 to 2. IndexOf finds 5 at position 1 and
                            // copies mas_play2[2] = 1 into it, giving {3,1,1,0,0}. Position 2 is
                            // then cleared, leaving {3,1,0,0,0}, so the filled entries stay packed
                            // at the front. If the face put back was the last one recorded,
                            // IndexOf may land on index2 itself, and that entry is simply cleared.
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 1)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n111 -= 1;
                            break;
                        case "dice2":
                            Game.source2 -= 2;
                            Game.k22--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            // Same swap-and-clear for face 2; IndexOf takes the first 2 in
                            // mas_play2, whichever die recorded it.
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 2)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n222 -= 1;
                            break;
                        case "dice3":
                            Game.source2 -= 3;
                            Game.k33--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 3)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n333 -= 1;
                            break;
                        case "dice4":
                            Game.source2 -= 4;
                            Game.k44--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 4)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n444 -= 1;
                            break;
                        case "dice5":
                            Game.source2 -= 5;
                            Game.k55--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 5)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n555 -= 1;
                            break;
                        case "dice6":
                            // Face 6 reverses the pick by subtracting 6 from source2 and one from
                            // each of its two counts.
                            Game.source2 -= 6;
                            Game.k66--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 6)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            Game.n666 -= 1;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}
