using UnityEngine;

public class bottleremove : MonoBehaviour {

public UISprite bot;
/// <summary>
/// Seconds after StartTouch.touch before the bottle hides and g is muted.
/// </summary>
private float delay = 3.7f;


	public GameObject hand;
	public GameObject g;
	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if (StartTouch.cont == 1 ) {
			
			delay -= Time.deltaTime;
			if (delay < 0f) {
				
				bot.enabled = false;
				g.GetComponent<AudioSource>().mute = true;
			}
		}
		
	}
}
