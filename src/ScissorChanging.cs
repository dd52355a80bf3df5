using UnityEngine;

public class ScissorChanging : MonoBehaviour {

    public UISprite s;

    private float ob = 4f;

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
        // The timer holds its value whenever the flag isn't 1.
        if (ScissorCheck.scc == 1)
        {
            ob -= Time.deltaTime;
            if (ob <= 0f && ob > -2f)
            {
                s.spriteName = "Scissor1";
            }
            else if (ob <= -2f)
            {
                // Reached after about six seconds with the flag on, counting from 4 down past -2.
                s.spriteName = "Scissor2";
                ob = 4f;
            }
        }
    }
}
