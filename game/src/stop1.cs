/*
 * Lets the player click a die to set it aside into a row of slots and click again to put it back,
 * and each frame previews what every unfilled score box would be worth. OnMouseUp adds the die's
 * face to, or removes it from, the shared Game tallies: Game.source, the per-face counts k1-k6 and
 * n11-n66, and the list Game.mas_play1. It also moves the die between its saved position and slot
 * Game.stop. Update reads those counts and, for each box j whose Game.mas_play1_1[j] is 0,
 * re-enables the collider on Game.l1[j] and writes a value into Game.pl1[j] and the object named
 * source. The static k makes clicks alternate between setting aside and putting back across every
 * instance.
 */
using UnityEngine;

/// <summary>
/// One instance sits on each die object. For a click to change any tally, the object's name must
/// match an entry of Game.obis and its sprite must be named dice1 to dice6.
/// </summary>
public class stop1 : MonoBehaviour
{
    private bool f = false;
    private int flag;
    /// <summary>
    /// Static and shared by every instance, so the alternation is global. When it is 1, the next
    /// click on any die sets that die aside; when it is 2, the next click on any die puts that die
    /// back. Each instance's Start resets it to 1.
    /// </summary>
    public static int k = 1;
    /// <summary>
    /// Static array that any instance's Start replaces with a fresh one of five zeroed entries.
    /// </summary>
    public static int[] mas_bool;
    /// <summary>
    /// Local position this die had just before its last set-aside click on this instance; the
    /// put-back branch moves the die back to it.
    /// </summary>
    private Vector3 p1;
    // Use this for initialization
    void Start()
    {
        
        // Runs once per instance, so with several dice the static array and k are reset once for
        // each die as it starts.
        mas_bool = new int[5];
        k = 1;
        
    }
    // Update is called once per frame
    void Update()
    {
        // Every box block below has the same shape. It acts only while mas_play1_1[j] is 0,
        // re-enables the collider on l1[j] whether or not the dice qualify, and writes a preview
        // only when they do. When they stop qualifying, text written in an earlier frame is left
        // as it was.
        if (Game.k1 >= 3 || Game.k2 >= 3 || Game.k3 >= 3 || Game.k4 >= 3 || Game.k5 >= 3 || Game.k6 >= 3)
        {
            if (Game.mas_play1_1[6] == 0)
            {
                
                if (!Game.l1[6].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;
                }
                
                // Shows the running total when any face appears at least three times. For example,
                // with a total of 17 it shows 17.
                Game.pl1[6].GetComponent<TextMesh>().text = "" + Game.source;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                
            }
        }
        else
        {
            if (Game.mas_play1_1[6] == 0)
            {
                if (!Game.l1[6].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        //2
        if (Game.k1 >= 4 || Game.k2 >= 4 || Game.k3 >= 4 || Game.k4 >= 4 || Game.k5 >= 4 || Game.k6 >= 4)
        {
            // Box 7 needs one face four or more times and previews the total; for example, faces
            // 2,2,2,2,5 give k2 = 4 and show 13. Unlike box 6, it leaves the source text alone.
            if (Game.mas_play1_1[7] == 0)
            {
                
                if (!Game.l1[7].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[7].GetComponent<TextMesh>().text = "" + Game.source;
                
            }
        }
        else
        {
            if (Game.mas_play1_1[7] == 0)
            {
                if (!Game.l1[7].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        //3
        if (Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5 || Game.k6 >= 5)
        {
            // Box 11 needs all five set-aside dice on one face and previews a flat 50 whatever
            // that face is. For example, k6 = 5 and k1 = 5 both show 50.
            if (Game.mas_play1_1[11] == 0)
            {
                
                if (!Game.l1[11].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[11].GetComponent<TextMesh>().text = "" + 50;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 50;
                
            }
        }
        else
        {
            if (Game.mas_play1_1[11] == 0)
            {
                if (!Game.l1[11].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        //4
        if (Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5 || Game.k6 >= 5)
        {
            // Box 13 is only considered once mas_play1_1[11] is 1 and the dice still show five of
            // a kind; it then previews 100. It has no else branch, so the collider on l1[13] is
            // not re-enabled here when the condition fails.
            if (Game.mas_play1_1[11] == 1)
            {
                if (Game.mas_play1_1[13] == 0)
                {
                    
                    if (!Game.l1[13].GetComponent<BoxCollider2D>().enabled)
                    {
                        Game.l1[13].GetComponent<BoxCollider2D>().enabled = true;
                    }
                    Game.pl1[13].GetComponent<TextMesh>().text = "" + 100;
                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + 100;
                    
                }
            }
        }
        // Box 12 needs only one set-aside die of any face and previews the running total. With no
        // dice aside, this block does nothing.
        if (Game.k1 > 0 || Game.k2 > 0 || Game.k3 > 0 || Game.k4 > 0 || Game.k5 > 0 || Game.k6 > 0)
        {
            if (Game.mas_play1_1[12] == 0)
            {
                
                if (!Game.l1[12].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[12].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[12].GetComponent<TextMesh>().text = "" + Game.source;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                
            }
        }
        // A run of five faces, 1-5 or 2-6, each exactly once, previews 40. Each branch names five
        // faces and, last, the face that makes them a run, so a gapped set never matches. All
        // branches write the same value, so their order only matters for which one is reached.
        if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k5!=0)
        {
            if (Game.mas_play1_1[10] == 0)
            {
                if (!Game.l1[10].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
                
            }

        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k5 != 0)
        {
            if (Game.mas_play1_1[10] == 0)
            {
                if (!Game.l1[10].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
                
            }

        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k5 == 1 && Game.k6 == 1 && Game.k4 != 0)
        {
            if (Game.mas_play1_1[10] == 0)
            {
                if (!Game.l1[10].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
                
            }

        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k6 == 1 && Game.k3 != 0)
        {
            if (Game.mas_play1_1[10] == 0)
            {
                if (!Game.l1[10].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
                
            }

        }
        else if (Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k6 == 1 && Game.k2 != 0)
        {
            if (Game.mas_play1_1[10] == 0)
            {
                if (!Game.l1[10].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
                
            }

        }
        else if (Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k6 == 1 && Game.k5 != 0)
        {
            if (Game.mas_play1_1[10] == 0)
            {
                if (!Game.l1[10].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
                
            }
        }
        else
        {
            if (Game.mas_play1_1[10] == 0)
            {
                if (!Game.l1[10].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        // Box 8 needs one face exactly three times and another exactly twice. For example,
        // 3,3,3,5,5 gives k3 = 3 and k5 = 2 and shows 25. Five of one face matches no pair,
        // because each count must be exactly 3 and exactly 2.
        if ((Game.k1 == 3 && Game.k2 == 2) || (Game.k1 == 3 && Game.k3 == 2) || (Game.k1 == 3 && Game.k4 == 2) || (Game.k1 == 3 && Game.k5 == 2)
            || (Game.k1 == 3 && Game.k6 == 2)
            || (Game.k2 == 3 && Game.k1 == 2) || (Game.k2 == 3 && Game.k3 == 2) || (Game.k2 == 3 && Game.k4 == 2) || (Game.k2 == 3 && Game.k5 == 2)
            || (Game.k2 == 3 && Game.k6 == 2)
            || (Game.k3 == 3 && Game.k1 == 2) || (Game.k3 == 3 && Game.k2 == 2) || (Game.k3 == 3 && Game.k4 == 2) || (Game.k3 == 3 && Game.k5 == 2)
            || (Game.k3 == 3 && Game.k6 == 2)
            || (Game.k4 == 3 && Game.k1 == 2) || (Game.k4 == 3 && Game.k2 == 2) || (Game.k4 == 3 && Game.k3 == 2) || (Game.k4 == 3 && Game.k5 == 2)
            || (Game.k4 == 3 && Game.k6 == 2)
            || (Game.k5 == 3 && Game.k1 == 2) || (Game.k5 == 3 && Game.k2 == 2) || (Game.k5 == 3 && Game.k3 == 2) || (Game.k5 == 3 && Game.k4 == 2) || (Game.k5 == 3 && Game.k6 == 2)
            || (Game.k6 == 3 && Game.k1 == 2) || (Game.k6 == 3 && Game.k2 == 2) || (Game.k6 == 3 && Game.k3 == 2) || (Game.k6 == 3 && Game.k4 == 2) || (Game.k6 == 3 && Game.k5 == 2))
        {
            if (Game.mas_play1_1[8] == 0)
            {
                if (!Game.l1[8].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[8].GetComponent<TextMesh>().text = "" + 25;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 25;
                
            }

        }
        else
        {
            if (Game.mas_play1_1[8] == 0)
            {
                if (!Game.l1[8].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        // A run of four faces previews 30. The runs 1-4, 2-5 and 3-6 need each face at least once,
        // so a doubled face still counts; the other branches name four faces once each and, last,
        // the face that closes their gap.
        if (Game.k1 >= 1 && Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && Game.k1 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }

        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k5 == 1 && Game.k4 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }

        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k6 == 1 && Game.k4 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }

        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k3 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }

        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k3 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }

        }
        else if (Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k2 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }

        }
        else if (Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k2 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }

        }
        else if (Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && Game.k5 >= 1 && Game.k2 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }
        }
        else if (Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k5 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }
        }
        else if (Game.k3 >= 1 && Game.k4 >= 1 && Game.k5 >= 1 && Game.k6 >= 1 && Game.k3 != 0)
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
                
            }
        }
        else
        {
            if (Game.mas_play1_1[9] == 0)
            {
                if (!Game.l1[9].GetComponent<BoxCollider2D>().enabled)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        // Boxes 0 to 5 preview the count of a face times that face's value; for example, n33 = 2
        // makes box 2 show 6. These blocks run last, so whenever one of them writes, the source
        // text ends the frame as the running total. That replaces any 50, 40, 25 or 30 written
        // above in the same frame.
        if (Game.mas_play1_1[0] == 0)
        {
            if (Game.n11 != 0)
            {
                // Face 1 counts once per die, so n11 is shown without a multiplier.
                Game.pl1[0].GetComponent<TextMesh>().text = "" + Game.n11;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            if (!Game.l1[0].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l1[0].GetComponent<BoxCollider2D>().enabled = true;
            }
        }


        if (Game.mas_play1_1[1] == 0)
        {
            if (Game.n22 != 0)
            {
                Game.pl1[1].GetComponent<TextMesh>().text = "" + Game.n22 * 2;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            if (!Game.l1[1].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l1[1].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        if (Game.mas_play1_1[2] == 0)
        {
            if (Game.n33 != 0)
            {
                Game.pl1[2].GetComponent<TextMesh>().text = "" + Game.n33 * 3;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            if (!Game.l1[2].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l1[2].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        if (Game.mas_play1_1[3] == 0)
        {
            if (Game.n44 != 0)
            {
                Game.pl1[3].GetComponent<TextMesh>().text = "" + Game.n44 * 4;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            if (!Game.l1[3].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l1[3].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        if (Game.mas_play1_1[4] == 0)
        {
            if (Game.n55 != 0)
            {
                Game.pl1[4].GetComponent<TextMesh>().text = "" + Game.n55 * 5;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            if (!Game.l1[4].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l1[4].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        if (Game.mas_play1_1[5] == 0)
        {
            if (Game.n66 != 0)
            {
                Game.pl1[5].GetComponent<TextMesh>().text = "" + Game.n66 * 6;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            if (!Game.l1[5].GetComponent<BoxCollider2D>().enabled)
            {
                Game.l1[5].GetComponent<BoxCollider2D>().enabled = true;
            }
        }

    }

    void OnMouseUp()
    {
        // Set-aside branch. It is taken whenever the shared k is 1, no matter which die was
        // clicked before.
        if (k == 1)
        {
            // k is flipped before the loop, so the next click on any die takes the put-back branch
            // even if no obis entry matched this die.
            k = 2;
            for (int i = 0; i < Game.obis.Length; i++)
            {
                // SpriteRenderer.name is the game object's name, so this matches obis entries by
                // object name. The loop does not stop at the first match, so every entry with this
                // name runs the body.
                if (this.gameObject.GetComponent<SpriteRenderer>().name == Game.obis[i].GetComponent<SpriteRenderer>().name)
                {

                    // Saved before the move below so that the put-back branch can return the die
                    // exactly here.
                    p1 = this.gameObject.transform.localPosition;

                    // Slots 0 to 4 come from mas_x and mas_y indexed by stop; for example, the
                    // first die set aside goes to (mas_x[0], mas_y[0]). Once stop reaches 5, the
                    // die stays where it is, but stop is still incremented below.
                    if (Game.stop < 5)
                    {
                        this.gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop], Game.mas_y[Game.stop], transform.localPosition.z);

                    }

                    // Marks obis entry i with 0; the put-back branch sets it back to 1.
                    Game.mas_random_bool[i] = 0;
                    Game.stop++;

                    // The sprite asset name, not the object name, decides the face. A sprite with
                    // any other name leaves the scores untouched, although position, stop and
                    // mas_random_bool have already changed.
                    switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            {
                                // Each case updates four tallies together: source rises by the
                                // face value, kX and nXX each rise by one, and the face is stored
                                // at mas_play1[index]. For example, dice4 with a total of 9 gives
                                // 13 and stores 4.
                                Game.source = Game.source + 1;
                                Game.k1++;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[Game.index] = 1;
                                Game.n11 = Game.n11 + 1;
                                break;
                            }
                        case "dice2":
                            {
                                Game.source = Game.source + 2;
                                Game.k2++;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[Game.index] = 2;
                                Game.n22 = Game.n22 + 1;
                                break;
                            }
                        case "dice3":
                            {
                                Game.source = Game.source + 3;
                                Game.k3++;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[Game.index] = 3;
                                Game.n33 = Game.n33 + 1;
                                break;
                            }
                        case "dice4":
                            {
                                Game.source = Game.source + 4;
                                Game.k4++;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[Game.index] = 4;
                                Game.n44 = Game.n44 + 1;
                                break;
                            }
                        case "dice5":
                            {
                                Game.source = Game.source + 5;
                                Game.k5++;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[Game.index] = 5;
                                Game.n55 = Game.n55 + 1;
                                break;
                            }
                        case "dice6":
                            {
                                Game.source = Game.source + 6;
                                Game.k6++;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[Game.index] = 6;
                                Game.n66 = Game.n66 + 1;
                                break;
                            }
                    }
                    // index stops at 5, so any further set-aside keeps overwriting mas_play1[5]
                    // instead of moving on.
                    if (Game.index < 5)
                    {
                        Game.index++;
                    }
                }
            }
        }
        else
        {
            // Put-back branch, taken when k is 2; it returns k to 1 for the next click on any die.
            k = 1;
            for (int i = 0; i < Game.obis.Length; i++)
            {
                if (this.gameObject.GetComponent<SpriteRenderer>().name == Game.obis[i].GetComponent<SpriteRenderer>().name)
                {
                    // Reverses the set-aside marks: obis entry i returns to 1 and one slot
                    // position is freed.
                    Game.mas_random_bool[i] = 1;
                    Game.stop--;
                    // index is decremented before use: the most recently filled slot, at the new
                    // index, moves into this die's slot and is then cleared. stop and index can go
                    // below zero if more dice are put back than were set aside.
                    Game.index--;
                    // Returns the die to the position saved by this instance's last set-aside;
                    // this happens before the switch, so it applies even for an unrecognised
                    // sprite.
                    this.gameObject.transform.localPosition = p1;

                    switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            {
                                Game.source = Game.source - 1;
                                Game.k1--;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                // Array.IndexOf finds the first slot holding this face. For
                                // example, with mas_play1 = [3,5,2,0] and index now 2, putting
                                // back a 5 copies 2 into slot 1 and clears slot 2, leaving
                                // [3,2,0,0] with no gap.
                                Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 1)] = Game.mas_play1[Game.index];
                                Game.mas_play1[Game.index] = 0;
                                Game.n11 = Game.n11 - 1;
                                break;
                            }
                        case "dice2":
                            {
                                // Each case subtracts exactly what the matching set-aside case
                                // added, so source, kX and nXX return to their earlier values.
                                Game.source = Game.source - 2;
                                Game.k2--;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 2)] = Game.mas_play1[Game.index];
                                Game.mas_play1[Game.index] = 0;
                                // Same decrement as the other cases, so n22 keeps matching k2.
                                Game.n22--;
                                break;
                            }
                        case "dice3":
                            {
                                Game.source = Game.source - 3;
                                Game.k3--;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 3)] = Game.mas_play1[Game.index];
                                Game.mas_play1[Game.index] = 0;
                                Game.n33 = Game.n33 - 1;
                                break;
                            }
                        case "dice4":
                            {
                                Game.source = Game.source - 4;
                                Game.k4--;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 4)] = Game.mas_play1[Game.index];
                                Game.mas_play1[Game.index] = 0;
                                Game.n44 = Game.n44 - 1;
                                break;
                            }
                        case "dice5":
                            {
                                Game.source = Game.source - 5;
                                Game.k5--;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 5)] = Game.mas_play1[Game.index];
                                Game.mas_play1[Game.index] = 0;
                                Game.n55 = Game.n55 - 1;
                                break;
                            }
                        case "dice6":
                            {
                                Game.source = Game.source - 6;
                                Game.k6--;
                                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                                Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 6)] = Game.mas_play1[Game.index];
                                Game.mas_play1[Game.index] = 0;
                                Game.n66 = Game.n66 - 1;
                                break;
                            }
                    }
                }
            }
        }
        
        
        
    }
}
