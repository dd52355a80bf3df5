using UnityEngine;

/// <summary>
/// Holds a sprite in p and has no per-frame behaviour.
/// </summary>
public class ScrollingScript : MonoBehaviour {

	public UISprite p;

	// Use this for initialization
	void Start () {
	
		
	
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}
}
