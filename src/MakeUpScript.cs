/*
 * Shows and hides UISprites by setting their alpha to 1 or 0. Start hides the panels and the
 * option sprites. Update then shows one of the three girls sprites each frame, based on
 * SelectionScript.girlCheck. The public methods switch panels, or pick one of six lipstick or six
 * eyelashes sprites. The lipstick and eyelashes arrays need at least six entries and girls at
 * least three, or indexing throws.
 */
using UnityEngine;

public class MakeUpScript : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		kit.alpha = 0;
		lip.alpha = 0;
		for (int i = 0; i < 6; i++)
		{
			eyelashes [i].alpha = 0;
		}
		// This loop starts at 1, so lipstick[0] keeps the alpha it has in the scene while the
		// other five start hidden.
		for (int i = 1; i < 6; i++)
		{
			lipstick[i].alpha = 0;
		}
		for (int i = 0; i < 3; i++)
		{
			girls[i].alpha = 0;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The mapping is not in index order: girlCheck 2 shows girls[2] and girlCheck 3 shows
		// girls[1]. Any other value leaves all three hidden as Start set them.
		if (SelectionScript.girlCheck == 1) {
			girls[0].alpha = 1;
			girls[1].alpha = 0; 
			girls[2].alpha = 0; 
		} 
		else if(SelectionScript.girlCheck == 2)
		{
			girls[2].alpha = 1;
			girls[0].alpha = 0; 
			girls[1].alpha = 0;
		}
		else if(SelectionScript.girlCheck == 3)
		{
			girls[1].alpha = 1;
			girls[0].alpha = 0; 
			girls[2].alpha = 0; 
		}

	}
	/// <summary>
	/// kitcont and lipcont are exclusive, so after either call exactly one of kit and lip is
	/// visible.
	/// </summary>
	public void kitcont()
	{
		kit.alpha = 1;
		lip.alpha = 0; 
	}
	public void lipcont()
	{
		lip.alpha = 1;
		kit.alpha = 0;
	}		

	public UISprite kit;
	public UISprite lip;
	public UISprite[] lipstick,eyelashes;
	public UISprite[] girls;
	/// <summary>
	/// Each of l1 to l6 and e1 to e6 sets one index to 1 and the other five to 0, so after any call
	/// exactly one sprite of that array shows.
	/// </summary>
	public void l1()
	{
		lipstick [0].alpha = 1;
		lipstick [1].alpha = 0;
		lipstick [2].alpha = 0;
		lipstick [3].alpha = 0;
		lipstick [4].alpha = 0;
		lipstick [5].alpha = 0;
	}
	public void l2()
	{
		lipstick [1].alpha = 1;
		lipstick [0].alpha = 0;
		lipstick [2].alpha = 0;
		lipstick [3].alpha = 0;
		lipstick [4].alpha = 0;
		lipstick [5].alpha = 0;
	}
	public void l3()
	{
		lipstick [2].alpha = 1;
		lipstick [1].alpha = 0;
		lipstick [0].alpha = 0;
		lipstick [3].alpha = 0;
		lipstick [4].alpha = 0;
		lipstick [5].alpha = 0;
	}
	public void l4()
	{
		lipstick [3].alpha = 1;
		lipstick [1].alpha = 0;
		lipstick [2].alpha = 0;
		lipstick [0].alpha = 0;
		lipstick [4].alpha = 0;
		lipstick [5].alpha = 0;
	}
	public void l5()
	{
		lipstick [4].alpha = 1;
		lipstick [1].alpha = 0;
		lipstick [2].alpha = 0;
		lipstick [3].alpha = 0;
		lipstick [0].alpha = 0;
		lipstick [5].alpha = 0;
	}
	public void l6()
	{
		lipstick [5].alpha = 1;
		lipstick [1].alpha = 0;
		lipstick [2].alpha = 0;
		lipstick [3].alpha = 0;
		lipstick [4].alpha = 0;
		lipstick [0].alpha = 0;
	}
	public void e1()
	{
		eyelashes [0].alpha = 1;
		eyelashes [1].alpha = 0;
		eyelashes [2].alpha = 0;
		eyelashes [3].alpha = 0;
		eyelashes [4].alpha = 0;
		eyelashes [5].alpha = 0;
	}
	public void e2()
	{
		eyelashes [1].alpha = 1;
		eyelashes [0].alpha = 0;
		eyelashes [2].alpha = 0;
		eyelashes [3].alpha = 0;
		eyelashes [4].alpha = 0;
		eyelashes [5].alpha = 0;
	}
	public void e3()
	{
		eyelashes [2].alpha = 1;
		eyelashes [1].alpha = 0;
		eyelashes [0].alpha = 0;
		eyelashes [3].alpha = 0;
		eyelashes [4].alpha = 0;
		eyelashes [5].alpha = 0;
	}
	public void e4()
	{
		eyelashes [3].alpha = 1;
		eyelashes [1].alpha = 0;
		eyelashes [2].alpha = 0;
		eyelashes [0].alpha = 0;
		eyelashes [4].alpha = 0;
		eyelashes [5].alpha = 0;
	}
	public void e5()
	{
		eyelashes [4].alpha = 1;
		eyelashes [1].alpha = 0;
		eyelashes [2].alpha = 0;
		eyelashes[3].alpha = 0;
		eyelashes[0].alpha = 0;
		eyelashes[5].alpha = 0;
	}
	public void e6()
	{
		eyelashes [5].alpha = 1;
		eyelashes [1].alpha = 0;
		eyelashes [2].alpha = 0;
		eyelashes [3].alpha = 0;
		eyelashes [4].alpha = 0;
		eyelashes[0].alpha = 0;
	}

}
