/*
 * Unit tests that build scenes on the stub engine, send Start or Update, and then check the
 * PlayerPrefs values, the sprite's scale and position, the screen orientation and the pixel
 * mapping. PlayerPrefs, Screen and Input are static stub fields shared by every test, so a test
 * sets the values it depends on before acting.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
	static readonly string[] prefs = { "Vehicle", "change", "selectionOn", "targetfirst", "cam", "currentTruck" };

	/// <summary>
	/// The clip is handed back through out so callers can check what the camera's Start did to the
	/// truck.
	/// </summary>
	static GameObject StartedCamera(out Animation clip)
	{
		GameObject truck = new GameObject();
		clip = truck.AddComponent<Animation>();
		GameObject camera = new GameObject();
		camera.AddComponent<SmoothFollow>().objective = truck;
		camera.SendMessage("Start");
		return camera;
	}

	[Fact]
	public void StartPlaysClipAndSeeds()
	{
		// Every pref is set to 9 first, so the assert below shows that Start overwrites each one
		// rather than only filling empty keys.
		foreach (string pref in prefs) PlayerPrefs.SetInt(pref, 9);
		StartedCamera(out Animation clip);
		Assert.True(clip.IsPlaying("start"));
		// Values follow the order of prefs: Vehicle 1, change 1, selectionOn 0, targetfirst 0, cam
		// 2, currentTruck 1.
		Assert.Equal(new[] { 1, 1, 0, 0, 2, 1 }, prefs.Select(PlayerPrefs.GetInt));
	}

	[Fact]
	public void UpdateClearsChangeOnce()
	{
		StartedCamera(out _).SendMessage("Update");
		Assert.Equal(0, PlayerPrefs.GetInt("change"));
	}

	[Fact]
	public void UpdateWithSelectionOn()
	{
		GameObject camera = StartedCamera(out _);
		PlayerPrefs.SetInt("selectionOn", 1);
		PlayerPrefs.SetInt("targetfirst", 1);
		PlayerPrefs.SetInt("cam", 0);
		camera.SendMessage("Update");
		// With selectionOn set, a single Update is expected to leave targetfirst 0, cam 2 and
		// change 1.
		Assert.Equal(new[] { 0, 2, 1 }, new[] { "targetfirst", "cam", "change" }.Select(PlayerPrefs.GetInt));
	}

	[Fact]
	public void MultiresFitsScreen()
	{
		Screen.width = 1280;
		Screen.height = 720;
		Screen.orientation = ScreenOrientation.Portrait;
		GameObject sprite = new GameObject();
		sprite.AddComponent<SpriteRenderer>();
		sprite.AddComponent<Multires>();
		sprite.transform.localPosition = new Vector3(300f, 50f, 0f);
		sprite.SendMessage("Start");
		// Worked: 480/800 is 0.6, and 1280/720 is about 1.778, so the factor is about 1.0667 and
		// an x of 300 should become 320 while y stays 50.
		float factor = 480f / 800f * 1280f / 720f;
		Assert.Equal(factor, sprite.transform.localScale.x, 4);
		Assert.Equal(300f * factor, sprite.transform.localPosition.x, 3);
		Assert.Equal(1f, sprite.transform.localScale.y);
		Assert.Equal(50f, sprite.transform.localPosition.y);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
	}

	[Fact]
	public void UtilsMapsToPixels()
	{
		Screen.width = 1280;
		Screen.height = 720;
		// Both points fit scaling by 1280/800 = 1.6 for x and by 720/480 = 1.5 for y.
		Assert.Equal(640f, Utils.getX(400f));
		Assert.Equal(720f, Utils.getY(480f));
	}

	[Fact]
	public void BackKeyIsEscape()
	{
		// keysDown is static and the stub never clears it, so it is emptied before the negative
		// check.
		Input.keysDown.Clear();
		Assert.False(new Utils().isBackKeyPressed());
		Input.keysDown.Add(KeyCode.Escape);
		Assert.True(new Utils().isBackKeyPressed());
	}
}
