using UnityEngine;

public class summa_pl2 : MonoBehaviour
{
	private void Start()
	{
	}

	/// <summary>
	/// Copies player two's total to this text every frame.
	/// </summary>
	private void Update()
	{
		base.gameObject.GetComponent<TextMesh>().text = string.Empty + Game.summa_pl2;
	}
}
