/*
 * Each frame sets the sprite to Scissor1 when ScissorState.j is 1 and to Scissor2 when it is 0.
 */
using UnityEngine;
public class ScissorChangingAnim: MonoBehaviour
{
	private int s;
	public UISprite sound;
	void Awake ()
	{
		s = ScissorState.j;
	}
	void Update ()
	{
		if (sound) {

			if(ScissorState.j == 1)
			{
				sound.spriteName = "Scissor1";
			}
			else if(ScissorState.j == 0)
			{
				sound.spriteName = "Scissor2";
			}
		}
	}
}
