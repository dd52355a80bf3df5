// Stand-in for NGUI's UISprite, which is not rebuilt: only the members that src/ calls.
using UnityEngine;

public class UISprite : Behaviour
{
	public string spriteName = "";

	public Color color = new Color { a = 1f };

	public float alpha { get { return color.a; } set { color.a = value; } }
}
