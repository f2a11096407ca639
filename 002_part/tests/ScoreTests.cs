using Xunit;

public class ScoreTests
{
	private static void SetBoard(string cells)
	{
		for (int i = 0; i < 49; i++)
		{
			Module.board[i] = i < cells.Length && cells[i] != '.' ? (sbyte)cells[i] : Module.empty;
		}
	}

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
		SetBoard(new string('g', 48) + "b");
		Assert.True(Module.gameEnds());
		SetBoard("gg");
		Assert.True(Module.gameEnds());
	}

	[Fact]
	public void EvaluateGives9999ToTheWinnerOfAFinishedGame()
	{
		SetBoard("ggg");
		Assert.Equal(9999, Module.evaluate((sbyte)'g'));
		Assert.Equal(-3, Module.evaluate((sbyte)'b'));
		SetBoard("gggb");
		Assert.Equal(2, Module.evaluate((sbyte)'g'));
		Assert.Equal(-2, Module.evaluate((sbyte)'b'));
	}
}
