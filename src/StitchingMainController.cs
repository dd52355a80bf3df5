/*
 * Each frame, shows the sprite for the option held in ScrollingSelection.count and, once phirki
 * has run, enables that sprite's Animator. phirki also sets the static stitching flag that starts
 * the TimeCalculate countdown, and con set to 1 lets StitchingSound mute its source.
 */
using UnityEngine;

public class StitchingMainController : MonoBehaviour {

	public static int con = 0;

	public UISprite[] s1;

	public UISprite phr;

	private Animator anim1;

	private Animator anim2;

	private Animator anim3;

	private Animator anim4;
	
	private Animator anim5;

	private Animator anim6;

	private bool spinning;

	public static int stitching;


	private void Awake ()
	{
		for (int i = 0; i < 5; i++) {
			
			s1[i].alpha = 0f;
		}
	}

	// Use this for initialization
	void Start () {

		// Statics persist across scene loads, so both flags are cleared here.
		stitching = 0;
		con = 0;
		anim1 = s1[0].GetComponent<Animator>();
		anim2 = s1[1].GetComponent<Animator>();
		anim3 = s1[2].GetComponent<Animator>();
		anim4 = s1[3].GetComponent<Animator>();
		anim5 = s1[4].GetComponent<Animator>();
		anim6 = phr.GetComponent<Animator>();


	}
	
	// Update is called once per frame
	void Update () {
	
		if (ScrollingSelection.count == 1) {
			s1[0].alpha = 1f;
			if(spinning){
			anim1.enabled = true;
				con = 1;}
		} else if (ScrollingSelection.count == 2) {
			s1[1].alpha = 1f;
			if(spinning){
			anim2.enabled = true;
				con = 1;}
		} else if (ScrollingSelection.count == 3) {
			// Counts 3 and 4 cross over: 3 shows s1[3] with anim4, and 4 shows s1[2] with anim3.
			s1[3].alpha = 1f;
			if(spinning){
			anim4.enabled = true;
				con = 1;}
		} else if (ScrollingSelection.count == 4) {
			s1[2].alpha = 1f;
			if(spinning){
			anim3.enabled = true;
				con = 1;}
		} else if (ScrollingSelection.count == 5) {
			s1[4].alpha = 1f;
			if(spinning){
			anim5.enabled = true;
				con = 1;}
		}
	}
	
	public void phirki (){
		stitching = 1;
		GetComponent<AudioSource> ().Play ();
		spinning = true;
		anim6.enabled = true;
	}

}
