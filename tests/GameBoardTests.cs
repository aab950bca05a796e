/*
 * Plays the dice board through the Play helpers and checks the rules on the static Game state and
 * the TextMesh texts. The tests cover localized, ordered score cells, the limit of three rolls,
 * and holding and releasing dice with their counters. They also cover the previews of open cells
 * for held faces, scoring once per cell and passing the turn, and the five-of-a-kind bonus. The
 * last tests check the winner named at the finish and that totals reset when Game is loaded again.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameBoardTests
{
	[Fact]
	public void OpeningTheBoardLocalizesSortsAndWires()
	{
		Play.Start("Game");
		Assert.Equal("Ones", GameObject.Find("Label1").GetComponent<TextMesh>().text);
		Assert.Equal("Five of a Kind", GameObject.Find("Label27").GetComponent<TextMesh>().text);
		Assert.Equal("Player 2", GameObject.Find("pl2").GetComponent<TextMesh>().text);
		// Each player's list must hold 14 cells sorted by name, from _00 to _13.
		Assert.Equal(Enumerable.Range(0, 14).Select(k => "l1_" + k.ToString("00")), Game.l1.Select(o => o.name));
		Assert.Equal(Enumerable.Range(0, 14).Select(k => "pl2_" + k.ToString("00")), Game.pl2.Select(o => o.name));
		Assert.NotNull(GameObject.Find("PauseBtn").GetComponent<MButton>().onClick);
		Assert.Equal("Roll", GameObject.Find("bros1").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void RollShowsFiveFacesAndTheThirdRollIsTheLast()
	{
		Play.Start("Game");
		// The music stays muted until the first roll starts it.
		Assert.True(GameObject.Find("mus").GetComponent<AudioSource>().mute);
		Play.Click("but1");
		GameObject[] dice = GameObject.FindGameObjectsWithTag("kosti");
		Assert.Equal(5, dice.Length);
		Assert.All(dice, d => Assert.Matches("^dice[1-6]$", d.GetComponent<SpriteRenderer>().sprite.name));
		Assert.False(GameObject.Find("mus").GetComponent<AudioSource>().mute);
		Assert.True(GameObject.Find("mus").GetComponent<AudioSource>().isPlaying);
		Play.Click("stop");
		// This sprite is read after clicking stop and must be unchanged after two more rolls.
		Sprite held = Play.Die(1, 0).GetComponent<SpriteRenderer>().sprite;
		Play.Click("but1");
		Play.Click("but1");
		// Three rolls is the limit: five more clicks must leave the counter at 3 and every face as
		// it was.
		Assert.Equal(3, Game.brosok);
		Assert.Same(held, Play.Die(1, 0).GetComponent<SpriteRenderer>().sprite);
		string[] faces = dice.Select(d => d.GetComponent<SpriteRenderer>().sprite.name).ToArray();
		for(int i = 0; i < 5; i++) Play.Click("but1");
		Assert.Equal(3, Game.brosok);
		Assert.Equal(faces, dice.Select(d => d.GetComponent<SpriteRenderer>().sprite.name));
	}

	[Fact]
	public void HoldingADieCountsItAndReleasingUndoesExactlyThat()
	{
		Play.Start("Game");
		Play.Hold(1, 4);
		GameObject die = Play.Die(1, 0);
		// A held four moves its die to (0.95, 3.5) and counts once: k4 1, n44 1 (4 / 4), source 4,
		// stop 1, and the die's random flag 0.
		Assert.Equal(new Vector3(0.95f, 3.5f, 0), die.transform.localPosition);
		Assert.Equal(new[] {1, 4, 4, 1}, new[] {Game.k4, Game.n44 * 4, Game.source, Game.stop});
		Assert.Equal("4", GameObject.Find("source").GetComponent<TextMesh>().text);
		Assert.Equal(0, Game.mas_random_bool[0]);
		Play.Click("stop");
		// Releasing the die puts it back at (0, -2), sets all four counters to 0 and sets the
		// random flag back to 1.
		Assert.Equal(new Vector3(0, -2, 0), die.transform.localPosition);
		Assert.Equal(new[] {0, 0, 0, 0}, new[] {Game.k4, Game.n44, Game.source, Game.stop});
		Assert.Equal("0", GameObject.Find("source").GetComponent<TextMesh>().text);
		Assert.Equal(1, Game.mas_random_bool[0]);

		// Whichever die is released, its own face leaves the record of held faces.
		for(int p = 1; p <= 2; p++)
		{
			Play.Hold(p, 1, 2, 3, 4, 5);
			for(int i = 0; i < 5; i++)
			{
				Play.Click(Play.Die(p, i).name);
				// After holding faces 1 to 5, releasing die i leaves faces i+2 to 5; the first
				// release (i = 0) leaves 2, 3, 4, 5 and the last leaves none.
				Assert.Equal(Enumerable.Range(i + 2, 4 - i), (p == 1 ? Game.mas_play1 : Game.mas_play2).Where(f => f > 0).OrderBy(f => f));
			}
			// Scoring cell 00 ends the turn, so the other player can run the same check.
			Play.Click(p == 1 ? "l1_00" : "l2_00");
		}
	}

	/// <summary>
	/// For 3, 3, 3, 5, 5, cell 2 previews 9 (three threes), cell 8 previews 25 and cells 6 and 12
	/// the face sum 19, while cell 7 stays blank.
	/// </summary>
	[Theory]
	[InlineData(new[] {3, 3, 3, 5, 5}, new[] {2, 4, 6, 7, 8, 12}, new[] {"9", "10", "19", "", "25", "19"})]
	[InlineData(new[] {4, 4, 4, 4, 2}, new[] {3, 6, 7, 8, 11}, new[] {"16", "18", "18", "", ""})]
	[InlineData(new[] {1, 2, 3, 4, 5}, new[] {0, 9, 10, 12}, new[] {"1", "30", "40", "15"})]
	[InlineData(new[] {1, 2, 3, 4}, new[] {9, 10}, new[] {"30", ""})]
	[InlineData(new[] {1, 2, 2, 3, 4}, new[] {9, 10}, new[] {"30", ""})]
	[InlineData(new[] {1, 2, 3, 5, 6}, new[] {9, 10}, new[] {"", ""})]
	[InlineData(new[] {6, 6, 6, 6, 6}, new[] {5, 7, 11, 12}, new[] {"30", "30", "50", "30"})]
	public void HeldDicePreviewTheOpenCells(int[] faces, int[] cells, string[] previews)
	{
		Play.Start("Game");
		Play.Hold(1, faces);
		Assert.Equal(previews, cells.Select(k => Play.Cell(1, k)));
	}

	[Theory]
	[InlineData(new[] {2, 2, 2, 2, 2}, "100", 150)]
	[InlineData(new[] {2, 2, 2, 2, 1}, "", 50)]
	public void FiveOfAKindAgainPreviewsTheBonus(int[] again, string preview, int total)
	{
		Play.Start("Game");
		Play.Hold(1, 2, 2, 2, 2, 2);
		Play.Click("l1_11");
		Play.Hold(2, 3, 3, 3, 3, 3);
		Play.Click("l2_11");
		Assert.Equal("", Play.Cell(1, 13));
		Play.Hold(1, again);
		Assert.Equal(preview, Play.Cell(1, 13));
		Play.Click("l1_13");
		Play.Hold(2, again);
		Play.Click("l2_13");
		Assert.Equal(new[] {total, total}, new[] {Game.summa_pl1, Game.summa_pl2});
	}

	[Fact]
	public void ScoringFillsTheCellOnceAndPassesTheTurn()
	{
		Play.Start("Game");
		Play.Hold(1, 3, 3, 3, 5, 5);
		Play.Click("l1_08");
		// Claiming l1_08 with a full house scores 25. The cell turns black and is marked taken in
		// mas_play1_1, the dice and the roll button go, and bros2 shows Roll for player two.
		Assert.Equal("25", Play.Cell(1, 8));
		Assert.Equal(Color.black, Game.pl1[8].GetComponent<TextMesh>().color);
		Assert.Equal(new[] {1, 25}, new[] {Game.mas_play1_1[8], Game.summa_pl1});
		Assert.Equal("", Play.Cell(1, 12));
		Assert.Empty(GameObject.FindGameObjectsWithTag("kosti"));
		Assert.Null(GameObject.Find("but1"));
		Assert.Equal("Roll", GameObject.Find("bros2").GetComponent<TextMesh>().text);
		Assert.Equal("25", GameObject.Find("summa1").GetComponent<TextMesh>().text);

		Play.Hold(2, 1, 2);
		Play.Click("l2_08");
		// Player two holding only 1 and 2 scores 0 in the same cell, and the roll button comes
		// back as but1.
		Assert.Equal("0", Play.Cell(2, 8));
		Assert.Equal(new[] {1, 0}, new[] {Game.mas_play2_1[8], Game.summa_pl2});
		Assert.NotNull(GameObject.Find("but1"));
		Assert.Null(GameObject.Find("but2"));

		// A claimed cell takes no more taps, so the turn goes on with the dice shown.
		Play.Hold(1, 3, 3, 3, 5, 5);
		Assert.Null(Engine.Click("l1_08"));
		Assert.Equal(25, Game.summa_pl1);
		Assert.Equal(5, GameObject.FindGameObjectsWithTag("kosti").Length);
	}

	// Both players' cells score only what the dice qualify for, as the previews show.
	[Theory]
	[InlineData(new[] {4, 4, 4, 2}, 6, 14)]
	[InlineData(new[] {1, 2, 2, 3, 4}, 9, 30)]
	[InlineData(new[] {1, 2, 3, 5, 6}, 9, 0)]
	[InlineData(new[] {1, 3, 4, 5, 6}, 10, 0)]
	public void CellsScoreWhatTheDiceQualifyFor(int[] faces, int cell, int score)
	{
		Play.Start("Game");
		// For example, 4, 4, 4, 2 scores its face sum 14 in cell 6, and 1, 2, 3, 5, 6 has no four
		// in a row, so it scores 0 in cell 9.
		Play.Hold(1, faces);
		Play.Click("l1_" + cell.ToString("00"));
		Play.Hold(2, faces);
		Play.Click("l2_" + cell.ToString("00"));
		Assert.Equal(new[] {score, score}, new[] {Game.summa_pl1, Game.summa_pl2});
	}

	/// <summary>
	/// Both players score cells 00 to 12 in order with the same faces each turn, 13 turns each; the
	/// last frame lets the finish come up before it is read.
	/// </summary>
	static void PlayOut(int[] faces1, int[] faces2)
	{
		for(int k = 0; k < 13; k++)
		{
			Play.Hold(1, faces1);
			Play.Click("l1_" + k.ToString("00"));
			Play.Hold(2, faces2);
			Play.Click("l2_" + k.ToString("00"));
		}
		Engine.Frame();
	}

	// The last turn's held sums point the other way, so only the totals can name the winner.
	[Theory]
	[InlineData(new[] {6}, new[] {1, 1, 1, 1}, "Player 2", 12, 16)]
	[InlineData(new[] {1, 1, 1, 1}, new[] {6}, "Player 1", 16, 12)]
	[InlineData(new[] {1, 1, 1, 1}, new[] {2, 6}, "Player 1 / Player 2", 16, 16)]

	public void TheFinishNamesTheHigherTotalOrBothOnADraw(int[] faces1, int[] faces2, string winner, int total1, int total2)
	{
		Play.Start("Game");
		PlayOut(faces1, faces2);
		Assert.Equal(new[] {total1, total2}, new[] {Game.summa_pl1, Game.summa_pl2});
		Assert.Equal(total2.ToString(), GameObject.Find("summa2").GetComponent<TextMesh>().text);
		// Totals of 12 and 16 name Player 2, and equal totals of 16 name both players joined by "
		// / ".
		Assert.Equal(winner, Play.Live<MFinish>().label.text);
	}

	[Fact]
	public void ANewGameStartsFromZeroTotals()
	{
		Play.Start("Game");
		Play.Hold(1, 6, 6, 6, 6, 6);
		Play.Click("l1_11");
		Assert.Equal(50, Game.summa_pl1);
		// Reloading Game after a 50-point turn must clear summa_pl1; the two frames let the
		// pending load run.
		Application.LoadLevel("Game");
		Engine.Frames(2);
		Assert.Equal(0, Game.summa_pl1);
	}
}
