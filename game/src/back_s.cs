/*
 * Runs once, on the first Update, and only when MApplication reports a banner. It moves this
 * object to y 0.6 and copies bak's scale with y reduced by 0.1.
 */
using UnityEngine;
public class back_s : MonoBehaviour {

	public GameObject bak;
	bool flag;
	// Use this for initialization
	void Start () {
	flag=true;
	}
	
	// Update is called once per frame
	void Update () {
	if(flag){
		// Clearing the flag first makes the banner adjustment a one-time step.
		flag=false;
		if(MApplication.instance.hasBanner){
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, 0.6f, gameObject.transform.position.z);
		gameObject.transform.localScale = new Vector3 (bak.transform.localScale.x, bak.transform.localScale.y - 0.1f, bak.transform.localScale.z);		}
	}
	
	}

}
