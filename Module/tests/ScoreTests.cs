/*
 * Tests the scoring functions on boards built by initBoard or Board.Set: how many pieces each
 * colour has, when a game is over, and what evaluate gives each side.
 */
using Xunit;

public class ScoreTests
{
	[Fact]
	public void CalculateScoreCountsEachColour()
	{
		Module.initBoard();
		Module.board[24] = (sbyte)'g';
		Module.calculateScore();
		Assert.Equal(3, Module.greenScore);
		Assert.Equal(2, Module.blueScore);
	}

	[Fact]
	public void GameEndsOnlyOnAFullBoardOrAWipedOutColour()
	{
		Module.initBoard();
		Assert.False(Module.gameEnds());
		Board.Set(new string('g', 48) + "b");
		Assert.True(Module.gameEnds());
		Board.Set("gg");
		Assert.True(Module.gameEnds());
	}

	[Fact]
	public void EvaluateGives9999ToTheWinnerOfAFinishedGame()
	{
		Board.Set("ggg");
		Assert.Equal(9999, Module.evaluate((sbyte)'g'));
		// Only the winner gets 9999; the losing side still gets its plain difference, 0 blue minus
		// 3 green.
		Assert.Equal(-3, Module.evaluate((sbyte)'b'));
		Board.Set("gggb");
		Assert.Equal(2, Module.evaluate((sbyte)'g'));
		Assert.Equal(-2, Module.evaluate((sbyte)'b'));
	}
}
