// Stands in for the Unity engine: only what src/ calls. No scene, renderer, physics or game loop.
using System;

namespace UnityEngine {
	public class Object {
		// a new GameObject whose Transform is a copy of the original's
		public static Object Instantiate (Object original) {
			GameObject copy = (GameObject)original.MemberwiseClone();
			copy.transform = (Transform)copy.transform.MemberwiseClone();
			return copy;
		}
	}

	public class MonoBehaviour : Object { }

	public class GameObject : Object {
		public Transform transform = new Transform();
	}

	public class Transform : Object {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Quaternion rotation = new Quaternion { w = 1f };
	}

	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 back = new Vector3(0f, 0f, -1f);

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance (Vector3 a, Vector3 b) {
			return MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public static Quaternion AngleAxis (float angle, Vector3 axis) {
			float half = angle * MathF.PI / 360f;
			float s = MathF.Sin(half) / Vector3.Distance(axis, new Vector3());
			return new Quaternion { x = axis.x * s, y = axis.y * s, z = axis.z * s, w = MathF.Cos(half) };
		}
	}

	// set by the host
	public static class Screen {
		public static int width, height;
		public static float dpi;
	}

	// a perspective camera that looks along +z
	public class Camera {
		public static Camera mainCamera;
		public Vector3 position;
		public float fieldOfView;	// vertical, in degrees

		// p in pixels, p.z in front of the camera
		public Vector3 ScreenToWorldPoint (Vector3 p) {
			float h = p.z * MathF.Tan(fieldOfView * MathF.PI / 360f);
			float w = h * Screen.width / Screen.height;
			return new Vector3(position.x + (2f * p.x / Screen.width - 1f) * w, position.y + (2f * p.y / Screen.height - 1f) * h, position.z + p.z);
		}
	}
}
