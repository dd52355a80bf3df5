/*
 * Hides four chal sprites on start; touch plays the sound, sets the static cont to 1, which starts
 * the bottleremove countdown, enables the bott Animator and activates p.
 */
using UnityEngine;

public class StartTouch : MonoBehaviour {

	private Animator anim;
	public UISprite bott;
	public static int cont = 0;
	public GameObject p;
	public AudioClip a;

	
	public UISprite[] chal;
	public GameObject hand;

	// Use this for initialization
	void Start () {
		
		cont = 0;
		anim = bott.GetComponent<Animator>();
		for (int i = 0; i < 4; i++) {
			
			chal[i].alpha = 0f;
		}
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void touch(){

		GetComponent<AudioSource>().Play();
		cont = 1;
		anim.enabled = true;
		p.SetActive (true);
	}
}
