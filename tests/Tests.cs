/*
 * Checks FuCore helpers against fixed values, and that a level started beside the local licence
 * server runs its first wave on the first Update, then quits.
 */
#:package xunit.v3@3.2.2
#:project ../src/WelmeTec
using UnityEngine;
using Xunit;
using ZenveZa;

public class FuCoreTest {
	[Fact]
	public void GoTo0() {
		Assert.Equal( 3, FuCore.GoTo0( 5, -2 ) );
		Assert.Equal( 0, FuCore.GoTo0( -1, 2 ) );
	}

	[Fact]
	public void LockAt2D() {
		Assert.Equal( 80, FuCore.LockAt2D( new Vector2 { x = -1 }, 10 ).z, 3 );
	}

	[Fact]
	public void RotateVector2() {
		Assert.Equal( 2, FuCore.RotateVector2( new Vector2 { x = 2 }, 90 ).y, 3 );
	}
}

public class LevelTest : LevelManagerCore, IWaveManager {
	int starts;

	public override void NextWave() { mWM[0].StartWave(); }
	public override void EndLevel() { }
	public override IWaveManager GetCurrentWave() { return this; }
	public void StartWave() { starts++; }

	[Fact]
	public void StartsFirstWaveAndIsRefused() {
		LicenceServer.Start();
		children.Add( this );
		Awake();
		Start();
		// No wave has started after Start; the first one runs only when Update steps a coroutine.
		Assert.Equal( 0, starts );
		MonoBehaviour.Update();
		Assert.Equal( 1, starts );
		Assert.Same( this, Instance );
		// Allows up to 5000 ms for Application.quit to be set.
		Assert.True( SpinWait.SpinUntil( () => Application.quit, 5000 ) );
	}
}
