using UnityEngine;

public class SoundCont : MonoBehaviour {

	void Awake () {
		
		DontDestroyOnLoad (this.gameObject);
		
		// This check runs after DontDestroyOnLoad, so a copy created on revisiting a scene removes
		// itself and the first copy keeps playing.
		if (FindObjectsOfType<SoundCont>().Length > 1)
		{
			Destroy (gameObject);

		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
