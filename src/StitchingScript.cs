using UnityEngine;

/// <summary>
/// Empty lifecycle methods, so the component adds no behaviour.
/// </summary>
public class StitchingScript : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
