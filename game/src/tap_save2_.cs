/*
 * Scores cell 6 of the second player's sheet when it is tapped. The cell takes the value of
 * Game.source2 when any of k11 to k66 reaches 3, and 0 otherwise. All state is shared through
 * Game: mas_play2_1 flags cells (0 open, 1 filled), pl2 holds the cell texts, l2 the colliders and
 * summa_pl2 the running total. Update turns the collider of l2[6] back on each frame while the
 * cell is unfilled. Every tap ends by resetting and hiding the five dice.
 */
using UnityEngine;

/// <summary>
/// тройка
/// всего 9+1+2+3+4+5+6== 30
/// </summary>
public class tap_save2_ : MonoBehaviour {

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

        // Runs each frame. Once mas_play2_1[6] is 1, the collider is no longer touched here.
        if (Game.mas_play2_1[6] != 1 && Game.l2[6].GetComponent<BoxCollider2D>().enabled == false)
        {

            Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
        }
    }
    void OnMouseUp()
    {

        // If any of k11 to k66 reaches 3 and the cell is still open, the score is source2. For
        // example, source2 = 15 gives 15. Otherwise an open cell gets 0.
        if ((Game.k11 >= 3 || Game.k22 >= 3 || Game.k33 >= 3 || Game.k44 >= 3 || Game.k55 >= 3 || Game.k66 >= 3) && Game.mas_play2_1[6] == 0)
        {
            Game.pl2[6].GetComponent<TextMesh>().text = "" + Game.source2;
            Game.summa_pl2 += Game.source2;
            Game.pl2[6].GetComponent<TextMesh>().color = Color.black;
            Game.mas_play2_1[6] = 1;

            // Blanks every cell still flagged 0, so only filled cells keep a number.
            for (int i = 0; i < Game.pl2.Length; i++)
            {
                if (Game.mas_play2_1[i] == 0)
                {
                    Game.pl2[i].GetComponent<TextMesh>().text = "";
                }
            }
            b2.SetActive(false);
            b1.SetActive(true);

            // The "source" text is cleared only when source2 was scored, not on the zero path.
            GameObject.Find("source").GetComponent<TextMesh>().text = "";
        }
        else
        {
            // A flag of 1 means the cell is filled, so this tap changes no score. Any other flag,
            // including 0 with no count at 3, is filled with 0.
            if (Game.mas_play2_1[6] != 1)
            {
                if (Game.l2[6].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[6].GetComponent<BoxCollider2D>().enabled = true;
                }
                // The cell is marked filled even though adding 0 leaves summa_pl2 unchanged.
                Game.pl2[6].GetComponent<TextMesh>().text = "" + (0);
                Game.summa_pl2 += (0);
                Game.pl2[6].GetComponent<TextMesh>().color = Color.black;
                Game.mas_play2_1[6] = 1;

                for (int i = 0; i < Game.pl2.Length; i++)
                {
                    if (Game.mas_play2_1[i] == 0)
                    {
                        Game.pl2[i].GetComponent<TextMesh>().text = "";
                    }
                }
                b2.SetActive(false);
                b1.SetActive(true);
            }
        }


        // Runs on every tap. The dice go back to x = 0 to 4 at y = 0, all with dice1's z, and are
        // then hidden.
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
