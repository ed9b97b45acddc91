/*
 * Game state values and the interface wave managers implement to start a wave.
 */
using UnityEngine;

namespace ZenveZa {
	public enum GameStateType {
		Playing,
		GameOver,
		Victory
	}

	public interface IWaveManager {
		void StartWave();
	}
}
