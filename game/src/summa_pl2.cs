/*
 * Shows Game.summa_pl2 as this object's TextMesh text every frame.
 */
using UnityEngine;

public class summa_pl2 : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		gameObject.GetComponent<TextMesh>().text = "" + Game.summa_pl2;
	}
}
