using UnityEngine;

// Screen sizes in points
public class MyUtility {
	// pixels a point: one at 160 dpi
	public static float ScreenScale () {
		return Screen.dpi / 160f;
	}

	// the shorter side is 600 points or more
	public static bool IsTablet () {
		return System.Math.Min(Screen.width, Screen.height) / ScreenScale() >= 600f;
	}
}
