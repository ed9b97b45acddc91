/*
 * Awake stores this object, cast to T, in the static Instance.
 */
using UnityEngine;

namespace ZenveZa {
	public class IxnorenSingleton<T> : MonoBehaviour where T : MonoBehaviour {
		public static T Instance;

		protected virtual void Awake() {
			Instance = this as T;
		}
	}
}
