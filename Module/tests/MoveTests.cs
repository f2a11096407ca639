using Xunit;

public class MoveTests
{
	[Fact]
	public void ACopyTurnsTheNeighboursAndAJumpEmptiesItsSource()
	{
		// Green at 0; blue at 2 and 8 (around cell 1) and at 16 (not next to it).
		Board.Set("g.b.....b.......b");
		Assert.True(Module.makeMove((sbyte)'g', 0, 1));
		Assert.Equal("gggbg", Cells(0, 1, 2, 16, 8));

		Assert.True(Module.makeMove((sbyte)'g', 2, 4));
		Assert.Equal((sbyte)'e', Module.board[2]);
		Assert.Equal((sbyte)'g', Module.board[4]);
	}

	[Fact]
	public void ARefusedMoveLeavesTheBoardAsItWas()
	{
		Board.Set("g.b.....b.......b");
		sbyte[] before = (sbyte[])Module.board.Clone();
		Assert.False(Module.makeMove((sbyte)'g', 0, 8));  // target taken
		Assert.False(Module.makeMove((sbyte)'g', 2, 3));  // not green's piece
		Assert.False(Module.makeMove((sbyte)'g', 0, 3));  // three columns away
		Assert.False(Module.makeMove((sbyte)'g', 5, 6));  // empty source
		Assert.Equal(before, Module.board);
	}

	[Fact]
	public void TheComputerPlaysItsBestMove()
	{
		// Blue at 0, green at 16 and 17: the jump to 9 takes both and wins, worth more than the
		// copy to 8 that takes one, and more than the first move tried (0 to 1).
		Board.Set("b...............gg");
		Assert.True(Module.computerMove());
		Assert.Equal("ebbb", Cells(0, 9, 16, 17));
		Assert.Equal(3, Module.blueScore);
		Assert.Equal(0, Module.greenScore);
	}

	[Fact]
	public void TheComputerPassesWhenBlueCannotMove()
	{
		Board.Set("b" + new string('g', 48));
		Assert.False(Module.computerMove());
		Assert.Equal((sbyte)'b', Module.board[0]);
		Assert.Equal(48, Module.greenScore);
	}

	private static string Cells(params int[] cells)
	{
		string text = "";
		foreach (int cell in cells)
		{
			text += (char)Module.board[cell];
		}
		return text;
	}
}
