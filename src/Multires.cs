/*
 * Forces landscape orientation, then scales the object's local x scale and x position by the
 * screen's aspect over an 800x480 design aspect; y and z stay unchanged.
 */
using UnityEngine;

public class Multires : MonoBehaviour
{
	private float designWidth;

	private float designHeight;

	private SpriteRenderer render;

	private void Start()
	{
		designWidth = 800f;
		designHeight = 480f;
		float screenWidth = Screen.width;
		float screenHeight = Screen.height;
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		render = (SpriteRenderer)base.gameObject.GetComponent<SpriteRenderer>().GetComponent<Renderer>();
		float scaleX = base.transform.localScale.x;
		// Example: a 1920x1080 screen gives 0.6 times 1.78, about 1.07, so a scale of 1 becomes
		// about 1.07.
		float newScaleX = scaleX * designHeight / designWidth * screenWidth / screenHeight;
		base.transform.localScale = new Vector3(newScaleX, base.transform.localScale.y, base.transform.localScale.z);
		float newPosX = base.transform.localPosition.x * designHeight / designWidth * screenWidth / screenHeight;
		base.transform.localPosition = new Vector3(newPosX, base.transform.localPosition.y, base.transform.localPosition.z);
	}
}
