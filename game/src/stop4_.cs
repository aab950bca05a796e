/*
 * Tracks which dice are picked from a roll and, every frame, writes the value each open slot would
 * get from the current pick. OnMouseUp switches a die between picked and put back. Picking moves
 * the die to the next spot from Game.mas_x and Game.mas_y, adds its face to Game.source2, raises
 * that face's k and n counters and records the face in Game.mas_play2. Putting it back undoes each
 * of these. Update reads those counters and, for each slot index whose Game.mas_play2_1 entry is
 * 0, writes a value into the TextMesh on Game.pl2[index] and enables the BoxCollider2D on
 * Game.l2[index]. All of this state is static on Game, so every die carrying this script reads and
 * writes the same values.
 */
using UnityEngine;

public class stop4_ : MonoBehaviour {

    private bool f;
    private int flag;
    /// <summary>
    /// Static, so one array is shared by every instance of this script, and each instance's Start
    /// replaces it.
    /// </summary>
    public static int[] mas_bool;
    /// <summary>
    /// Local position this die had when this instance last picked it. Putting the die back restores
    /// it. It is per instance and stays Vector3.zero until the first pick.
    /// </summary>
    private Vector3 p1;
    /// <summary>
    /// Pick/put-back toggle: 1 means the next click picks a die and 2 means it puts one back. It is
    /// static, so a click on any die carrying this script flips it for all of them.
    /// </summary>
    public static int k=1;

