/*
 * Drives each script by hand as the engine would: Start is sent once, then Frame sets the clock
 * and the keys down and sends Update, and each test checks the resulting camera position, texture
 * offset or private flag.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class Tests {
	/// <summary>
	/// Input.down is replaced rather than added to, so keys from an earlier frame count as
	/// released.
	/// </summary>
	static void Frame(MonoBehaviour script, float deltaTime, params string[] down) {
		Time.deltaTime = deltaTime;
		Input.down = new(down);
		script.SendMessage("Update");
	}

	/// <summary>
	/// Kind 0 clamps x to 0..30 with y 4.5, kind 1 clamps y with x 4.5, and kind 2 stays at the
	/// origin, e.g. kind 0 with x 35 gives (30, 4.5, -10).
	/// </summary>
	[Theory]
	[InlineData(0, 12, 7, 12, 4.5f, -10)]
	[InlineData(0, 35, 7, 30, 4.5f, -10)]
	[InlineData(0, -5, 7, 0, 4.5f, -10)]
	[InlineData(1, 12, 7, 4.5f, 7, -10)]
	[InlineData(1, 12, 35, 4.5f, 30, -10)]
	[InlineData(1, 12, -5, 4.5f, 0, -10)]
	[InlineData(2, 12, 7, 0, 0, 0)]
	public void CameraFollowsPlayerBetweenLimits(int kind, float x, float y, float cameraX, float cameraY, float cameraZ) {
		var player = new GameObject();
		player.transform.position = new Vector3(x, y, 0);
		var cam = new camera { player = player, Kind = kind };
		cam.SendMessage("Start");
		cam.SendMessage("Update");
		var expected = new Vector3(cameraX, cameraY, cameraZ);
		Assert.Equal(expected, cam.transform.position);
		// With the player cleared, Update must leave the camera where it was.
		cam.player = null;
		cam.SendMessage("Update");
		Assert.Equal(expected, cam.transform.position);
	}

	[Fact]
	public void WaterScrollsBySpdRepeatsASecond() {
		var water = new Water { Spd = 2 };
		water.SendMessage("Start");
		// Two 0.25 s frames at Spd 2 give 2 × 0.5 = 1 on the y offset.
		Frame(water, 0.25f);
		Frame(water, 0.25f);
		Assert.Equal(new Vector2(0, 1), water.renderer.material.mainTextureOffset);
	}

	[Theory]
	[InlineData("Space")]
	[InlineData("Fire1")]
	[InlineData("Jump")]
	public void StartButtonTakesOnePressAfterWait(string press) {
		var button = new StartButton();
		var pushEnable = typeof(StartButton).GetField("pushEnable", BindingFlags.NonPublic | BindingFlags.Instance);
		button.SendMessage("Start");
		// After 0.6 s in all, pushEnable is still false even with a press.
		Frame(button, 0.3f, press);
		Frame(button, 0.3f);
		Assert.False((bool)pushEnable.GetValue(button));
		// After 0.8 s in all, it is true.
		Frame(button, 0.1f, press);
		Frame(button, 0.1f);
		Assert.True((bool)pushEnable.GetValue(button));
	}
}
