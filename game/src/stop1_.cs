/*
 * Lets the player pick dice by clicking them, and on each frame shows what the picked dice would
 * be worth in every slot whose Game.mas_play2_1 entry is still 0. OnMouseUp moves a clicked die to
 * the next position taken from Game.mas_x and Game.mas_y. It adds the die's face to the running
 * total Game.source2 and to the per-face counters, and records the face in Game.mas_play2; a
 * second click undoes each of these steps. Update reads the counters back, writes preview numbers
 * into the Game.pl2 text meshes and the "source" text, and enables the colliders on Game.l2. The
 * two methods share no fields and talk only through Game's statics and the static toggle k.
 */
using UnityEngine;

public class stop1_ : MonoBehaviour
{

    private bool f;
    private int flag;
    /// <summary>
    /// Static, so one array serves all instances, and each instance's Start replaces it with a new
    /// five-element array of zeros.
    /// </summary>
    static public int[] mas_bool;
    /// <summary>
    /// Local position the die had just before the select branch of OnMouseUp moved it; the deselect
    /// branch puts it back there. Each instance has its own p1, unlike the static k.
    /// </summary>
    private Vector3 p1;

    /// <summary>
    /// Click toggle: 1 means the next mouse release selects a die, and any other value means it
    /// deselects. Because it is static, one value is shared by every stop1_ instance, so a click on
    /// any die flips it for all of them.
    /// </summary>
    public static int k = 1;
    // Use this for initialization
    void Start()
    {
        // Runs once for each instance. Each run also sets the shared k back to 1, so any toggle
        // left at 2 is cleared when another instance starts.
        mas_bool = new int[5];
        k = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Each block below handles one slot index of Game.pl2, Game.l2 and Game.mas_play2_1, and
        // acts only while that mas_play2_1 entry is 0. In the block pairs that have an else, the
        // l2 collider is enabled either way, so the combination only decides whether the preview
        // text is written. When it fails, nothing here clears the text an earlier frame wrote.
        if (Game.k11 >= 3 || Game.k22 >= 3 || Game.k33 >= 3 || Game.k44 >= 3 || Game.k55 >= 3 || Game.k66 >= 3)
        {
            if (Game.mas_play2_1[6] == 0)
            {
                // The three-of-a-kind preview is the running total. A total of 12 shows 12.
                Game.pl2[6].GetComponent<TextMesh>().text = "" + Game.source2;
                // "source" is looked up by name and overwritten by many blocks in the same frame,
                // so the last write in this method is what stays on screen. The order is slots 6,
                // 11, 13, 12, 10, 8, 9, then 0 to 5.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                if (!Game.l2[6].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            if (Game.mas_play2_1[6] == 0)
                if (!Game.l2[6].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
                }
        }


        // Four or more of one face shows the whole total, not just the matching dice. For example,
        // four 3s and a 5 give source2 = 17, so "17" is shown.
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
            if (Game.mas_play2_1[7] == 0)
                if (!Game.l2[7].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
                }
        }

        // A count of 5 on one face means all five recorded dice match. This slot always shows the
        // fixed 50, whatever the faces are.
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
            if (Game.mas_play2_1[11] == 0)
                if (!Game.l2[11].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
                }
        }

        // Slot 13 is previewed only after slot 11's entry has become 1. For example, five 4s with
        // mas_play2_1[11] == 1 and mas_play2_1[13] == 0 show "100". With no else here, l2[13]'s
        // collider is left as it was in every other case.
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

        // Passes as soon as any die is recorded and shows the total, for example 3+3+5 = 11. With
        // nothing selected there is no else, so l2[12]'s collider is not touched.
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

        // Five-face straight: a run of five faces, 1-5 or 2-6, each counted exactly once. Each
        // branch names five faces and, last, the face that makes them a run, so a gapped set
        // never matches.
        if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            // Shows the fixed 40, not the total. Every branch of this chain also requires
            // mas_play2_1[10] == 0, so once that entry is nonzero the chain always falls through
            // to the else.
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k44 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k33 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k22 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else
        {
            // Reached when no run matched or when mas_play2_1[10] is already nonzero. Only in the
            // first case is the collider enabled, and the 40 text stays as any earlier frame left
            // it.
            if (Game.mas_play2_1[10] == 0)
                if (!Game.l2[10].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
                }
        }

