using UnityEngine;

public class endAnim : MonoBehaviour {

private float temp;
private float temp1;
private float temp2;
private bool c;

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

		// Read after Awake set alpha to zero, so these start at 0.
		temp = water.color.a;
		temp1 = water1.color.a;
		temp2 = water2.color.a;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(c){
			// Adds 0.1 per frame, so the first frame after anim() already gives 0 + 0.1 = 0.1 > 0
			// and the water shows.
			temp += 0.1f;
			temp1 += 0.1f;
			temp2 += 0.1f;
			
			if(temp >0f && temp1 >0f && temp2 >0f){
				water.alpha = 1f;
				water1.alpha = 1f;
				water2.alpha = 1f;
			}
		}
	}
	
	public void anim (){
		
		c = true;
		
		// Static flag for other scripts. Start resets it to 0.
		bottleEnd = 1;
		
		
	}
}
