/*
 * Handles clicks on one die sprite and, every frame, turns shared dice counters into score
 * previews on a scoreboard. A click while k is 1 moves the die to the next free slot and adds its
 * face to the running sum, the per-face counts and the ordered face list, all held as statics on
 * Game. A click while k is 2 reverses each of those steps and puts the die back where it was.
 * Update reads the counts and, for each board row whose Game.mas_play1_1 entry is 0, enables that
 * row's collider in Game.l1 and, when the row's pattern is present, writes the row's value into
 * the matching Game.pl1 label and the object named "source". Apart from p1, all state is static,
 * so every instance reads and writes the same values.
 */
using UnityEngine;


/// <summary>
/// Attached to each die object. OnMouseUp only fires if the object has a collider, and a face is
/// counted only when the SpriteRenderer's sprite is named dice1 to dice6.
/// </summary>
public class stop3 : MonoBehaviour
{

 
    private bool f;
    private int flag;
    public static int[] mas_bool;
    /// <summary>
    /// Local position captured when this die is selected and restored when it is deselected. It is
    /// per instance, so each die returns to its own spot.
    /// </summary>
    private Vector3 p1;
    /// <summary>
    /// Click toggle: 1 means the next click selects and 2 means it deselects. Because it is static,
    /// one value is shared by every stop3 instance.
    /// </summary>
    public static int k = 1;
 
    /// <summary>
    /// Runs once per instance before its first Update.
    /// </summary>
    void Start()
    {
        // Each Start replaces the shared array with five zeroed entries, so the array every
        // instance sees is the one made by the last instance to start. k is likewise set back to 1
        // by every Start.
        mas_bool = new int[5];
 
        k = 1;
    }

