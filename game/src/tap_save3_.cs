/*
 * Scores cell 7 of the second player's sheet when it is tapped. The cell takes Game.source2 when
 * any of k11 to k66 reaches 4, and 0 otherwise. All state is shared through Game: the mas_play2_1
 * flags (0 open, 1 filled), the pl2 text cells, the l2 colliders and summa_pl2. Update turns the
 * collider of l2[7] back on each frame while the cell is unfilled. Every tap ends by resetting and
 * hiding the five dice.
 */
using UnityEngine;

/// <summary>
/// четверка
/// </summary>
public class tap_save3_ : MonoBehaviour {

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
        
        // Once mas_play2_1[7] is 1, this per-frame check leaves the collider alone.
        if (Game.mas_play2_1[7] != 1 && Game.l2[7].GetComponent<BoxCollider2D>().enabled == false)
        {

            Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
        }
    }
    void OnMouseUp()
    {

        // Both parts must hold. For example, k44 = 4 with the cell open and source2 = 17 scores
        // 17. k44 = 3 falls to the else branch and scores 0.
        if ((Game.k11 >= 4 || Game.k22 >= 4 || Game.k33 >= 4 || Game.k44 >= 4 || Game.k55 >= 4 || Game.k66 >= 4) && Game.mas_play2_1[7] == 0)
        {
            Game.pl2[7].GetComponent<TextMesh>().text = "" + (Game.source2);
            Game.summa_pl2 += (Game.source2);
            Game.pl2[7].GetComponent<TextMesh>().color = Color.black;
            Game.mas_play2_1[7] = 1;

            // Blanks each cell still flagged 0, so only filled cells show values.
            for (int i = 0; i < Game.pl2.Length; i++)
            {
                if (Game.mas_play2_1[i] == 0)
                {
                    Game.pl2[i].GetComponent<TextMesh>().text = "";
                }
            }
            b2.SetActive(false);
            b1.SetActive(true);

            // The "source" text is cleared on the scoring path only.
            GameObject.Find("source").GetComponent<TextMesh>().text = "";
        }
        else
        {
            // A filled cell at 1 is left as is. Any other flag is filled with 0.
            if (Game.mas_play2_1[7] != 1)
            {
                if (Game.l2[7].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l2[7].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl2[7].GetComponent<TextMesh>().text = "" + (0);
                Game.summa_pl2 += (0);
                Game.pl2[7].GetComponent<TextMesh>().color = Color.black;
                Game.mas_play2_1[7] = 1;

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


        // Runs on every tap. Each die returns to x = 0 to 4 at y = 0 with dice1's z and is hidden.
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
