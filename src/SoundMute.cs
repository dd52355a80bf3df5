/*
 * Shows a quit panel while Escape is held, quitting on Yes and hiding it on No, and toggles all
 * audio, with the icon following the static muted flag.
 */
using UnityEngine;

public class SoundMute : MonoBehaviour {

	private static int muted;

	public UISprite sound;

	public UISprite panel;

	private void Awake (){
		
		panel.alpha = 0f; 
	}

	void Update () {
		if (Input.GetKey (KeyCode.Escape)) {
			   
				
				panel.alpha = 1f; 
				
				
			}

		if(sound)
		{
			if(muted==1)
			{

				sound.spriteName = "music off";
			}
			else if(muted==0)
			{
				sound.spriteName = "music";
			}
		}
	}
	
	public void Sound()
	{
		// Only sources that exist at this call are changed; ones created later keep their own mute
		// state.
		AudioSource[] audios = GameObject.FindObjectsOfType<AudioSource>();

		if(muted==0)
		{
			for(int i = 0; i<audios.Length; i++)
			{
				audios[i].mute = true;
			}
			muted = 1;
		}
		else if(muted==1)
		{
			for(int i = 0; i<audios.Length; i++)
			{
				audios[i].mute = false;
			}
			muted = 0;
		}
	}

	public void Yes (){

		Application.Quit ();
	}

	public void No (){

		panel.alpha = 0f; 

	}
}
