internal static class Board
{
	/// <summary>
	/// Lays out the board from a string read row by row: 'g', 'b', or '.' (and whatever is past the
	/// end) for an empty cell.
	/// </summary>
	public static void Set(string cells)
	{
		for (int i = 0; i < 49; i++)
		{
			Module.board[i] = i < cells.Length && cells[i] != '.' ? (sbyte)cells[i] : Module.empty;
		}
	}
}
