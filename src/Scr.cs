using UnityEngine;

public class Scr : MonoBehaviour {

	public GameObject a;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Once a cut sets ScissorC to 1, the sound on a is muted. Nothing in this file unmutes it.
	if (ScissorCheck.ScissorC == 1) {
			a.GetComponent<AudioSource> ().mute = true;		
		}
	}
}
