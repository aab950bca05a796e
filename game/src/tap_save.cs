/*
 * Scores cell 11 of the first player's sheet when it is tapped. The cell gets 50 when any of k1 to
 * k6 is at least 5, and 0 otherwise. All state is shared through Game: the mas_play1_1 flags (0
 * for an open cell, 1 for a filled one), the pl1 text cells, the l1 colliders and the running
 * total summa_pl1. Update turns the collider of l1[11] back on each frame while the cell is
 * unfilled. Every tap ends by resetting and hiding the five dice.
 */
using UnityEngine;

public class tap_save : MonoBehaviour {

    public GameObject t11;
    public GameObject dice1;
    public GameObject dice2;
    public GameObject dice3;
    public GameObject dice4;
    public GameObject dice5;
    public GameObject b1;
    public GameObject b2;

    void Start() {
    }
    void Update()
    {
        // This check runs every frame. Once mas_play1_1[11] is 1, it stops touching the collider.
        if (Game.mas_play1_1[11] != 1 && Game.l1[11].GetComponent<BoxCollider2D>().enabled == false)
        {
            Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
        }
    }
    void OnMouseUp()
    {

        // Both parts must hold. For example, k2 = 5 with the flag at 0 scores 50. k2 = 5 with the
        // flag at 1 falls to the else branch, which then does nothing.
        if ((Game.k1 >= 5 || Game.k2 >= 5 || Game.k3 >= 5 || Game.k4 >= 5 || Game.k5 >= 5 || Game.k6 >= 5) && Game.mas_play1_1[11] == 0)
        {
            Game.pl1[11].GetComponent<TextMesh>().text = "" + (50);
            Game.summa_pl1 += (50);
            Game.pl1[11].GetComponent<TextMesh>().color = Color.black;
            Game.mas_play1_1[11] = 1;

            // Blanks the text of every cell still flagged 0, so after this tap only filled cells
            // show a number.
            for (int i = 0; i < Game.pl1.Length; i++)
            {
                if (Game.mas_play1_1[i] == 0)
                {
                    Game.pl1[i].GetComponent<TextMesh>().text = "";
                }
            }
            b1.SetActive(false);
            b2.SetActive(true);


            // The "source" text is cleared only on this scoring path, not when the cell takes 0.
            GameObject.Find("source").GetComponent<TextMesh>().text = "";
        } else {
            // Reached when no count reaches 5 or the flag is not 0. Any flag other than 1,
            // including 0, is filled with 0.
            if (Game.mas_play1_1[11] != 1)
            {
                if (Game.l1[11].GetComponent<BoxCollider2D>().enabled == false)
                {
                    Game.l1[11].GetComponent<BoxCollider2D>().enabled = true;
                }
                Game.pl1[11].GetComponent<TextMesh>().text = "" + (0);
                Game.summa_pl1 += (0);
                Game.pl1[11].GetComponent<TextMesh>().color = Color.black;
                Game.mas_play1_1[11] = 1;

                for (int i = 0; i < Game.pl1.Length; i++)
                {
                    if (Game.mas_play1_1[i] == 0)
                    {
                        Game.pl1[i].GetComponent<TextMesh>().text = "";
                    }
                }
                b1.SetActive(false);
                b2.SetActive(true);

            }
        }

        // Runs on every tap, even one on a filled cell. Each die goes back to x = 0 to 4 at y = 0,
        // all taking dice1's z, and is then hidden. For example, dice4 at (3.4, 2, -1) ends at (3,
        // 0, z of dice1).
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
