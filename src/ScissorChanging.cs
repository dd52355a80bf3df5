/*
 * Alternates sprite s between Scissor1 and Scissor2 on a six-second cycle, only while
 * ScissorCheck.scc equals 1.
 */
using UnityEngine;

public class ScissorChanging : MonoBehaviour {

    public UISprite s;

    private float timer = 4f;

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
        if (ScissorCheck.scc == 1)
        {
            timer -= Time.deltaTime;
            if (timer <= 0f && timer > -2f)
            {
                s.spriteName = "Scissor1";
            }
            else if (timer <= -2f)
            {
                s.spriteName = "Scissor2";
                // Resetting to 4 keeps Scissor2 shown for four seconds, then Scissor1 for two.
                timer = 4f;
            }
        }
    }
}
