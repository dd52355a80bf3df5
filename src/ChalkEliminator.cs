using UnityEngine;

public class ChalkEliminator : MonoBehaviour {

	/// <summary>
	/// Set to 1 once the chalk is cleared, and ScissorCheck enables the scissor on it.
	/// </summary>
	public static int sc;

	// Use this for initialization
	void Start () {

		sc = 0;
	}

	public void eliminate (){

		sc = 1;
	}
}
