/*
 * Lets a player hold or free dice by clicking them, and previews what each score slot would give
 * for the held dice. A click on a die (OnMouseUp) moves it to a hold position and adds its face to
 * Game's running sum, its per-face counters and the face record. The next click reverses all of
 * that. Every frame, Update reads those counters and handles each score slot whose
 * Game.mas_play1_1 entry is 0: it enables that slot's collider and, when its pattern is held,
 * writes the slot's candidate score. All state lives in Game's static fields plus the static k, so
 * every stop instance reads and writes the same values.
 */
using UnityEngine;

public class stop : MonoBehaviour
{

    bool f;
    int flag;
    bool f1;
    /// <summary>
    /// Shared by every stop instance. A value of 1 means the next click on any die holds it, and 2
    /// means the next click releases.
    /// </summary>
    public static int k = 1;
    /// <summary>
    /// Static, so each instance's Start replaces the one array that all instances share.
    /// </summary>
    public static int [] mas_bool;
    /// <summary>
    /// Runs once per stop instance, so with several dice each one reallocates mas_bool and sets the
    /// shared k back to 1.
    /// </summary>
    void Start()
    {
        mas_bool = new int [5];
        k = 1;
    }
    /// <summary>
    /// Local position of this die before it was last held; the release branch of OnMouseUp moves
    /// the die back here. Each instance keeps its own.
    /// </summary>
    Vector3 p1;
    /// <summary>
    /// Runs on every stop instance each frame, and each performs the same writes from Game's shared
    /// counters, so the result does not depend on which die runs it. Blocks run in a fixed order
    /// and several write the "source" display, so the last matching block of a frame decides what
    /// it shows.
    /// </summary>
    void Update()
    {
        // Game.k1..k6 count held dice per face. Any count of 3 or more makes slot 6 show the held
        // sum. Slot 6 then also stays clickable, as it does when nothing qualifies.
        if (Game.k1 >= 3 || Game.k2 >= 3 || Game.k3 >= 3 || Game.k4 >= 3 || Game.k5 >= 3 || Game.k6 >= 3)
        {
            // A slot whose mas_play1_1 entry is not 0 is left alone, collider and text both; only
            // entries equal to 0 are refreshed.
            if (Game.mas_play1_1[6] == 0)
            {
                if (Game.l1[6].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;
                }
                // This shows the held sum, so a held 4,4,4 shows 12.
                Game.pl1[6].GetComponent<TextMesh>().text = "" + Game.source;
                // Later blocks can overwrite this. Holding 1,2,3,4,5 with slots 10, 9 and 0 open
                // writes 40, then 30, then the held sum 15, which is what the display keeps.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
        }
        else
        {
            // When the condition fails, only the collider is re-enabled; the slot's text keeps
            // whatever was last written to it.
            if (Game.mas_play1_1[6] == 0 && Game.l1[6].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // A count of 4 also passes the test above, so holding 6,6,6,6,2 shows the held sum 26 in
        // both slot 6 and slot 7.
        if (Game.k1 >= 4 || Game.k2 >= 4 || Game.k3 >= 4 || Game.k4 >= 4 || Game.k5 >= 4 || Game.k6 >= 4)
        {
            if (Game.mas_play1_1[7] == 0)
            {
                if (Game.l1[7].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[7].GetComponent<TextMesh>().text = "" + (Game.source);
            }
        }
        else
        {
            if (Game.mas_play1_1[7] == 0 && Game.l1[7].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Five of one face shows a fixed 50 in slot 11, whatever the face. Such a hold also meets
        // the 3 and 4 tests, so slots 6 and 7 show the held sum as well.
        if (Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5 || Game.k6 >= 5)
        {
            if (Game.mas_play1_1[11] == 0)
            {
                if (Game.l1[11].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[11].GetComponent<TextMesh>().text = "" + 50;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 50;
            }
        }
        else
        {
            if (Game.mas_play1_1[11] == 0 && (Game.l1[11].GetComponent<BoxCollider2D>().enabled == false))
            {
                Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        if (Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5 || Game.k6 >= 5)
        {
            // Slot 13 opens only after slot 11 has been marked 1, and shows 100 for another five
            // of a kind. With no else branch, its collider is enabled only while five of a kind is
            // held.
            if (Game.mas_play1_1[11] == 1 && Game.mas_play1_1[13] == 0)
            {
                if (Game.l1[13].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[13].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[13].GetComponent<TextMesh>().text = "" + 100;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 100;
            }
        }
        // Slot 12 takes the held sum as soon as any die is held. It has no else branch, so with
        // nothing held its collider is not touched here.
        if (Game.k1 > 0 || Game.k2 > 0 || Game.k3 > 0 || Game.k4 > 0 || Game.k5 > 0 || Game.k6 > 0)
        {
            if (Game.mas_play1_1[12] == 0)
            {
                if (Game.l1[12].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[12].GetComponent<BoxCollider2D>().enabled = true;
                }
                // Holding a 3 and a 6 shows 9 here.
                Game.pl1[12].GetComponent<TextMesh>().text = "" + Game.source;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
        }
        // Slot 10 shows 40 for a run of five faces, 1-5 or 2-6, each held exactly once. Each
        // branch names five faces and, last, the face that makes them a run, so a gapped set
        // (which would need a sixth die) never matches.
        if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k5 != 0)
        {
            // Every run branch writes the same 40, so which branch matched makes no difference to
            // the result.
            if (Game.mas_play1_1[10] == 0)
            {
                if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            }
        }
        else
        {
            if (Game.mas_play1_1[10] == 0 && Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Full house: one face held exactly three times and another held exactly twice, covering
        // all 30 ordered pairs of distinct faces. Holding 2,2,2,5,5 gives k2 = 3 and k5 = 2 and
        // shows 25. Five of a kind fails, because no face has a count of exactly 2.
        if (
            (Game.k1 == 3 && Game.k2 == 2) ||
            (Game.k1 == 3 && Game.k3 == 2) || (Game.k1 == 3 && Game.k4 == 2) || (Game.k1 == 3 && Game.k5 == 2) || (Game.k1 == 3 && Game.k6 == 2) || (Game.k2 == 3 && Game.k1 == 2) || (Game.k2 == 3 && Game.k3 == 2) || (Game.k2 == 3 && Game.k4 == 2) || (Game.k2 == 3 && Game.k5 == 2) || (Game.k2 == 3 && Game.k6 == 2) || (Game.k3 == 3 && Game.k1 == 2) || (Game.k3 == 3 && Game.k2 == 2) || (Game.k3 == 3 && Game.k4 == 2) || (Game.k3 == 3 && Game.k5 == 2) || (Game.k3 == 3 && Game.k6 == 2) || (Game.k4 == 3 && Game.k1 == 2) || (Game.k4 == 3 && Game.k2 == 2) || (Game.k4 == 3 && Game.k3 == 2) || (Game.k4 == 3 && Game.k5 == 2) || (Game.k4 == 3 && Game.k6 == 2) || (Game.k5 == 3 && Game.k1 == 2) || (Game.k5 == 3 && Game.k2 == 2) || (Game.k5 == 3 && Game.k3 == 2) || (Game.k5 == 3 && Game.k4 == 2) || (Game.k5 == 3 && Game.k6 == 2) || (Game.k6 == 3 && Game.k1 == 2) || (Game.k6 == 3 && Game.k2 == 2) || (Game.k6 == 3 && Game.k3 == 2) || (Game.k6 == 3 && Game.k4 == 2) || (Game.k6 == 3 && Game.k5 == 2))
        {
            if (Game.mas_play1_1[8] == 0)
            {
                if (Game.l1[8].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[8].GetComponent<TextMesh>().text = "" + 25;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 25;
            }
        }
        else
        {
            if (Game.mas_play1_1[8] == 0 && Game.l1[8].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Slot 9 shows 30 for a run of four faces. The runs 1-4, 2-5 and 3-6 only need each face
        // held, so a doubled face, as in 1,2,2,3,4, still counts. The other branches name four
        // faces held once and, last, the face that closes their gap, so they match only a run.
        if (Game.k1 >= 1 && Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && Game.k1 != 0)
        {
            // Holding 1,2,3,4,4 matches here with k4 = 2 and shows 30. The branches form an
            // else-if chain, so only the first match runs, but all of them write 30.
            if (Game.mas_play1_1[9] == 0)
            {
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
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
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            }
        }
        else
        {
            if (Game.mas_play1_1[9] == 0 && Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        // Slots 0 to 5 each score one face: the count of that face held times the face value. The
        // text is written only when that count is nonzero, while the collider is enabled whenever
        // the slot is unused.
        if (Game.mas_play1_1[0] == 0)
        {
            if (Game.n11 != 0)
            {
                Game.pl1[0].GetComponent<TextMesh>().text = "" + Game.n11;
                // These face-slot writes come last in the frame, so whenever an unused face slot
                // has a held die, the "source" display ends the frame showing the held sum.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            if (Game.l1[0].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[0].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        if (Game.mas_play1_1[1] == 0)
        {
            if (Game.n22 != 0)
            {
                // Holding two 2s gives n22 = 2 and shows 4.
                Game.pl1[1].GetComponent<TextMesh>().text = "" + Game.n22 * 2;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            if (Game.l1[1].GetComponent<BoxCollider2D>().enabled == false)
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
            if (Game.l1[2].GetComponent<BoxCollider2D>().enabled == false)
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
            if (Game.l1[3].GetComponent<BoxCollider2D>().enabled == false)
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
            if (Game.l1[4].GetComponent<BoxCollider2D>().enabled == false)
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
            if (Game.l1[5].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[5].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Unity calls this when a mouse button pressed on this die's collider is released. Whether it
    /// holds or releases depends only on the shared k, not on whether this particular die is held.
    /// </summary>
    void OnMouseUp()
    {
        if (k == 1)
        {
            k = 2;
            // Finds this die in Game.obis by comparing names; a component's name is its
            // GameObject's name. The index i then addresses the same die in Game.mas_random_bool.
            // If two entries share the name, the body runs once for each.
            for (int i = 0; i < Game.obis.Length; i++)
            {
                if (this.gameObject.GetComponent<SpriteRenderer>().name == Game.obis[i].GetComponent<SpriteRenderer>().name)
                {
                    // Saved before the move, so the release branch can put the die back where it
                    // was.
                    p1 = this.gameObject.transform.localPosition;
                    // Game.stop counts held dice and picks the next hold spot from mas_x and
                    // mas_y. From the sixth hold on, the die stays where it is, but stop still
                    // rises.
                    if (Game.stop < 5)
                    {
                        this.gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop], Game.mas_y[Game.stop], this.gameObject.transform.localPosition.z);
                    }
                    // The die's mas_random_bool entry is 0 while it is held and goes back to 1 on
                    // release.
                    Game.mas_random_bool[i] = 0;
                    Game.stop++;
                    // The sprite's name gives the face. Holding a 4 when source is 7 makes source
                    // 11, raises k4 and n44 by one and records 4 at mas_play1[index]. An unmatched
                    // sprite name changes none of these, yet stop and index still advance.
                    switch (this.gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            Game.source++;
                            Game.k1++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 1;
                            Game.n11++;
                            break;
                        case "dice2":
                            Game.source += 2;
                            Game.k2++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 2;
                            Game.n22++;
                            break;
                        case "dice3":
                            Game.source += 3;
                            Game.k3++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 3;
                            Game.n33++;
                            break;
                        case "dice4":
                            Game.source += 4;
                            Game.k4++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 4;
                            Game.n44++;
                            break;
                        case "dice5":
                            Game.source += 5;
                            Game.k5++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 5;
                            Game.n55++;
                            break;
                        case "dice6":
                            Game.source += 6;
                            Game.k6++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 6;
                            Game.n66++;
                            break;
                        default:
                            break;
                    }
                    // Index grows only while it is below 5, so it stops at 5 and each later hold
                    // records its face at that same position.
                    if (Game.index < 5)
                    {
                        Game.index++;
                    }
                }
            }
        }
        else
        {
            // Release branch: it undoes each step of the hold branch for the matched die,
            // subtracting where the hold added.
            k = 1;
            for (int i = 0; i < Game.obis.Length; i++)
            {
                if (this.gameObject.GetComponent<SpriteRenderer>().name == Game.obis[i].GetComponent<SpriteRenderer>().name)
                {
                    Game.mas_random_bool[i] = 1;
                    // With stop lowered, the next hold is placed at position stop in mas_x and
                    // mas_y.
                    Game.stop--;
                    // Index is decremented before the writes below: the most recently recorded
                    // entry moves into this die's entry and is then cleared, so the record keeps
                    // the faces still held.
                    Game.index--;
                    // Returns the die to the position saved in p1 by this instance's last hold.
                    this.gameObject.transform.localPosition = p1;
                    switch (this.gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            Game.source--;
                            Game.k1--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            // Say mas_play1 is [3,5,2,0,0] and index is now 2. Releasing a 5 finds
                            // it at position 1, copies mas_play1[2] into that entry and clears
                            // entry 2, leaving [3,2,0,0,0]. IndexOf finds the first entry with
                            // this face, which is enough because equal faces are interchangeable.
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 1)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n11--;
                            break;
                        case "dice2":
                            Game.source -= 2;
                            Game.k2--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 2)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n22--;
                            break;
                        case "dice3":
                            Game.source -= 3;
                            Game.k3--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 3)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n33--;
                            break;
                        case "dice4":
                            Game.source -= 4;
                            Game.k4--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 4)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n44--;
                            break;
                        case "dice5":
                            Game.source -= 5;
                            Game.k5--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 5)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n55--;
                            break;
                        case "dice6":
                            Game.source -= 6;
                            Game.k6--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 6)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n66--;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}
