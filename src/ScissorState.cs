using UnityEngine;

public class ScissorState : MonoBehaviour {

	/// <summary>
	/// 1 shows "Scissor1" and 0 shows "Scissor2" on ScissorChangingAnim's icon.
	/// </summary>
	public static int j;

	public void change ()
	{
		if (j == 0)
		{
			j = 1;
		}
		else if (j == 1)
		{
			j = 0;
		}
	}
}
