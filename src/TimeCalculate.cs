/*
 * Counts 48 seconds down once stitching starts, sets count to 1 after about 43 seconds, then at
 * zero mutes g, stops the phr Animator and enables four sprites.
 */
using UnityEngine;

public class TimeCalculate : MonoBehaviour {

private float time = 48f;
private bool c;
	public static int count = 0;
	public UISprite phr;

	public UISprite s1;
	
	public UISprite s2;

	public UISprite s3;

	public UISprite s4;

	private Animator anim;

	public GameObject g;
	// Use this for initialization
	void Start () {

		count = 0;

		anim = phr.GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
	
		if (StitchingMainController.stitching == 1 && !c) {
			
			time -= Time.deltaTime;
			if(time<5f){

				count = 1;

			}
			
			// Nothing resets time, so this block runs again on every later frame.
			if (time < 0f) {
				
				g.GetComponent<AudioSource>().mute = true;
				anim.enabled = false;
				s1.enabled = true;
				s2.enabled = true;
				s3.enabled = true;
				s4.enabled = true;
				
			}
		}
	}
}
