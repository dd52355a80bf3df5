using UnityEngine;

public class ParticleScript : MonoBehaviour {

	void Awake () {
		// The "Foreground" layer must exist. Order 8 draws these particles over sprites with a
		// lower order on that layer.
		particleSystem.renderer.sortingLayerName = "Foreground";
		particleSystem.renderer.sortingOrder = 8;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
