/*
 * Keeps one of five highlight sprites visible to mark a choice and stores that choice in the
 * static count, which survives scene loads and is read by StitchingMainController; next and back
 * load scenes 4 and 2.
 */
using UnityEngine;

public class ScrollingSelection : MonoBehaviour {

	public	UISprite[] s;

	public	UISprite[] s1;

	public static int count = 0;

	private void Awake ()
	{
		for (int i = 0; i < 5; i++) {
			
			s1[i].alpha = 0f;
		}
	}

	// Use this for initialization
	void Start () {

		// The choice defaults to 1 even though no highlight is shown until a show method runs.
		count = 1;
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void show1 (){
		count = 1;
		s1 [0].alpha = 1f;
		s1[1].alpha = 0f;
		s1[2].alpha = 0f;
		s1[3].alpha = 0f;
		s1[4].alpha = 0f;
		
	}
	
	public void show2 (){
		count = 2;
		s1 [1].alpha = 1f;
		s1[0].alpha = 0f;
		s1[2].alpha = 0f;
		s1[3].alpha = 0f;
		s1[4].alpha = 0f;
		
	}
	
	public void show3 (){
		count = 3;
		s1 [2].alpha = 1f;
		s1[1].alpha = 0f;
		s1[0].alpha = 0f;
		s1[3].alpha = 0f;
		s1[4].alpha = 0f;
		
	}
	
	public void show4 (){
		count = 4;
		s1 [3].alpha = 1f;
		s1[1].alpha = 0f;
		s1[2].alpha = 0f;
		s1[0].alpha = 0f;
		s1[4].alpha = 0f;
		
	}
	
	public void show5 (){
		count = 5;
		s1 [4].alpha = 1f;
		s1[1].alpha = 0f;
		s1[2].alpha = 0f;
		s1[3].alpha = 0f;
		s1[0].alpha = 0f;
		
	}

	public void next (){
		
		Application.LoadLevel (4);
	}

	public void back(){
		
		Application.LoadLevel (2);
	}
}
