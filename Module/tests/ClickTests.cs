using System.Runtime.InteropServices;
using Xunit;

public class ClickTests
{
	[Fact]
	public unsafe void TwoClicksMoveGreenAndBlueAnswers()
	{
		// freeglut ends the process on a GLUT call before glutInit, and display swaps buffers.
		int argc = 1;
		sbyte** argv = stackalloc sbyte*[2];
		argv[0] = (sbyte*)Marshal.StringToHGlobalAnsi("Module.Tests");
		Module.glutInit(&argc, argv);
		Module.glutInitDisplayMode(18u);
		Module.glutCreateWindow(argv[0]);
		Module.resize(500, 500);
		Module.initBoard();

		// At depth 12 with a 45° field of view, ±4.97 units fill the 500 pixels: cell 0's centre
		// (-3, 3) is at pixel (99, 99), cell 8's (-2, 2) at (149, 149).
		Module.mouse(0, 0, 99, 99);
		Assert.Equal(0, Module.selected);
		Module.mouse(0, 0, 149, 149);

		Assert.Equal(-1, Module.selected);
		Assert.Equal((sbyte)'g', Module.board[0]);
		Assert.Equal((sbyte)'g', Module.board[8]);
		Assert.Equal(3, Module.greenScore);
		Assert.Equal(3, Module.blueScore);
	}
}