    // Update is called once per frame
    void Update()
    {
    
        // Each block keys off the per-face counts k1 to k6 kept by OnMouseUp. A row is handled
        // only while its mas_play1_1 entry is 0. No block blanks a label, so a preview stays until
        // something overwrites it. This block needs three or more of one face; for example,
        // 4,4,4,2,1 gives k4 = 3, and row 6 shows the sum, 15.
        if (Game.k1 >= 3 || Game.k2 >= 3 || Game.k3 >= 3 || Game.k4 >= 3 || Game.k5 >= 3 || Game.k6 >= 3)
        {
            if (Game.mas_play1_1[6] == 0)
            {
                if (Game.l1[6].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;
                }
                // The label shows the running sum. For example, a source of 12 shows 12.
                Game.pl1[6].GetComponent<TextMesh>().text = "" + Game.source;
              
       

                // Many blocks write the "source" label in the same frame. Whichever runs last
                // decides what is shown.
                GameObject.Find("source").GetComponent<TextMesh>().text =""+ Game.source;
            }
        }
        else
        {
            // Without the pattern, an open row is still made clickable. Only the label write is
            // skipped.
            if (Game.mas_play1_1[6] == 0)
            {
                if (Game.l1[6].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[6].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        // Four or more of one face. This shows the same sum preview as row 6, but the "source"
        // label is left alone here.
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
            if (Game.mas_play1_1[7] == 0)
            {
                if (Game.l1[7].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[7].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        // Five of one face. The label gets the fixed 50, not the sum.
        if (Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5 || Game.k6 >= 5)
        {
            if (Game.mas_play1_1[11] == 0)
            {
                if (Game.l1[11].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[11].GetComponent<TextMesh>().text = "" + (50);
      
         

                // The "source" label also reads 50 until a later block in this frame overwrites
                // it.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (50);
            }
        }
        else
        {
            if (Game.mas_play1_1[11] == 0)
            {
                if (Game.l1[11].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }

        // Row 13 opens only after row 11's entry is 1, so another five of a kind, once row 11 is
        // marked, previews 100. There is no else branch, so row 13's collider is enabled only
        // while this whole condition holds.
        if (Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5 || Game.k6 >= 5)
        {
            if (Game.mas_play1_1[11] == 1)
            {

                if (Game.mas_play1_1[13] == 0)
                {
                    if (Game.l1[13].GetComponent<BoxCollider2D>().enabled == false)
                    {
                        Game.l1[13].GetComponent<BoxCollider2D>().enabled = true;
                    }
                    Game.pl1[13].GetComponent<TextMesh>().text = "" + (100);



                    GameObject.Find("source").GetComponent<TextMesh>().text = "" + (100);
                }
            }
        }
        // Any selected die at all previews the sum in row 12. With nothing selected this block
        // does nothing, so row 12's collider is left as it was.
        if (Game.k1 > 0 || Game.k2 > 0 || Game.k3 > 0 || Game.k4 > 0 || Game.k5 > 0 || Game.k6 > 0)
        {
            if (Game.mas_play1_1[12] == 0)
            {
                if (Game.l1[12].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[12].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[12].GetComponent<TextMesh>().text = "" + (Game.source);
            
             

                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source);
            }
        }
        // Large straight needs a run of five faces, 1-5 or 2-6, each selected exactly once. Each
        // branch names five faces and, in its "!= 0" term, the face that makes them a run, so a
        // gapped set never matches. The first match wins, and all of them set the same 40.
        if ((Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k5!=0 && Game.mas_play1_1[10]==0))
        {
            if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
            }
                Game.pl1[10].GetComponent<TextMesh>().text = "" + (40);
           



                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
            
        }
        else if ((Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6==1 &&  Game.k5 != 0 && Game.mas_play1_1[10] == 0)) {
        if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[10].GetComponent<TextMesh>().text = "" + (40);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
        }
        else if ((Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k5 == 1 && Game.k6 == 1 && Game.k4 != 0 && Game.mas_play1_1[10] == 0)) {
        if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[10].GetComponent<TextMesh>().text = "" + (40);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
        }
        else if ((Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k6 == 1 && Game.k3 != 0 && Game.mas_play1_1[10] == 0)) {
        if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[10].GetComponent<TextMesh>().text = "" + (40);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
        }
        else if ((Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k6 == 1 && Game.k2 != 0 && Game.mas_play1_1[10] == 0)) {
        if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[10].GetComponent<TextMesh>().text = "" + (40);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
        }
        else if ((Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k6 == 1 && Game.k5 != 0 && Game.mas_play1_1[10] == 0)) {
        if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[10].GetComponent<TextMesh>().text = "" + (40);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (40);
        }
        else
        {
            // No run matched. An open row 10 still becomes clickable, with no label written.
            if (Game.mas_play1_1[10] == 0)
            {
                if (Game.l1[10].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[10].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
 
        // Full house: one face counted exactly three times and a different face exactly twice,
        // written out as all 30 ordered pairs. The counts must be exact, so 5,5,5,5,2 (k5 = 4)
        // does not match, while 3,3,3,6,6 does and shows 25.
        if ((Game.k1 == 3 && Game.k2 == 2) || (Game.k1 == 3 && Game.k3 == 2) || (Game.k1 == 3 && Game.k4 == 2) || (Game.k1 == 3 && Game.k5 == 2) || (Game.k1 == 3 && Game.k6 == 2) || (Game.k2 == 3 && Game.k1 == 2) || (Game.k2 == 3 && Game.k3 == 2) || (Game.k2 == 3 && Game.k4 == 2) || (Game.k2 == 3 && Game.k5 == 2) || (Game.k2 == 3 && Game.k6 == 2) || (Game.k3 == 3 && Game.k1 == 2) || (Game.k3 == 3 && Game.k2 == 2) || (Game.k3 == 3 && Game.k4 == 2) || (Game.k3 == 3 && Game.k5 == 2) || (Game.k3 == 3 && Game.k6 == 2) || (Game.k4 == 3 && Game.k1 == 2) || (Game.k4 == 3 && Game.k2 == 2) || (Game.k4 == 3 && Game.k3 == 2) || (Game.k4 == 3 && Game.k5 == 2) || (Game.k4 == 3 && Game.k6 == 2) || (Game.k5 == 3 && Game.k1 == 2) || (Game.k5 == 3 && Game.k2 == 2) || (Game.k5 == 3 && Game.k3 == 2) || (Game.k5 == 3 && Game.k4 == 2) || (Game.k5 == 3 && Game.k6 == 2) || (Game.k6 == 3 && Game.k1 == 2) || (Game.k6 == 3 && Game.k2 == 2) || (Game.k6 == 3 && Game.k3 == 2) || (Game.k6 == 3 && Game.k4 == 2) || ((Game.k6 == 3 && Game.k5 == 2)))
        {
            if (Game.mas_play1_1[8] == 0)
            {
                if (Game.l1[8].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;
                }
                // The value is a fixed 25, whatever the faces are.
                Game.pl1[8].GetComponent<TextMesh>().text = "" + ( 25);
          
           


                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (25);
            }
        }
        else
        {
            if (Game.mas_play1_1[8] == 0)
            {
                if (Game.l1[8].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[8].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        // Small straight needs four consecutive faces, each picked at least once, so 1,2,3,4 with
        // 2 picked twice still counts. The runs test ">= 1"; the other branches name four faces
        // picked once and, in their "!= 0" term, the face that closes their gap. The first match
        // sets 30.
        if ((Game.k1 >= 1 && Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && Game.k1 != 0 && Game.mas_play1_1[9] == 0))
        {
            if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl1[9].GetComponent<TextMesh>().text = "" + ( 30);
          
           



            GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k5 == 1 && Game.k4 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k1 == 1 && Game.k2 == 1 && Game.k3 == 1 && Game.k6 == 1 && Game.k4 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k3 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k1 == 1 && Game.k2 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k3 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k5 == 1 && Game.k2 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k1 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k2 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k2 >= 1 && Game.k3 >= 1 && Game.k4 >= 1 && Game.k5 >= 1 && Game.k2 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k2 == 1 && Game.k3 == 1 && Game.k4 == 1 && Game.k6 == 1 && Game.k5 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else if ((Game.k3 >= 1 && Game.k4 >= 1 && Game.k5 >= 1 && Game.k6 >= 1 && Game.k3 != 0 && Game.mas_play1_1[9] == 0)) {
        if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
        {
        Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
        }
        Game.pl1[9].GetComponent<TextMesh>().text = "" + (30);




        GameObject.Find("source").GetComponent<TextMesh>().text = "" + (30);
        }
        else
        {
            // No run of four matched. An open row 9 is still enabled, and its label is left as it
            // was.
            if (Game.mas_play1_1[9] == 0)
            {
                if (Game.l1[9].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[9].GetComponent<BoxCollider2D>().enabled = true;
                }
            }
        }
        // Rows 0 to 5 show count times face for faces 1 to 6, using n11 to n66, which OnMouseUp
        // moves in step with k1 to k6. These blocks run last in the frame.
        if (Game.mas_play1_1[0] == 0)
        {
            // A zero count leaves the label untouched. The collider below is still enabled while
            // the row is open.
            if (Game.n11 != 0)
            {
                Game.pl1[0].GetComponent<TextMesh>().text = "" + (Game.n11);
                // This rewrites the "source" label with the running sum. It overrides any fixed
                // 25, 30, 40, 50 or 100 a pattern block wrote earlier in this frame. For example,
                // with 1,1,1,2,2 and all rows open, row 8 sets 25, and this line then sets it back
                // to 7.
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source);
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
                // For example, three 2s give n22 = 3, so row 1 reads 6.
                Game.pl1[1].GetComponent<TextMesh>().text = "" + (Game.n22*2);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source);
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
                Game.pl1[2].GetComponent<TextMesh>().text = "" + (Game.n33 * 3);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source);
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
                Game.pl1[3].GetComponent<TextMesh>().text = "" + (Game.n44 * 4);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source);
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
                Game.pl1[4].GetComponent<TextMesh>().text = "" + (Game.n55 * 5);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source);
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
                Game.pl1[5].GetComponent<TextMesh>().text = "" + (Game.n66 * 6);
                GameObject.Find("source").GetComponent<TextMesh>().text = "" + (Game.source);
            }
            if (Game.l1[5].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l1[5].GetComponent<BoxCollider2D>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Unity calls this when a mouse press that began on this die's collider is released over it.
    /// The static k chooses the branch, and each branch flips k first, so consecutive clicks
    /// alternate between selecting and deselecting.
    /// </summary>
    private void OnMouseUp()
    {
        if (k == 1)
        {
            k = 2;           
            // Finds this die's entry in Game.obis by object name, since Component.name is the
            // GameObject's name. The index i then points into the parallel mas_random_bool array.
            // Every entry with the same name is processed, not just the first.
            for (int i = 0; i < Game.obis.Length; i++)
            {
                if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis[i].GetComponent<SpriteRenderer>().name)
                {
                  
                    // Saved before the move so the deselect branch can put the die back.
                    p1 = gameObject.transform.localPosition;
                    // stop counts placed dice and indexes the slot tables mas_x and mas_y. Once
                    // five are placed, a further pick stays where it is but is still counted
                    // below.
                    if (Game.stop < 5)
                    {
                        gameObject.transform.localPosition = new Vector3(Game.mas_x[Game.stop], Game.mas_y[Game.stop], gameObject.transform.localPosition.z);
                    }
                    // 0 marks this die as taken out; the deselect branch sets it back to 1.
                    Game.mas_random_bool[i] = 0;
                    Game.stop++;

                    // The sprite name gives the face. Each case adds the face to source, raises
                    // both of that face's counts and writes the face at mas_play1[index]. For
                    // example, picking 3, then 3, then 5 from empty gives source 11, k3 = n33 = 2,
                    // k5 = n55 = 1, mas_play1 starting 3, 3, 5, and index 3. A sprite outside
                    // dice1 to dice6 changes none of these, though stop, index and position still
                    // change.
                    switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":                           
                            Game.source = Game.source + 1;
                            // Both counters rise together: Update uses k1 for the pattern tests
                            // and n11 for row 0.
                            Game.k1++;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                            
                            // index is the next free entry in mas_play1, so faces are stored in
                            // the order they were picked.
                            Game.mas_play1[Game.index] = 1;
                            Game.n11 = Game.n11 + 1;
                            break;
                        case "dice2":                          
                            Game.source = Game.source + 2;
                            Game.k2 = Game.k2 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                          
                            Game.mas_play1[Game.index] = 2;
                            Game.n22 = Game.n22 + 1;
                            break;
                        case "dice3":                          
                            Game.source = Game.source + 3;
                            Game.k3 = Game.k3 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                           
                            Game.mas_play1[Game.index] = 3;
                            Game.n33 = Game.n33 + 1;
                            break;
                        case "dice4":                            
                            Game.source = Game.source + 4;
                            Game.k4 = Game.k4 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                          
                            Game.mas_play1[Game.index] = 4;
                            Game.n44 = Game.n44 + 1;
                            break;
                        case "dice5":                            
                            Game.source = Game.source + 5;
                            Game.k5 = Game.k5 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                           
                            Game.mas_play1[Game.index] = 5;
                            Game.n55 = Game.n55 + 1;
                            break;
                        case "dice6":                           
                            Game.source = Game.source + 6;
                            Game.k6 = Game.k6 + 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                          
                            Game.mas_play1[Game.index] = 6;
                            Game.n66 = Game.n66 + 1;
                            break;
                        default:
                            break;
                    }
                    // index stops growing at 5, while stop above has no upper limit.
                    if (Game.index < 5)
                    {
                        Game.index = Game.index + 1;
                    }

                }

            }            
        }
        else
        {
            // Undoes a selection step by step. The die is returned to the pool, stop and index
            // drop by one, the saved position is restored and the face's additions are reversed.
            k = 1;          
            for (int i = 0; i < Game.obis.Length; i++)
            {
                if (gameObject.GetComponent<SpriteRenderer>().name == Game.obis[i].GetComponent<SpriteRenderer>().name)
                {

                    // Sets back to 1 the flag the selection branch cleared to 0.
                    Game.mas_random_bool[i] = 1;
                    // stop and index are decremented before the clear below. The most recently
                    // written entry, at the new index, moves into this die's entry and is then
                    // reset.
                    Game.stop--;
                    Game.index--;
                    // p1 holds the position saved by this instance's most recent selection.
                    gameObject.transform.localPosition = p1;

                    // Mirrors the selection switch: subtract the face, lower both counts, refresh
                    // the label, then compact mas_play1.
                    switch (gameObject.GetComponent<SpriteRenderer>().sprite.name)
                    {
                        case "dice1":                           
                            Game.source = Game.source - 1;
                            Game.k1 = Game.k1 - 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                        
                            // For example, with mas_play1 starting 3, 5, 2 and index 3, removing
                            // the 5 drops index to 2. IndexOf finds the 5 at entry 1, the 2 is
                            // copied there, and entry 2 is zeroed, leaving 3, 2. Removing the last
                            // face written copies it onto itself before zeroing. With duplicate
                            // faces IndexOf returns the first copy, which holds the same value.
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 1)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            // n11 falls together with k1, so row 0's preview and the pattern tests
                            // stay in step.
                            Game.n11 = Game.n11 - 1;
                            break;
                        case "dice2":                           
                            Game.source = Game.source - 2;
                            Game.k2 = Game.k2 - 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 2)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n22 = Game.n22 - 1;
                            break;
                        case "dice3":                            
                            Game.source = Game.source - 3;
                            Game.k3 = Game.k3 - 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                           
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 3)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n33 = Game.n33 - 1;
                            break;
                        case "dice4":                           
                            Game.source = Game.source - 4;
                            Game.k4 = Game.k4 - 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                           
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 4)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n44 = Game.n44 - 1;
                            break;
                        case "dice5":                            
                            Game.source = Game.source - 5;
                            Game.k5 = Game.k5 - 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                           
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 5)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n55 = Game.n55 - 1;
                            break;
                        case "dice6":                           
                            Game.source = Game.source - 6;
                            Game.k6 = Game.k6 - 1;
                            GameObject.Find("source").GetComponent<TextMesh>().text = "" + Game.source;                           
                            Game.mas_play1[System.Array.IndexOf(Game.mas_play1, 6)] = Game.mas_play1[Game.index];
                            Game.mas_play1[Game.index] = 0;
                            Game.n66 = Game.n66 - 1;
                            break;
                        default:
                            break;
                    }                       
                }
            }
        }
    }
}
