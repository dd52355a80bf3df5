using UnityEngine;

public class StitchingSound : MonoBehaviour {

	public GameObject g;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Mutes g once a style animation has started. Nothing here unmutes it.
		if(StitchingMainController.con ==1){
			g.GetComponent<AudioSource>().mute = true;
			
		}
	}
}
