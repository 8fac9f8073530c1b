/*
 * Holds the single shared GameState, which starts as Intro.
 */
using UnityEngine;

public static class GameStateManager {
	public static GameState GameState { get; set; }
	
	static GameStateManager() { GameState = GameState.Intro; }
}
