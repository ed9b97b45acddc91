/*
 * Builds a Level with one Wave per argument, runs its Awake and Start, steps one Update frame of
 * coroutines, then waits until Application.quit is set.
 */
#:project ../src/WelmeTec
using UnityEngine;
using ZenveZa;

// Plays Unity's part.
LicenceServer.Start();
var level = new Level();
foreach (var name in args)
	level.children.Add( new Wave { name = name } );
level.Play();
MonoBehaviour.Update();
SpinWait.SpinUntil( () => Application.quit );
Console.WriteLine( "licence refused: quit" );

class Level : LevelManagerCore {
	int current = -1;

	public override void NextWave() {
		// Each StartWave calls back here, so with two waves current runs 0, 1, then 2 ends the
		// level.
		if (++current < mWM.Length)
			mWM[current].StartWave();
		else
			EndLevel();
	}

	public override void EndLevel() {
		Console.WriteLine( "level over" );
	}

	public override IWaveManager GetCurrentWave() {
		return mWM[current];
	}

	public void Play() {
		Awake();
		Start();
	}
}

class Wave : IWaveManager {
	public string name;

	public void StartWave() {
		Console.WriteLine( "wave " + name );
		LevelManagerCore.Instance.NextWave();
	}
}
