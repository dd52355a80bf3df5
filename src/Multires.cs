using UnityEngine;

public class Multires : MonoBehaviour {


	// Use this for initialization
	void Start ()
	{
		   // The main camera is forced to 16:9 whatever the screen shape, so other displays
		   // stretch the view.
		   Camera.main.aspect = 16f / 9f;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