    void Start () {
        // Start runs once per instance, so every die allocates a fresh five-element array of zeros
        // and resets the shared toggle; whichever instance starts last leaves the state in place.
        mas_bool = new int[5];
        k = 1;
    }
	
    
	// Update is called once per frame
	void Update () {
        /////////////MESTO 7
        if (Game.k11 >= 3 || Game.k22 >= 3 || Game.k33 >= 3 || Game.k44 >= 3 || Game.k55 >= 3 || Game.k66 >= 3)
        {
            // Each slot block below acts only while that slot's Game.mas_play2_1 entry is 0. Once
            // the entry is nonzero, the block leaves the slot's text and collider untouched.
            if (Game.mas_play2_1[6] == 0)
            {
                // Shows the running total once any face count reaches 3. For example, selecting
                // 4,4,4,2,1 gives source2 = 15, so this shows 15.
                Game.pl2[6].GetComponent<TextMesh>().text = "" + Game.source2;
                // Several blocks write the "source" text in the same frame, so the block that runs
                // last wins. GameObject.Find searches the scene by name on every call, so each
                // write looks the object up again.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                // The collider is enabled whether or not the count condition holds. Only the text
                // write depends on the condition, so an open slot always stays clickable.
                if (Game.l2[6].GetComponent<BoxCollider2D>().enabled == false)
                {

                    Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            // No face has reached 3, so the slot's text is left as it was, but the slot is still
            // made clickable.
            if (Game.mas_play2_1[6] == 0)
            {
                if (Game.l2[6].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        //////////////MESTO 8
        if (Game.k11 >= 4 || Game.k22 >= 4 || Game.k33 >= 4 || Game.k44 >= 4 || Game.k55 >= 4 || Game.k66 >= 4)
        {
            // Slot 7 needs one face counted at least 4 times, for example 2,2,2,2,5. It shows the
            // running sum (13 in that case) and, unlike slot 6, leaves the "source" text alone.
            if (Game.mas_play2_1[7] == 0)
            {
                Game.pl2[7].GetComponent<TextMesh>().text = "" + (Game.source2);
                if (Game.l2[7].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            if (Game.mas_play2_1[7] == 0)
            {
                if (Game.l2[7].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }

        //////////////MESTO 12/////////////////
        if (Game.k11 >= 5 || Game.k22 >= 5 || Game.k33 >= 5 || Game.k44 >= 5 || Game.k55 >= 5 || Game.k66 >= 5)
        {
            // Slot 11 needs at least five dice of one face, and it shows a fixed 50 instead of the
            // sum.
            if (Game.mas_play2_1[11] == 0)
            {
                Game.pl2[11].GetComponent<TextMesh>().text = "" + (50);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (50);
                if (Game.l2[11].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            if (Game.mas_play2_1[11] == 0)
            {
                if (Game.l2[11].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[11].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        //////////////MESTO 14/////////////////
        if (Game.k11 >= 5 || Game.k22 >= 5 || Game.k33 >= 5 || Game.k44 >= 5 || Game.k55 >= 5 || Game.k66 >= 5)
        {
            // Slot 13 only fills after slot 11's entry has become 1, so a second five-of-a-face
            // pick shows 100 here.
            if (Game.mas_play2_1[11] == 1)
            {
                if (Game.mas_play2_1[13] == 0)
                {
                    Game.pl2[13].GetComponent<TextMesh>().text = "" + (100);
                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + 100;
                    if (Game.l2[13].GetComponent<BoxCollider2D>().enabled == false)
                    {
                        Game.l2[13].GetComponent<BoxCollider2D>().enabled = true;
                    }
                }
            }

        }

        //////////////MESTO 13/////////////////
        if (Game.k11 > 0 || Game.k22 > 0 || Game.k33 > 0 || Game.k44 > 0 || Game.k55 > 0 || Game.k66 > 0)
        {
            // Slot 12 needs only one picked die of any face and shows the running sum. For
            // example, a single picked 6 gives 6.
            if (Game.mas_play2_1[12] == 0)
            {
                Game.pl2[12].GetComponent<TextMesh>().text = "" + (Game.source2);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source2);
                if (Game.l2[12].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[12].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }


        /////////////MESTO 11
         if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k55 != 0
            && Game.mas_play2_1[10] == 0)
        {
            // Slot 10 shows a fixed 40 when five different faces are each counted exactly once.
            // The chain tests one missing face per branch, and the first matching branch writes
            // the text.
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }

        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }

        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k44 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k33 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k22 != 0
            && Game.mas_play2_1[10] == 0)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + 40;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 40;
            if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
            }

        }
        else if (Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k55 != 0
            && Game.mas_play2_1[10] == 0)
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
            // No branch matched, so slot 10 keeps its text but stays clickable while open.
            if (Game.mas_play2_1[10] == 0)
            {
                if (Game.l2[10].GetComponent<BoxCollider2D>().enabled==false)
                {
                    Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        ////////////////MESTO 9//////////////////
        if (Game.k11 == 3 && Game.k22 == 2 || Game.k11 == 3 && Game.k33 == 2 || Game.k11 == 3 && Game.k44 == 2 || Game.k11 == 3 && Game.k55 == 2 ||
            Game.k11 == 3 && Game.k66 == 2 || Game.k22 == 3 && Game.k11 == 2 || Game.k22 == 3 && Game.k33 == 2 || Game.k22 == 3 && Game.k44 == 2 ||
            Game.k22 == 3 && Game.k55 == 2 || Game.k22 == 3 && Game.k66 == 2 || Game.k33 == 3 && Game.k11 == 2 || Game.k33 == 3 && Game.k22 == 2 ||
            Game.k33 == 3 && Game.k44 == 2 || Game.k33 == 3 && Game.k55 == 2 || Game.k33 == 3 && Game.k66 == 2 || Game.k44 == 3 && Game.k11 == 2 ||
            Game.k44 == 3 && Game.k22 == 2 || Game.k44 == 3 && Game.k33 == 2 || Game.k44 == 3 && Game.k55 == 2 || Game.k44 == 3 && Game.k66 == 2 ||
            Game.k55 == 3 && Game.k11 == 2 || Game.k55 == 3 && Game.k22 == 2 || Game.k55 == 3 && Game.k33 == 2 || Game.k55 == 3 && Game.k44 == 2 ||
            Game.k55 == 3 && Game.k66 == 2 || Game.k66 == 3 && Game.k11 == 2 || Game.k66 == 3 && Game.k22 == 2 || Game.k66 == 3 && Game.k33 == 2 ||
            Game.k66 == 3 && Game.k44 == 2 || Game.k66 == 3 && Game.k55 == 2)
        {
            // Slot 8 needs one face counted exactly 3 and another exactly 2. For example,
            // 3,3,3,5,5 gives k33 = 3 and k55 = 2, which matches the k33 == 3 && k55 == 2 term and
            // shows 25.
            if (Game.mas_play2_1[8] == 0)
            {
                Game.pl2[8].GetComponent<TextMesh>().text = "" + 25;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + 25;
                if (Game.l2[8].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        else
        {
            if (Game.mas_play2_1[8] == 0)
            {
                if (Game.l2[8].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[8].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }

        /////////////MESTO 10
         if (Game.k11 >= 1 && Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k11 != 0
            && Game.mas_play2_1[9] == 0)
        {
            // Slot 9 shows a fixed 30 for the face sets tested in this chain, checked in order.
            // For example, 1,2,3,4,4 gives k11 = k22 = k33 = 1 and k44 = 2, which passes this
            // first ">= 1" test.
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }

        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k44 != 0
            && Game.mas_play2_1[9] == 0)
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }

        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k66 == 1 && Game.k44 != 0
            && Game.mas_play2_1[9] == 0)
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k33 != 0
            && Game.mas_play2_1[9] == 0)
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k33 != 0
            && Game.mas_play2_1[9] == 0)
        {
            // This branch writes the 30 but does not touch slot 9's collider.
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;

        }
        else if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k22 != 0
            && Game.mas_play2_1[9] == 0)
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }

        }
        else if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k22 != 0
            && Game.mas_play2_1[9] == 0)
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k22 >= 1 && Game.k33 >= 1 && Game.k44 >= 1 && Game.k55 >= 1 && Game.k22 != 0
            && Game.mas_play2_1[9] == 0)
        {
            // Here the tests use ">= 1", so a duplicated face still matches, for example
            // 2,3,4,5,5.
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0
            && Game.mas_play2_1[9] == 0)
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else if (Game.k33 >= 1 && Game.k44 >= 1 && Game.k55 >= 1 && Game.k66 >= 1 && Game.k33 != 0
            && Game.mas_play2_1[9] == 0)
        {
            Game.pl2[9].GetComponent<TextMesh>().text = "" + 30;
            GameObject.Find("source").GetComponent<TextMesh>().text = "" + 30;
            if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        else
        {
            // None of the sets matched, so only the collider is enabled while slot 9 is open.
            if (Game.mas_play2_1[9] == 0)
            {
                if (Game.l2[9].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[9].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        
        ////////////MESTO 1
        if (Game.mas_play2_1[0] == 0)
        {
            // Slots 0 to 5 show the sum of one face: the count times the face value. For example,
            // two picked 1s give 2. With a zero count the text stays as it was.
            if (Game.n111 != 0)
            {
                Game.pl2[0].GetComponent<TextMesh>().text = "" + Game.n111 * 1;
                // These blocks run last in Update, so while any of slots 0 to 5 is open with a
                // nonzero count, "source" ends the frame showing the running sum and not a fixed
                // value written above.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
            }
            if (Game.l2[0].GetComponent<BoxCollider2D>().enabled == false)
            {

                Game.l2[0].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        /////////////MESTO 2
        if (Game.mas_play2_1[1] == 0)
        {
            if (Game.n222 != 0)
            {
                Game.pl2[1].GetComponent<TextMesh>().text = "" + Game.n222 * 2;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
            }
            if (Game.l2[1].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[1].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        //////////MESTO 3
        if (Game.mas_play2_1[2] == 0)
        {
            if (Game.n333 != 0)
            {
                Game.pl2[2].GetComponent<TextMesh>().text = "" + Game.n333 * 3;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
            }
            if (Game.l2[2].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[2].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        ////////MESTO 4
        if (Game.mas_play2_1[3] == 0)
        {
            if (Game.n444 != 0)
            {
                // For example, three picked 4s give n444 = 3, so slot 3 shows 12.
                Game.pl2[3].GetComponent<TextMesh>().text = "" + Game.n444 * 4;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
            }
            if (Game.l2[3].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[3].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        //////////////MESTO 5
        if (Game.mas_play2_1[4] == 0)
        {
            if (Game.n555 != 0)
            {
                Game.pl2[4].GetComponent<TextMesh>().text = "" + Game.n555 * 5;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
            }
            if (Game.l2[4].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[4].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
        ////////////MESTO 6
        if (Game.mas_play2_1[5] == 0)
        {
            if (Game.n666 != 0)
            {
                // For example, one picked 6 shows 6, and two picked 6s show 12.
                Game.pl2[5].GetComponent<TextMesh>().text = "" + Game.n666 * 6;
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
            }
            if (Game.l2[5].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[5].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Unity calls this when a mouse click on this object's collider is released. The shared toggle
    /// decides whether the click picks the die or puts it back.
    /// </summary>
    void OnMouseUp()
    {
        if (k == 1)
        {
            // The toggle is flipped before the lookup, so it changes even if no entry of
            // Game.obis2 matches this die.
            k = 2;
            for (int j= 0;j<Game.obis2.Length; j++)
            {
                // The die is matched by GameObject name, since SpriteRenderer.name returns its
                // GameObject's name. Every entry with the same name matches, and each match
                // repeats the whole update.
                if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis2[j].GetComponent<SpriteRenderer>().name)
                {
                    // The position is saved before the move so that putting the die back can
                    // return it here.
                    p1 = gameObject.transform.localPosition;
                    // stop2 picks the next spot from mas_x/mas_y. From the sixth pick on, the die
                    // stays where it is, but stop2 and the counters still change.
                    if (Game.stop2 < 5)
                    {
                        gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop2], Game.mas_y[Game.stop2], gameObject.transform.localPosition.z);
                    }
                    // Marks entry j as picked; putting the die back sets it to 1 again.
                    Game.mas_random_bool2[j] = 0;
                    Game.stop2++;
                    // The face comes from the sprite's name. A sprite not named dice1 to dice6
                    // changes none of the sums or counters, though stop2 has already gone up.
                    switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":
                            // For example, if source2 is 7 and index2 is 2, picking a 1 makes
                            // source2 8, writes 1 to mas_play2[2] and moves index2 to 3.
                            Game.source2 = Game.source2 + 1;
                            Game.k11 = Game.k11 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            // mas_play2 stores picked faces in pick order, and index2 is the next
                            // free position.
                            Game.mas_play2[Game.index2] = 1;
                            Game.n111++;
                            break;
                        case "dice2":
                            Game.source2 = Game.source2 + 2;
                            Game.k22 = Game.k22 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 2;
                            Game.n222++;
                            break;
                        case "dice3":
                            Game.source2 = Game.source2 + 3;
                            Game.k33 = Game.k33 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 3;
                            Game.n333++;
                            break;
                        case "dice4":
                            Game.source2 = Game.source2 + 4;
                            Game.k44 = Game.k44 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 4;
                            Game.n444++;
                            break;
                        case "dice5":
                            Game.source2 = Game.source2 + 5;
                            Game.k55 = Game.k55 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 5;
                            Game.n555++;
                            break;
                        case "dice6":
                            Game.source2 = Game.source2 + 6;
                            Game.k66 = Game.k66 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                            Game.mas_play2[Game.index2] = 6;
                            Game.n666++;
                            break;
                    }
                    // index2 stops at 5, so a sixth pick writes again at position 5.
                    if (Game.index2 < 5)
                        Game.index2 += 1;
                }
            }
        }
        else
        {
            // The put-back path resets the toggle so the next click picks again.
            k = 1;
            for (int j = 0; j < Game.obis2.Length; j++)
            {   
                        if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis2[j].GetComponent<SpriteRenderer>().name)
                        {
                            // Marks entry j as no longer picked, the reverse of the pick path.
                            Game.mas_random_bool2[j] = 1;
                            Game.stop2--;
                            // index2 is decremented before it is used. The most recently written
                            // position in mas_play2 moves into the one this die filled and is
                            // then cleared. Once index2 drops below 0, the next write goes out of
                            // range.
                            Game.index2--;
                            // Returns the die to the position saved in p1 by this instance's last
                            // pick.
                            gameObject.transform.localPosition = p1;
                            switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                            {
                                case "dice1":
                                    Game.source2--;
                                    Game.k11--;
                                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                                    // IndexOf finds the first position holding this face. For
                                    // example, with mas_play2 = {3,5,2,0,0} and index2 = 3,
                                    // putting back a 5 moves index2 to 2, copies 2 into position 1
                                    // and clears position 2, which leaves {3,2,0,0,0}.
                                    Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 1)] = Game.mas_play2[Game.index2];
                                    Game.mas_play2[Game.index2] = 0;
                                    Game.n111--;
                                    break;
                                case "dice2":
                                    // Each face subtracts the same amount it added when picked.
                                    // For example, putting back a 2 from a sum of 11 leaves 9.
                                    Game.source2 = Game.source2 - 2;
                                    Game.k22--;
                                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                                    Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 2)] = Game.mas_play2[Game.index2];
                                    Game.mas_play2[Game.index2] = 0;
                                    Game.n222--;
                                    break;
                                case "dice3":
                                    Game.source2 = Game.source2 - 3;
                                    Game.k33--;
                                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                                    Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 3)] = Game.mas_play2[Game.index2];
                                    Game.mas_play2[Game.index2] = 0;
                                    Game.n333--;
                                    break;
                                case "dice4":
                                    Game.source2 = Game.source2 - 4;
                                    Game.k44--;
                                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                                    Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 4)] = Game.mas_play2[Game.index2];
                                    Game.mas_play2[Game.index2] = 0;
                                    Game.n444--;
                                    break;
                                case "dice5":
                                    Game.source2 = Game.source2 - 5;
                                    Game.k55--;
                                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                                    Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 5)] = Game.mas_play2[Game.index2];
                                    Game.mas_play2[Game.index2] = 0;
                                    Game.n555--;
                                    break;
                                case "dice6":
                                    Game.source2 = Game.source2 - 6;
                                    Game.k66--;
                                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source2;
                                    Game.mas_play2[System.Array.IndexOf(Game.mas_play2, 6)] = Game.mas_play2[Game.index2];
                                    Game.mas_play2[Game.index2] = 0;
                                    // n666 and k66 drop together, just as they rose together on
                                    // the pick path.
                                    Game.n666--;
                                    break;
                            }
                        }
                    
            }
        }
    }
}
