using UnityEngine;

public class NextAndBack : MonoBehaviour {
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	public void next()
	{
		// These are build indices, so reordering scenes in the build settings changes where next
		// and back go.
		Application.LoadLevel(3);
	}
	public void back()
	{
		Application.LoadLevel(1);
	}
}
