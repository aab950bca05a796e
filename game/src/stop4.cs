/*
 * Lets the player hold and release dice by clicking them and, every frame, previews what the held
 * dice would score in the first player's score-card rows. A click on a die adds its face to shared
 * tallies in Game and moves the die to the next hold slot. The tallies are a running sum, per-face
 * counts and an ordered list of held faces, and the next click subtracts the die again and moves
 * it back. Update derives every preview from those tallies alone. It writes numbers into the row
 * TextMeshes of Game.pl1, enables colliders in Game.l1 and mirrors a value in the object named
 * "source". A row counts as open while its Game.mas_play1_1 entry is 0.
 */
using UnityEngine;

/// <summary>
/// Component for a die sprite whose object name appears in Game.obis. Its sprite name, "dice1" to
/// "dice6", tells which face it shows.
/// </summary>
public class stop4 : MonoBehaviour
{
    bool f;
    int flag;
    /// <summary>
    /// Click phase, shared by every stop4 instance because it is static: 1 means the next click
    /// runs the hold branch, 2 the release branch. OnMouseUp flips it on each click, whichever die
    /// received the click.
    /// </summary>
    public static int k=1;
    /// <summary>
    /// Each instance's Start assigns a new zero-filled five-element array here, replacing whatever
    /// an earlier instance stored.
    /// </summary>
    public static int[] mas_bool;
    /// <summary>
    /// Local position this die had just before its latest hold; the release branch moves the die
    /// back here. Unlike k, it belongs to one instance.
    /// </summary>
    private Vector3 p1;
    /// <summary>
    /// Runs once per instance, so every die resets the shared k and mas_bool when it starts; k = 1
    /// makes the next click a hold.
    /// </summary>
    void Start()
    {
        mas_bool = new int[5];
        k = 1;
    }
    /// <summary>
    /// Several blocks below write the same "source" TextMesh in one frame, so the value left
    /// showing is whichever write comes last in this order. For example, with three 4s held and
    /// rows 6 and 3 open, row 6 writes 12 and row 3 writes 12 again.
    /// </summary>
    void Update()
    {
        // Three of a kind (row 6) scores the sum of all held dice. For example, held 4,4,4 gives
        // source 12 and shows 12.
        if ((Game.k1 >= 3 || Game.k2 >= 3 || Game.k3 >= 3 || Game.k4 >= 3 || Game.k5 >= 3 || Game.k6>=3) && Game.mas_play1_1[6] == 0)
        {
            if (Game.l1[6].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[6].GetComponent<TextMesh>().text = "" + Game.source;
            // Mirrors the row 6 preview in the "source" text; later blocks in this frame may
            // overwrite it.
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
        }
        else if (Game.mas_play1_1[6]==0 && Game.l1[6].GetComponent<BoxCollider2D>().enabled == false)
        {
            // An open row stays clickable even without a matching combination; this branch only
            // re-enables the collider and leaves the row's text as it was.
            Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;
        }
        // Four of a kind (row 7) also previews the sum of all held dice, for example 6,6,6,6,2
        // gives 26. Unlike row 6, this block does not write the "source" text.
        if ((Game.k1 >= 4 || Game.k2 >= 4 || Game.k3 >= 4 || Game.k4 >= 4 || Game.k5 >= 4 || Game.k6 >= 4) && Game.mas_play1_1[7] == 0)
        {
            if (Game.l1[7].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[7].GetComponent<TextMesh>().text = "" + Game.source;
        }
        else  if (Game.mas_play1_1[7] == 0&&Game.l1[7].GetComponent<BoxCollider2D>().enabled==false)
        {
            Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;
        }
        // Five of a kind (row 11) previews a fixed 50 as soon as any face count reaches 5,
        // whatever the face.
        if ((Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5|| Game.k6>=5) && Game.mas_play1_1[11] == 0)
        {
            if (Game.l1[11].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[11].GetComponent<BoxCollider2D>().enabled =true;
            }
            Game.pl1[11].GetComponent<TextMesh>().text = "" + 50;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 50;
        }
        else if(Game.mas_play1_1[11]==0 && Game.l1[11].GetComponent<BoxCollider2D>().enabled == false)
        {
            Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
        }
            // Row 13 previews a fixed 100 for five of a kind, but only once row 11 is filled
            // (mas_play1_1[11] is 1) and row 13 is still open. Row 13 has no else branch, so its
            // collider is enabled only while these conditions hold.
            if (Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5 || Game.k6 >= 5)
            {

                if (Game.mas_play1_1[11] == 1 && Game.mas_play1_1[13]==0)
                {
                    if (Game.l1[13].GetComponent<BoxCollider2D>().enabled == false)
                    {
                        Game.l1[13].GetComponent<BoxCollider2D>().enabled = true;
                }
                    Game.pl1[13].GetComponent<TextMesh>().text = "" + 100;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 100;
                }
            }
        // Row 12 previews the plain sum whenever at least one die is held. With nothing held this
        // block is skipped, so row 12's collider and text are not touched at all.
        if (Game.k1 > 0 || Game.k2 > 0 || Game.k3 > 0 || Game.k4 > 0 || Game.k5 > 0 || Game.k6 >0)
        {
            if (Game.mas_play1_1[12] == 0)
            {
                if (Game.l1[12].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[12].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[12].GetComponent<TextMesh>().text = "" + Game.source;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
        }

        // Large straight (row 10) scores 40 and requires a run of five faces, 1-5 or 2-6, one of
        // each. The branches enumerate the six five-face subsets; each "!= 0" test names the face
        // that makes its subset a run, so a gapped subset never matches.
        if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k4==1 && Game.k5==1 && (Game.k5!=0) && Game.mas_play1_1[10] == 0)
        {
            if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && (Game.k5 != 0) && Game.mas_play1_1[10] == 0)
        {
            if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k5 == 1 && Game.k6 == 1 && (Game.k4!=0) && Game.mas_play1_1[10] == 0)
        {
            if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k6 == 1 && (Game.k3!=0) && Game.mas_play1_1[10] == 0)
        {
            if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
        }
        else if (Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k6 == 1 && (Game.k2!=0) && Game.mas_play1_1[10] == 0)
        {
            if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
        }
        else if (Game.k2 == 1 && Game.k3 == 1 && Game.k4==1 && Game.k5==1 && Game.k6 == 1 && (Game.k5!=0) && Game.mas_play1_1[10] == 0)
        {
            if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
        }
        else if (Game.mas_play1_1[10] == 0 && Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
        {
            // Reached when none of the six run tests match; the open row is kept clickable and its
            // text is left unchanged.
            Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
        }

        // Full house (row 8) previews 25 when one face is held exactly three times and a different
        // face exactly twice; the condition lists all 30 ordered pairs of distinct faces. For
        // example, 2,2,5,5,5 gives k5 = 3 and k2 = 2 and matches, while 5,5,5,5,2 does not, since
        // k5 is 4.
        if ((Game.k1 == 3 && Game.k2 == 2 || Game.k1 == 3 && Game.k3 == 2 || Game.k1 == 3 && Game.k4 == 2 || Game.k1 == 3 && Game.k5 == 2 || Game.k1 == 3 && Game.k6==2 || Game.k2 == 3 && Game.k1 == 2 || Game.k2 == 3 && Game.k3 == 2 || Game.k2 == 3 && Game.k4 == 2 || Game.k2 == 3 && Game.k5 == 2 || Game.k2 == 3 && Game.k6 == 2 || Game.k3 == 3 && Game.k1 == 2 || Game.k3 == 3 && Game.k2 == 2 || Game.k3 == 3 && Game.k4 == 2 || Game.k3 == 3 && Game.k5 == 2 || Game.k3 == 3 && Game.k6 == 2 || Game.k4 == 3 && Game.k1 == 2 || Game.k4 == 3 && Game.k2 == 2 || Game.k4 == 3 && Game.k3 == 2 || Game.k4 == 3 && Game.k5 == 2 || Game.k4 == 3 && Game.k6 == 2 || Game.k5 == 3 && Game.k1 == 2 || Game.k5 == 3 && Game.k2 == 2 || Game.k5 == 3 && Game.k3 == 2 || Game.k5 == 3 && Game.k4 == 2 || Game.k5 == 3 && Game.k6 == 2 || Game.k6 == 3 && Game.k1 == 2 || Game.k6 == 3 && Game.k2 == 2 || Game.k6 == 3 && Game.k3 == 2 || Game.k6 == 3 && Game.k4 == 2 || Game.k6==3 && Game.k5==2) && Game.mas_play1_1[8] == 0)
        {
            if (Game.l1[8].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[8].GetComponent<TextMesh>().text = "" + 25;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 25;
        }
        else if (Game.mas_play1_1[8] == 0 && Game.l1[8].GetComponent<BoxCollider2D>().enabled == false)
        {
            Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;
        }
        // Small straight (row 9) scores 30 for a run of four faces. The runs 1-4, 2-5 and 3-6 need
        // each face at least once; the other branches need four faces once each and, last, the
        // face that closes their gap. The branches are checked in order, and the first match wins.
        if (Game.k1 >= 1 && Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && (Game.k1 != 0) && Game.mas_play1_1[9] == 0)
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k5 == 1 && (Game.k4 != 0) && Game.mas_play1_1[9] == 0)
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k6 == 1 && (Game.k4 != 0) && Game.mas_play1_1[9] == 0)
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k5 == 1 && (Game.k3 != 0) && Game.mas_play1_1[9] == 0)
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k6 == 1 && (Game.k3 != 0) && Game.mas_play1_1[9] == 0)
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && (Game.k2 != 0) && Game.mas_play1_1[9] == 0)
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && (Game.k2 != 0) && Game.mas_play1_1[9] == 0)
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && Game.k5 >= 1 && (Game.k2 != 0) && Game.mas_play1_1[9] == 0)
        {
            // This branch tests the 2-5 run with >= instead of == 1, so a repeated face still
            // matches. For example, 2,3,3,4,5 fails every earlier branch because k1 is 0, then
            // matches here with k3 = 2.
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && (Game.k5 != 0) && Game.mas_play1_1[9] == 0)
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.k3 >= 1 && Game.k4 >= 1 && Game.k5 >= 1 && Game.k6 >= 1 && (Game.k3 != 0) && Game.mas_play1_1[9] == 0)
        {
            // The 3-6 run is also tested with >=. For example, 3,4,5,6,6 fails the earlier
            // branches (k1 is 0, k2 is 0) and matches here.
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
        }
        else if (Game.mas_play1_1[9] == 0 && Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
            // No small straight matched; an open row 9 is still made clickable, and its text is
            // not cleared.
            Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        // Upper rows 0 to 5 show count × face. For example, two held 4s shows 8 on row 3. A row
        // is cleared once its count drops to zero.
        if (Game.mas_play1_1[0] == 0)
        {
            // Row 0 shows n11 unmultiplied because its face value is 1.
            if (Game.n11 != 0)
            {
                Game.pl1[0].GetComponent<TextMesh>().text = "" + Game.n11;
                // The "source" text is refreshed only when this face is held; an upper row with
                // count zero leaves it alone.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
            }
            else
                Game.pl1[0].GetComponent<TextMesh>().text = "";
            // Each open upper row gets its collider enabled whether or not its count is zero.
            if (Game.l1[0].GetComponent<BoxCollider2D>().enabled == false)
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
            else
                Game.pl1[1].GetComponent<TextMesh>().text = "";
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
            else
                Game.pl1[2].GetComponent<TextMesh>().text = "";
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
            else
                Game.pl1[3].GetComponent<TextMesh>().text = "";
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
            else
                Game.pl1[4].GetComponent<TextMesh>().text = "";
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
            else
                Game.pl1[5].GetComponent<TextMesh>().text = "";
            if (Game.l1[5].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[5].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
    }
        
    /// <summary>
    /// Unity calls this when a mouse press that began on this object's collider is released. The
    /// shared k selects the branch: holding adds this die to every tally, releasing subtracts it
    /// and compacts the held-face list.
    /// </summary>
    private void OnMouseUp()
    {
        if(k==1)
        {
            k = 2;
            // Finds this die's index in Game.obis by comparing object names, since a component's
            // name is its GameObject's name. If no name matches, the click only flips k.
            for (int a=0;a<Game.obis.Length;a++)
            {
                if(gameObject.GetComponent<SpriteRenderer>().name==Game.obis[a].GetComponent<SpriteRenderer>().name)
                {
                    // Saved before the move so the release branch can return the die to exactly
                    // this spot.
                    p1 = gameObject.transform.localPosition;
                    // Game.stop counts held dice and picks the next hold slot from mas_x and
                    // mas_y, keeping the die's z. Slots 0 to 4 are used; if stop is already 5 or
                    // more, the die is not moved, yet stop is still incremented below.
                    if (Game.stop < 5)
                    {
                        gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop], Game.mas_y[Game.stop], gameObject.transform.localPosition.z);
                    }
                    // Set to 0 while the die is held; the release branch sets the same entry back
                    // to 1.
                    Game.mas_random_bool[a] = 0;
                    Game.stop++;
                   // The sprite name gives the face. For that face, the sum, the per-face count k,
                   // a held-face list entry and the upper-row count n all change together. A
                   // sprite name outside "dice1" to "dice6" changes none of them, though position,
                   // stop, mas_random_bool and index still change.
                   switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                        {
                        case "dice1":
                            // For example, holding a 4 and then a 6 raises source from 0 to 4 to
                            // 10, and mas_play1 begins 4,6.
                            Game.source = Game.source + 1;
                            Game.k1++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            // Writes the face into the next free slot of the ordered held-face
                            // list; index moves past it only after the switch.
                            Game.mas_play1[Game.index] = 1;
                            Game.n11++;
                            break;
                        case "dice2":
                            Game.source = Game.source + 2;
                            Game.k2++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 2;
                            Game.n22++;
                            break;
                        case "dice3":
                            Game.source = Game.source + 3;
                            Game.k3++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 3;
                            Game.n33++;
                            break;
                        case "dice4":
                            Game.source = Game.source + 4;
                            Game.k4++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 4;
                            Game.n44++;
                            break;
                        case "dice5":
                            Game.source = Game.source + 5;
                            Game.k5++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 5;
                            Game.n55++;
                            break;
                        case "dice6":
                            Game.source = Game.source + 6;
                            Game.k6++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[Game.index] = 6;
                            Game.n66++;
                            break;
                        default:
                            break;
                        }
                    // index never rises above 5 here, while stop above has no such limit.
                    if (Game.index < 5)
                    {
                        Game.index++;
                    }
  }
            }
        }
        else
        {
            // Release reverses the hold: the mas_random_bool entry goes back to 1, the die returns
            // to p1, and every tally drops by this die's face.
            k = 1;
            for (int b = 0; b < Game.obis.Length; b++)
            {
                if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis[b].GetComponent<SpriteRenderer>().name)
                {
                    Game.mas_random_bool[b] = 1;
                    // Release undoes a hold in reverse: stop and index step back first, so
                    // mas_play1[index] is the slot most recently filled. It moves into the slot
                    // this particular die filled and is then cleared.
                    Game.stop--;
                    Game.index--;
                    // p1 belongs to this instance, so the die returns to where it stood before its
                    // own hold.
                    gameObject.transform.localPosition = p1;
                    switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            // Subtracting the face keeps source equal to the sum of the faces
                            // still held, for example 4,6 held and the 6 released leaves 4.
                            Game.source = Game.source - 1;
                            Game.k1--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            // Compaction example: mas_play1 = 3,5,2 with index 3 before release.
                            // Releasing a 5 steps index to 2, IndexOf finds the 5 at slot 1, slot
                            // 1 takes the 2 from slot 2, and slot 2 is then cleared, leaving 3,2.
                            // IndexOf returns the first slot holding this face, which has the same
                            // value as this die's slot. When that slot is the last one, the copy
                            // assigns the slot to itself and the next line clears it.
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 1)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n11--;
                            break;
                        case "dice2":
                            Game.source = Game.source - 2;
                            Game.k2--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 2)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n22--;
                            break;
                        case "dice3":
                            Game.source = Game.source - 3;
                            Game.k3--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 3)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n33--;
                            break;
                        case "dice4":
                            Game.source = Game.source - 4;
                            Game.k4--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 4)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n44--;
                            break;
                        case "dice5":
                            Game.source = Game.source - 5;
                            Game.k5--;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 5)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n55--;
                            break;
                        case "dice6":
                            Game.source = Game.source - 6;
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
