/*
 * Scores cell 3 of the second player's sheet when it is tapped, using n444 times 4, and then
 * resets and hides the five dice. All state is shared through Game: the mas_play2_1 flags (0 open,
 * 1 filled), the pl2 text cells, the l2 colliders and the running total summa_pl2. Start and
 * Update do nothing.
 */
using UnityEngine;

/// <summary>
/// обычные кости
/// </summary>
public class tap_save12_ : MonoBehaviour {

    public GameObject t11;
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
    }
    void OnMouseUp()
    {

        // For example, n444 = 3 writes "12" into pl2[3] and adds 12 to summa_pl2. n444 = 0 writes
        // "0".
        if (Game.mas_play2_1[3] == 0)
        {

            Game.pl2[3].GetComponent<TextMesh>().text = "" + (Game.n444 * 4);
            Game.summa_pl2 += (Game.n444 * 4);
            Game.pl2[3].GetComponent<TextMesh>().color = Color.black;
            Game.mas_play2_1[3] = 1;

            // Blanks each cell still flagged 0, so only filled cells keep a number.
            for (int i = 0; i < Game.pl2.Length; i++)
            {
                if (Game.mas_play2_1[i] == 0)
                {
                    Game.pl2[i].GetComponent<TextMesh>().text = "";
                }
            }
            // The b1 and b2 swap follows only a tap that fills this cell.
            b2.SetActive(false);
            b1.SetActive(true);

            // Only the scoring path clears the "source" text.
            GameObject.Find("source").GetComponent<TextMesh>().text = "";

        }
        else if (Game.mas_play2_1[3] != 1)
        {
            if (Game.l2[3].GetComponent<BoxCollider2D>().enabled == false)
            {
                Game.l2[3].GetComponent<BoxCollider2D>().enabled = true;
            }
            Game.pl2[3].GetComponent<TextMesh>().text = "" + (0);
            Game.summa_pl2 += (0);
            Game.pl2[3].GetComponent<TextMesh>().color = Color.black;
            Game.mas_play2_1[3] = 1;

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

        // Runs on every tap. Each die goes to x = 0 to 4 at y = 0, keeping dice1's z, and is then
        // hidden. For example, dice2 ends at (1, 0, z of dice1).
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
