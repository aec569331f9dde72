/*
 * Checks that rock counters write the solved puzzle's number to the Puzzle pref and that malostop
 * opens its gate when that number matches. PuzzleTriggers forwards only objects named like its
 * roca; each PuzzleNN counts Cuenta messages and solves at its own count.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// J8: rocks counted by the puzzle triggers open the gate of their puzzle.
/// </summary>
public class PuzzlesTests : Escena {
	[Fact]
	public void SecondRockSolvesPuzzle1AndOpensItsGate() {
		var puerta = Script<malostop>();
		puerta.numpuzzle = 1;
		puerta.malostopcollider = Obj("Collider");
		Script<Puzzle01>("Puzzle1");
		var trigger = Script<PuzzleTriggers>();
		trigger.roca = "Roca1";
		trigger.puzzle = "Puzzle1";
		// The pref set before the first frame must not open the gate. After one Roca1 it reads 0,
		// and Roca2 is ignored by name.
		PlayerPrefs.SetInt("Puzzle", 1);
		Engine.Frame();
		Assert.False(Bool(puerta, "Pasa"));
		var roca = new GameObject("Roca1");
		Toca(trigger, "OnTriggerEnter2D", new GameObject("Roca2"));
		Toca(trigger, "OnTriggerEnter2D", roca);
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("Puzzle"));
		// The second Roca1 sets Puzzle to 1, which opens the gate and removes its collider.
		Toca(trigger, "OnTriggerEnter2D", roca);
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("Puzzle"));
		Assert.True(Bool(puerta, "Pasa"));
		Assert.Null(GameObject.Find("Collider"));
	}

	[Theory]
	[InlineData(typeof(Puzzle02), 4, 2)]
	[InlineData(typeof(Puzzle03), 6, 3)]
	[InlineData(typeof(Puzzle04), 10, 4)]
	[InlineData(typeof(Puzzle05), 10, 5)]
	public void EachPuzzleIsSolvedAtItsOwnRock(System.Type tipo, int rocas, int puzzle) {
		var g = new GameObject("Puzzle");
		typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(tipo).Invoke(g, null);
		// Puzzle02, for example, stays at 0 for three counts, writes 2 on the fourth, and a fifth
		// count leaves the cleared pref at 0.
		for (int i = 1; i < rocas; i++) g.SendMessage("Cuenta");
		Assert.Equal(0, PlayerPrefs.GetInt("Puzzle"));
		g.SendMessage("Cuenta");
		Assert.Equal(puzzle, PlayerPrefs.GetInt("Puzzle"));
		PlayerPrefs.SetInt("Puzzle", 0);
		g.SendMessage("Cuenta");
		Assert.Equal(0, PlayerPrefs.GetInt("Puzzle"));
	}
}
