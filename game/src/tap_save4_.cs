/*
 * Scores cell 10 of the second player's sheet when it is tapped. The cell takes a flat 40 when the
 * k11 to k66 values match one of six patterns, and 0 otherwise. A chain of checks sets the flag
 * field, and a single step then writes the score. All state is shared through Game: the
 * mas_play2_1 flags (0 open, 1 filled), the pl2 text cells, the l2 colliders and summa_pl2. Update
 * turns the collider of l2[10] back on each frame while the cell is unfilled. Every tap ends by
 * resetting and hiding the five dice.
 */
using UnityEngine;

/// <summary>
/// комбинация
/// всего 40
/// </summary>
public class tap_save4_ : MonoBehaviour {

    /// <summary>
    /// Run cell 10 on the second player's sheet. It scores a flat 40 when the faces 1-5 or 2-6
    /// show, and 0 otherwise.
    /// </summary>
    public GameObject t7;
    public GameObject dice1;
    public GameObject dice2;
    public GameObject dice3;
    public GameObject dice4;
    public GameObject dice5;
    public GameObject b1;
    public GameObject b2;

    void Start()
    {
    }
    void Update()
    {
        
        // Runs each frame. Once mas_play2_1[10] is 1, it stops re-enabling the collider.
        if (Game.mas_play2_1[10] != 1 && Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
        {

            Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
        }
    }
    /// <summary>
    /// Carries a match from the check chain to the scoring step. It is set only while
    /// mas_play2_1[10] is 0, and is cleared once the 40 is written, so each tap starts from false.
    /// </summary>
    private bool flag = false;
    void OnMouseUp()
    {

        // Each branch drops one of the six faces and requires the other five at exactly 1, and
        // the face that makes them a run. For example, faces 1, 2, 3, 4, 6 would also need a 5,
        // so they match no branch. Every branch also requires the cell to be open.
        if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            flag = true;
        }
        else
        if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k66 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            flag = true;

        }
        else
        if (Game.k11 == 1 && Game.k22 == 1 && Game.k33 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k44 != 0 && Game.mas_play2_1[10] == 0)
        {
            flag = true;

        }
        else
        if (Game.k11 == 1 && Game.k22 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k33 != 0 && Game.mas_play2_1[10] == 0)
        {
            flag = true;

        }
        else
        if (Game.k11 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k22 != 0 && Game.mas_play2_1[10] == 0)
        {
            flag = true;

        }
        else
        if (Game.k22 == 1 && Game.k33 == 1 && Game.k44 == 1 && Game.k55 == 1 && Game.k66 == 1 && Game.k55 != 0 && Game.mas_play2_1[10] == 0)
        {
            flag = true;

        }

        // For example, k22 through k66 all at 1, with k11 at 0 and the cell open, match only the
        // last branch. pl2[10] then shows "40" and summa_pl2 grows by 40.
        if (flag)
        {
            Game.pl2[10].GetComponent<TextMesh>().text = "" + (40);
            Game.summa_pl2 += (40);
            Game.pl2[10].GetComponent<TextMesh>().color = Color.black;
            Game.mas_play2_1[10] = 1;

            // Blanks every cell still flagged 0, so only filled cells keep their text.
            for (int i = 0; i < Game.pl2.Length; i++)
            {
                if (Game.mas_play2_1[i] == 0)
                {
                    Game.pl2[i].GetComponent<TextMesh>().text = "";
                }
            }
            b2.SetActive(false);
            b1.SetActive(true);

            GameObject.Find("source").GetComponent<TextMesh>().text = "";
            // Without this reset, the next tap would skip the checks' result and score 40 again.
            flag = false;

        }
        else
        {
            // Reached when no branch matched or the flag was not 0. A flag other than 1 is filled
            // with 0.
            if (Game.mas_play2_1[10] != 1)
            {
                if (Game.l2[10].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[10].GetComponent<BoxCollider2D>().enabled = true;
                }
                // Unlike the scoring branch, this path neither adds to summa_pl2 nor clears the
                // "source" text.
                Game.pl2[10].GetComponent<TextMesh>().text = "" + (0);
                Game.pl2[10].GetComponent<TextMesh>().color = Color.black;
                Game.mas_play2_1[10] = 1;

                for (int i = 0; i < Game.pl2.Length; i++)
                {
                    if (Game.mas_play2_1[i] == 0)
                    {
                        Game.pl2[i].GetComponent<TextMesh>().text = "";
                    }
                }
                // Only a tap that fills the cell swaps b1 and b2.
                b2.SetActive(false);
                b1.SetActive(true);
            }
        }

        // Runs on every tap, even on a filled cell. The dice are lined up at x = 0 to 4, y = 0,
        // with dice1's z, and then hidden. For example, dice3 ends at (2, 0, z of dice1).
        dice1.transform.localPosition = new Vector3(0, 0, dice1.transform.localPosition.z);
        dice2.transform.localPosition = new Vector3(1, 0, dice1.transform.localPosition.z);
        dice3.transform.localPosition = new Vector3(2, 0, dice1.transform.localPosition.z);
        dice4.transform.localPosition = new Vector3(3, 0, dice1.transform.localPosition.z);
        dice5.transform.localPosition = new Vector3(4, 0, dice1.transform.localPosition.z);
        dice1.SetActive(false);
        dice2.SetActive(false);
        dice3.SetActive(false);
        dice4.SetActive(false);
        dice5.SetActive(false);
    }
}
