/*
 * Each frame shows the fullstar renderer exactly while enabled is true.
 */
using UnityEngine;

public class MStar : MonoBehaviour
{
	public bool enabled = false;
	
	public GameObject fullstar;
	
	void Start()
	{
		fullstar.renderer.enabled = false;
	}
	
	void Update()
	{
		fullstar.renderer.enabled = enabled;
	}
}
