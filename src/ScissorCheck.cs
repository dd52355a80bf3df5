/*
 * Once ScissorMove is called, the audio plays, the animator on s is enabled, and yo counts down in
 * seconds. When yo goes below zero, s is hidden. For ScrollingSelection.count values 1 to 5,
 * s1[count-1] is shown, s1[count+4] is disabled and ScissorC is set to 1.
 */
using UnityEngine;

public class ScissorCheck : MonoBehaviour
{
	public UISprite s;public float yo=30;
	bool shown;
	Animator anim;
	bool cutting= false;public UISprite[] s1;
	bool fun = false;
	Animator anim1,anim2,anim3,anim4,anim5;
	public UISprite c,c1,c2,c3,c4;
	public static int scc;
	public static int ScissorC =0;
	public GameObject hand;
	// Use this for initialization
	void Start ()
	{
		// The statics are reset here so values from an earlier load do not carry over.
		ScissorC = 0;scc = 0;
		anim = s.GetComponent<Animator> ();
		anim1 = c.GetComponent<Animator> ();
		anim2 = c1.GetComponent<Animator> ();
		anim3 = c2.GetComponent<Animator> ();
		anim4 = c3.GetComponent<Animator> ();
		anim5 = c4.GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(cutting)
		{
			// With the default of 30, the reveal comes about 30 seconds after ScissorMove.
			yo -= Time.deltaTime;
			if(yo < 0 && !fun)
			{
				s.alpha=0;
				if(ScrollingSelection.count == 1)
				{
					ScissorC = 1;
					s1[0].alpha=1;
					s1[5].enabled = false;
				}
				else if(ScrollingSelection.count == 2)
				{
					ScissorC = 1;
					s1[1].alpha=1;s1[6].enabled = false;
				}
				else if(ScrollingSelection.count == 3)
				{
					ScissorC = 1;
					s1[2].alpha=1;s1[7].enabled = false;
				}
				else if(ScrollingSelection.count == 4)
				{
					ScissorC = 1;
					s1[3].alpha=1;s1[8].enabled = false;
				}
				else if(ScrollingSelection.count == 5)
				{
					ScissorC = 1;
					s1[4].alpha=1;s1[9].enabled = false;
				}
			}
		}
		// shown makes sure s is enabled only once.
		if (ChalkEliminator.sc == 1 && !shown) {
			s.enabled = true;
			shown = true;
		}
	}
	public void ScissorMove()
	{
		scc = 1;
		GetComponent<AudioSource>().Play();
		cutting=true;
		anim.enabled = true;
	}
}
