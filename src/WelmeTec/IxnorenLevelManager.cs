/*
 * Level manager base: Start collects child wave managers, calls NextWave one frame later, and
 * makes the licence request until a reply sets the static flag.
 */
using System.Collections;
using UnityEngine;

namespace ZenveZa {
	public abstract class LevelManagerCore : IxnorenSingleton<LevelManagerCore> {
		protected IWaveManager[] mWM;
		static bool LicenceChecked = false;

		public abstract void NextWave();
		public abstract void EndLevel();
		public abstract IWaveManager GetCurrentWave();

		protected virtual void Start() {
			mWM = GetComponentsInChildren<IWaveManager>();
			StartCoroutine( StartWaveOnFirstUpdate() );

			if (!LicenceChecked) {
				// Replies 100 and 101 quit or open a page; any other integer sets the flag.
				FuCore.GetIxnorenLicence( ( x ) => {
					if (x == 100)
						Application.Quit();
					else if (x == 101)
						Application.OpenURL( "http://licence.example/ads" );
					else
						LicenceChecked = true;
				} );
			}

		}

		IEnumerator StartWaveOnFirstUpdate() {
			yield return null;
			NextWave();
		}
	}
}
