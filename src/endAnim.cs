/*
 * Hides three water sprites, and once anim is called, sets the static bottleEnd and shows them.
 */
using UnityEngine;

public class endAnim : MonoBehaviour {

private float alpha;
private float alpha1;
private float alpha2;
private bool playing;

public UISprite water;
public UISprite water1;
public UISprite water2;

	public static int bottleEnd = 0;
	
	private void Awake ()
	{
		
			
			water.alpha = 0f;
			water1.alpha = 0f;
			water2.alpha = 0f;
		
	}

	// Use this for initialization
	void Start () {
	
		bottleEnd = 0;

		alpha = water.color.a;
		alpha1 = water1.color.a;
		alpha2 = water2.color.a;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(playing){
			alpha += 0.1f;
			alpha1 += 0.1f;
			alpha2 += 0.1f;
			
			// There is no fade: with alphas starting at 0, the first playing frame raises them to
			// 0.1 and the sprites jump straight to 1.
			if(alpha >0f && alpha1 >0f && alpha2 >0f){
				water.alpha = 1f;
				water1.alpha = 1f;
				water2.alpha = 1f;
			}
		}
	}
	
	public void anim (){
		
		playing = true;
		
		bottleEnd = 1;
		
		
	}
}
