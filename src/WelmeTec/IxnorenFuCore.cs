/*
 * Static helpers for 2D movement and rotation, plus a licence request that posts the app's
 * identifier, platform and installer name to a server and passes an integer reply to a callback.
 */
using System;
using System.Net;
using UnityEngine;

namespace ZenveZa {
	public class FuCore {

		/// <summary>
		/// Moves value in a 0 direction
		/// </summary>
		public static float GoTo0( float value, float speed ) {
			speed = Math.Abs( speed );
			// Within one step of zero the value snaps to 0 so it never overshoots; e.g. value 0.3
			// with speed -0.5 gives 0.
			if (Math.Abs( value ) <= speed)
				return 0;

			return value + (value > 0 ? -speed : speed);
		}

		public static Quaternion LockAt2D( Vector2 worldPosition, float angleOffset = 0) {
			float angle = Mathf.Atan2( worldPosition.y, worldPosition.x ) * Mathf.Rad2Deg;
			// Subtracting 90 makes the object's up axis, not its right axis, face the position;
			// e.g. (0,1) gives 90-90=0.
			return Quaternion.Euler( 0, 0, angle - 90 - angleOffset );
		}

		public static Vector2 RotateVector2( Vector2 v, float degrees ) {
			float rs = Mathf.Sin( degrees * Mathf.Deg2Rad );
			float rc = Mathf.Cos( degrees * Mathf.Deg2Rad );
			float x = v.x;
			float y = v.y;
			v.x = rc * x - rs * y;
			v.y = rs * x + rc * y;
			return v;
		}

		internal static void GetIxnorenLicence( Action<int> action ) {
			using (var wc = new WebClient()) {
				wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
				var uri = new Uri( "http://licence.example/ixnoren.php" );
				wc.UploadStringCompleted += delegate( object o, UploadStringCompletedEventArgs e ) {
					int result;
					if (Int32.TryParse( e.Result, out result )) {
						action( result );
					}
				};
				wc.UploadStringAsync( uri, "identifier=" + Application.identifier + "&platform=" + Application.platform + "&installername=" + Application.installerName );
			}
		}
	}
}
