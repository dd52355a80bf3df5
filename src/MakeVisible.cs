/*
 * Hides four sprites on start and reveals them through public calls; m4 shows all four at once and
 * stops the Animator cached from phr.
 */
using UnityEngine;


public class MakeVisible : MonoBehaviour {
	
	public UISprite[] s;

	public UISprite phr;

	private Animator anim;
	
	public GameObject g;

	// Use this for initialization
	void Start () {
		
		anim = phr.GetComponent<Animator>();
		// s needs at least four entries, or this loop throws.
		for (int i = 0; i < 4; i++) {
			s[i].alpha = 0f;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void m1(){
	
		s [1].alpha = 1f;
	}
	
	public void m2(){
		
		s [0].alpha = 1f;
	}
	
	public void m3(){
		
		s [2].alpha = 1f;
	}
	
	public void m4(){
		
		s [3].alpha = 1f;
		s [0].alpha = 1f;
		s [2].alpha = 1f;
		s [1].alpha = 1f;
		anim.enabled = false;
	}
	
	public void dis (){
		
		g.GetComponent<AudioSource> ().mute = true;
	}
}
