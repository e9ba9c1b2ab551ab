using UnityEngine;

public class Multires : MonoBehaviour
{
	private float x;

	private float y;

	private SpriteRenderer render;

	private void Start()
	{
		x = 800f;
		y = 480f;
		float screenWidth = Screen.width;
		float screenHeight = Screen.height;
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		render = (SpriteRenderer)base.gameObject.GetComponent<SpriteRenderer>().GetComponent<Renderer>();
		float scaleX = base.transform.localScale.x;
		// Design aspect is 800/480; multiplying by 480/800 and the screen aspect leaves width
		// scale equal to one on an 800×480 screen. Example: 1280×720 gives factor 0.6×1.778 ≈
		// 1.067.
		float newScaleX = scaleX * y / x * screenWidth / screenHeight;
		base.transform.localScale = new Vector3(newScaleX, base.transform.localScale.y, base.transform.localScale.z);
		// Position gets the same factor as width so the sprite keeps its relative horizontal
		// placement.
		float newPosX = base.transform.localPosition.x * y / x * screenWidth / screenHeight;
		base.transform.localPosition = new Vector3(newPosX, base.transform.localPosition.y, base.transform.localPosition.z);
	}
}
