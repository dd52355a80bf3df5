/*
 * Stores the chosen option, 1 to 3, in the static girlCheck, hides that option's sprite and loads
 * scene 3; Start resets the choice to 1.
 */
using UnityEngine;

public class SelectionScript : MonoBehaviour {

	public UISprite[] s;

	public static int girlCheck = 0;

	public AudioClip a;
	// Use this for initialization
	void Start () {

		
		girlCheck = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void princess1 (){
		
		girlCheck = 1;
		s[0].enabled = false;
		Application.LoadLevel (3);
	}
	
	public void princess2 (){
		girlCheck = 2;
		s[1].enabled = false;
		Application.LoadLevel (3);
	}
	
	public void princess3 (){
		girlCheck = 3;
		s[2].enabled = false;
		Application.LoadLevel (3);
	}
}