        // Needs one face counted exactly 3 times and a different face counted exactly 2 times. For
        // example, k22 = 3 and k55 = 2 matches the pair (k22 == 3 && k55 == 2). Five of one face
        // never matches, because no pair tests a face against itself.
        if (((Game.k11 == 3 && Game.k22 == 2) || (Game.k11 == 3 && Game.k33 == 2) || (Game.k11 == 3 && Game.k44 == 2) || (Game.k11 == 3 && Game.k55 == 2) || (Game.k11 == 3 && Game.k66 == 2) ||
            (Game.k22 == 3 && Game.k11 == 2) || (Game.k22 == 3 && Game.k33 == 2) || (Game.k22 == 3 && Game.k44 == 2) || (Game.k22 == 3 && Game.k55 == 2) || (Game.k22 == 3 && Game.k66 == 2) ||
            (Game.k33 == 3 && Game.k11 == 2) || (Game.k33 == 3 && Game.k22 == 2) || (Game.k33 == 3 && Game.k44 == 2) || (Game.k33 == 3 && Game.k55 == 2) || (Game.k33 == 3 && Game.k66 == 2) ||
            (Game.k44 == 3 && Game.k11 == 2) || (Game.k44 == 3 && Game.k22 == 2) || (Game.k44 == 3 && Game.k33 == 2) || (Game.k44 == 3 && Game.k55 == 2) || (Game.k44 == 3 && Game.k66 == 2) ||
            (Game.k55 == 3 && Game.k11 == 2) || (Game.k55 == 3 && Game.k22 == 2) || (Game.k55 == 3 && Game.k33 == 2) || (Game.k55 == 3 && Game.k44 == 2) || (Game.k55 == 3 && Game.k66 == 2) ||
            (Game.k66 == 3 && Game.k11 == 2) || (Game.k66 == 3 && Game.k22 == 2) || (Game.k66 == 3 && Game.k33 == 2) || (Game.k66 == 3 && Game.k44 == 2) || (Game.k66 == 3 && Game.k55 == 2)))
        {
            if (Game.mas_play2_1[8] == 0)
            {
                // Fixed value 25, no matter which faces make up the 3 and the 2.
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
            if (Game.mas_play2_1[8] == 0)
                if (!Game.l2[8].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
                }
        }

        // Four-face straight: the runs 1-4, 2-5 and 3-6 need each face at least once, so a fifth
        // die that repeats a face still counts. The other branches name four faces counted once
        // and, last, the face that closes their gap.
        if (Game.k11 >= 1 && Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k11 != 0 && Game.mas_play2_1[9] == 0)
        {
            // Matches dice 1, 1, 2, 3, 4: k11 = 2 and k22, k33, k44 = 1 pass the >= tests, so "30"
            // is shown. Dice 2, 3, 4, 5, 5 fail this branch and are caught by the 2-5 branch
            // further down.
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
            // As with the five-face chain, this else runs either when nothing matched or when
            // mas_play2_1[9] is nonzero, and only the first case enables the collider.
            if (Game.mas_play2_1[9] == 0)
                if (!Game.l2[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
                }
        }

        // Slots 0 to 5 show the count of one face times that face's value. For example, n333 = 2
        // gives "6" in slot 2. If the count is 0, the text is left alone but the collider is still
        // enabled.
        if (Game.mas_play2_1[0] == 0)
        {
            if (Game.n111 != 0)
            {
                // Face 1 needs no multiplier, so the count itself is the preview.
                Game.pl2[0].GetComponent<TextMesh>().text = "" + Game.n111;
                // Each of these six blocks writes the total back into "source" after the
                // combination blocks above have run. For example, with 2, 2, 2, 5, 5 picked and
                // slot 1 still 0, slot 8 first writes "25" and then this section writes the total
                // 16. So "source" ends on the total whenever some picked face's slot is still
                // open.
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
    /// Unity calls this when the mouse button is released over this object's collider. The shared
    /// toggle k decides whether the click adds this die to the picked set or takes it out.
    /// </summary>
    void OnMouseUp()
    {
        if (k == 1)
        {
            k = 2;
            // Matches entries of Game.obis2 by GameObject name. The index i of each match is then
            // used for Game.mas_random_bool2, and every entry with that name runs the whole body.
            for (int i = 0; i < Game.obis2.Length; i++)
            {
                if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis2[i].GetComponent<SpriteRenderer>().name)
                {
                    // Saved before the move so that the deselect branch can restore it.
                    p1 = gameObject.transform.localPosition;
                    // Only positions 0 to 4 exist here. When stop2 has already reached 5, the die
                    // stays where it is, but stop2 and the counters below still advance.
                    if (Game.stop2 < 5)
                    {
                        gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop2], Game.mas_y[Game.stop2], gameObject.transform.localPosition.z);
                    }
                    // Set to 0 while this die is picked; the deselect branch sets it back to 1.
                    Game.mas_random_bool2[i] = 0;
                    Game.stop2++;
                    // The sprite's name gives the face. A name outside "dice1" to "dice6" matches
                    // no case, so nothing is added to the total, yet stop2 and index2 still move.
                    switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            // Every case follows the same pattern: add the face value to source2,
                            // raise both counters for that face, refresh "source", store the face
                            // at mas_play2[index2], and then index2 moves on. For example, with
                            // index2 = 2 and "dice4": source2 += 4, mas_play2[2] = 4, and index2
                            // becomes 3.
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
                    // index2 stops rising at 5, so a sixth pick writes over the same slot.
                    if (Game.index2 < 5)
                    {
                        Game.index2++;
                    }
                }
            }

        }
        else
        {
            // Deselect: reverses each step of the select branch for every matching entry.
            k = 1;
            for (int i = 0; i < Game.obis2.Length; i++)
            {
                if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis2[i].GetComponent<SpriteRenderer>().name)
                {
                    Game.mas_random_bool2[i] = 1;
                    // Undo order: both slot counters drop first. The most recently filled slot, at
                    // the new index2, moves into the slot holding this die's face and is then
                    // cleared.
                    Game.stop2--;
                    Game.index2--;
                    // Puts the die back at the position saved when it was selected.
                    gameObject.transform.localPosition = p1;
                    switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            Game.source2--;
                            Game.k11--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            // For example, mas_play2 = [2,5,3,0,0] and index2 = 3, then the 5 is
                            // removed. index2 becomes 2 and IndexOf(5) is 1. Slot 1 takes the 3
                            // from slot 2, and slot 2 is cleared, which leaves [2,3,0,0,0]. Since
                            // any slot holding this face holds the same value, replacing the first
                            // one keeps the recorded faces correct. The face must still be in
                            // mas_play2; otherwise IndexOf returns -1 and the write throws
                            // IndexOutOfRangeException.
                            Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 1)] = Game.mas_play2[Game.index2];
                            Game.mas_play2[Game.index2] = 0;
                            // n111 falls together with k11, matching the paired increments in the
                            // select branch.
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
                            Game.n666--;
                            break;

                    }
                }
            }
        }
    }
}
