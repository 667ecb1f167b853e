/*
 * Checks wall placement and the tablet rule against the stub engine, each test setting the static
 * screen values it reads.
 */
using UnityEngine;
using Xunit;

// One class: the tests share the engine's static screen.
public class MakeWallTests {
	static MakeWall Started () {
		Screen.width = 800;
		Screen.height = 600;
		MakeWall script = Engine.Load();
		Engine.Send(script, "Start");
		return script;
	}

	[Fact]
	public void StartFencesTheView () {
		MakeWall script = Started();
		// The stub camera, 100 units back, sees half-height 100·tan 30° ≈ 57.7 and half-width
		// 57.7·800/600 ≈ 77.0.
		Assert.Equal(77.0, Engine.Wall(script, "wr").transform.position.x, 1);
		Assert.Equal(-57.7, Engine.Wall(script, "wb").transform.position.y, 1);
		Assert.Equal(0.707, Engine.Wall(script, "wt").transform.rotation.z, 3);
	}

	[Fact]
	public void UpdateFollowsTheScreen () {
		MakeWall script = Started();
		Screen.width = 600;
		Screen.height = 800;
		Engine.Send(script, "Update");
		// Half-width is now 57.7·600/800 ≈ 43.3.
		Assert.Equal(43.3, Engine.Wall(script, "wr").transform.position.x, 1);
	}

	[Fact]
	public void TabletFromShorterSideInPoints () {
		Screen.dpi = 320f;
		Screen.width = 2000;
		Screen.height = 1200;
		// Scale 320/160 = 2 makes 1200 pixels exactly 600 points, while 1198 gives 599.
		Assert.True(MyUtility.IsTablet());
		Screen.height = 1198;
		Assert.False(MyUtility.IsTablet());
		Assert.Equal(2f, MyUtility.ScreenScale());
	}
}
