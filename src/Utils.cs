/*
 * Maps 800x480 design coordinates to screen pixels proportionally, so x 400 becomes half of
 * Screen.width, and reports Escape presses.
 */
using UnityEngine;

public class Utils
{
	public static float getX(float valX)
	{
		float percent = valX / 800f * 100f;
		return percent / 100f * Screen.width;
	}

	public static float getY(float valY)
	{
		float percent = valY / 480f * 100f;
		return percent / 100f * Screen.height;
	}

	public bool isBackKeyPressed()
	{
		return Input.GetKeyDown(KeyCode.Escape);
	}
}
