using UnityEngine;

public class MusicMute : MonoBehaviour {
	
	// Use this for initialization
	void Awake ()
	{
	}
	public UISprite sound;
	// Update is called once per frame
	void Update ()
	{
		if (sound) {
			
			if(muted == 1)
			{
				sound.spriteName = "sound off";
			}
			else if(muted == 0)
			{
				sound.spriteName = "sound";
			}
		}
	}
	/// <summary>
	/// Sound toggles muted between 0 (sound on) and 1 (muted). Update sets the icon from muted each frame.
	/// </summary>
	private static int muted = 0;
	public void Sound()
	{
		// Only AudioSources that exist at the time of the click are muted or unmuted.
		AudioSource[] audios = GameObject.FindObjectsOfType<AudioSource>();
		if (muted ==0)
		{
			
			for (int i = 0; i < audios.Length; i++)
			{
				audios[i].mute=true;
			}
			muted = 1;
		}
		else if (muted ==1)
		{
			
			for (int i = 0; i < audios.Length; i++)
			{
				audios[i].mute=false;
			}
			muted = 0;
		}
	}
}
