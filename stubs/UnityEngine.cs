// Stand-in for the Unity engine: only the members that the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
	}

	// Kept as its Euler angles in degrees.
	public struct Quaternion {
		public float x, y, z;

		public static Quaternion Euler( float x, float y, float z ) {
			return new Quaternion { x = x, y = y, z = z };
		}
	}

	public static class Mathf {
		public const float Deg2Rad = MathF.PI / 180, Rad2Deg = 180 / MathF.PI;

		public static float Atan2( float y, float x ) { return MathF.Atan2( y, x ); }
		public static float Sin( float f ) { return MathF.Sin( f ); }
		public static float Cos( float f ) { return MathF.Cos( f ); }
	}

	public static class Application {
		public static string identifier, platform, installerName;
		public static bool quit;

		public static void Quit() { quit = true; }
		/// <summary>
		/// Does nothing in this stub, unlike Unity, which opens the URL.
		/// </summary>
		public static void OpenURL( string url ) { }
	}

	public class MonoBehaviour {
		// The components below, filled by the host.
		public List<object> children = new List<object>();
		static List<IEnumerator> coroutines = new List<IEnumerator>();

		public T[] GetComponentsInChildren<T>() {
			return children.OfType<T>().ToArray();
		}

		public void StartCoroutine( IEnumerator routine ) {
			if (routine.MoveNext())
				coroutines.Add( routine );
		}

		// One frame.
		public static void Update() {
			coroutines.RemoveAll( r => !r.MoveNext() );
		}
	}
}
