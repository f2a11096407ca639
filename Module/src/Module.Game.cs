/*
 * Plays a two-colour capture game on a 7×7 board in a GLUT window: the mouse moves green and a
 * one-move search answers for blue. Alongside it sit low-level helpers that read and write
 * standard-library objects through fixed byte offsets. GLUT drives the game after Main registers
 * the callbacks. mouse turns a click into a cell through cellAt, calls makeMove for green and
 * computerMove for blue, and display redraws from the shared board array and the score fields. The
 * scores are current only after calculateScore, so each game method that reads them calls it
 * first. The string helpers keep the size at offset 20 and the capacity at offset 24, and the
 * vector helpers keep three element pointers at offsets 4, 8 and 12.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
	/// <summary>
	/// Placement form: the size is ignored and the given address comes back unchanged, so up builds
	/// its value in memory the caller already owns.
	/// </summary>
	public static unsafe void* @new(uint __unnamed000, void* _Where)
	{
		void* ptr = _Where;
		return ptr;
	}

	public static unsafe void assign(sbyte* _Left, sbyte* _Right)
	{
		*_Left = (sbyte)(*_Right);
	}

	/// <summary>
	/// Counts the characters before the terminating zero byte, not the zero itself; the C-string
	/// overloads of assign and append take their count from here.
	/// </summary>
	public static unsafe uint length(sbyte* _First)
	{
		uint length = Module.strlen(_First);
		return length;
	}

	/// <summary>
	/// The two ranges must not overlap because memcpy is used. For overlapping ranges use move.
	/// </summary>
	public static unsafe sbyte* copy(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		void* ptr = Module.memcpy((void*)_First1, (void*)_First2, _Count);
		return (sbyte*)ptr;
	}

	/// <summary>
	/// memmove handles overlapping ranges, which is why the in-place erase of both string kinds goes
	/// through this method.
	/// </summary>
	public static unsafe sbyte* move(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		void* ptr = Module.memmove((void*)_First1, (void*)_First2, _Count);
		return (sbyte*)ptr;
	}

	/// <summary>
	/// Fills _Count bytes from _First with _Ch and returns _First; append uses it to write repeated
	/// characters after the current end.
	/// </summary>
	public static unsafe sbyte* assign(sbyte* _First, uint _Count, sbyte _Ch)
	{
		void* ptr = Module.memset((void*)_First, (int)_Ch, _Count);
		return (sbyte*)ptr;
	}

	/// <summary>
	/// The cast through byte puts every character in 0..255, so a character stored as -1 comes out
	/// as 255 and can never equal eof's -1.
	/// </summary>
	public static unsafe int to_int_type(sbyte* _Ch)
	{
		int value = (byte)(*_Ch);
		return value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool eq_int_type(int* _Left, int* _Right)
	{
		byte isEqual = (byte)((*_Left == *_Right) ? 1 : 0);
		return isEqual != 0;
	}

	public static int eof()
	{
		int result = -1;
		return result;
	}

	[SpecialName]
	public static unsafe std.b* lu(std.b* __this, std.b* __unnamed000)
	{
		return __this;
	}

	/// <summary>
	/// Returns the characters of the message object kept at offset 12 of the exception, through
	/// c_str; the runtime_error overload reads the same offset.
	/// </summary>
	public static unsafe sbyte* what(std.logic_error* __this)
	{
		sbyte* ptr = Module.c_str((std.d*)((IntPtr)__this + 12));
		return ptr;
	}

	public static unsafe sbyte* what(std.runtime_error* __this)
	{
		sbyte* ptr = Module.c_str((std.d*)((IntPtr)__this + 12));
		return ptr;
	}

	[SpecialName]
	public static unsafe std._Timevec* mh(std._Timevec* __this, std._Timevec* _Right)
	{
		Module.mi(__this, _Right);
		return __this;
	}

	/// <summary>
	/// Takes the int from _Right and zeroes it there, so afterwards only __this holds the value; mh
	/// does the same and returns __this for chaining.
	/// </summary>
	public static unsafe std._Timevec* mi(std._Timevec* __this, std._Timevec* _Right)
	{
		*(int*)__this = *(int*)_Right;
		*(int*)_Right = 0;
		std._Timevec* result = __this;
		return result;
	}

	/// <summary>
	/// Ignores __this and returns the C library's current numeric formatting data from localeconv.
	/// </summary>
	public static unsafe lconv* _Getlconv(std._Locinfo* __this)
	{
		lconv* result = Module.localeconv();
		return result;
	}

	[SpecialName]
	public static unsafe std._DebugHeapString* mn(std._DebugHeapString* __this, std._DebugHeapString* _Right)
	{
		Module.nu((std.bf*)__this, (std.bf*)_Right);
		return __this;
	}

	[SpecialName]
	public static unsafe std.locale.id* mo(std.locale.id* __this, uint _Val)
	{
		*(int*)__this = (int)_Val;
		return __this;
	}

	/// <summary>
	/// Copies the first int and calls _Incref on it, so each copy made here must later be balanced
	/// by dtor, which calls _Decref.
	/// </summary>
	[SpecialName]
	public static unsafe std.locale* mu(std.locale* __this, std.locale* _Right)
	{
		*(int*)__this = *(int*)_Right;
		Module._Incref(*(int*)__this);
		return __this;
	}

	public static unsafe void dtor(std.locale* __this)
	{
		// A zero first int means there is nothing to release; otherwise whatever _Decref returns
		// goes to sv, which frees it only when it is non-null.
		if (*(int*)__this != 0)
		{
			Module.sv(Module._Decref(*(int*)__this));
		}
	}

	/// <summary>
	/// The state word at offset 4 is what good, fail and setstate read.
	/// </summary>
	public static unsafe int rdstate(std.ios_base* __this)
	{
		int result = *(int*)((IntPtr)__this + 4);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool good(std.ios_base* __this)
	{
		// good needs a state of exactly 0, so a state of 1 makes good false while fail, which
		// tests only the bits 2 and 4, stays false.
		byte isGood = (byte)((Module.rdstate(__this) == 0) ? 1 : 0);
		return isGood != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool fail(std.ios_base* __this)
	{
		int failed;
		// Only the bits 2 and 4 count: states 2, 4 and 6 fail, states 0 and 1 do not.
		if ((Module.rdstate(__this) & 6) == 0)
		{
			failed = 0;
		}
		else
		{
			failed = 1;
		}
		byte flag = (byte)failed;
		return flag != 0;
	}

	public static unsafe int flags(std.ios_base* __this)
	{
		int result = *(int*)((IntPtr)__this + 12);
		return result;
	}

	public static unsafe int precision(std.ios_base* __this)
	{
		int result = *(int*)((IntPtr)__this + 16);
		return result;
	}

	public static unsafe int width(std.ios_base* __this)
	{
		int result = *(int*)((IntPtr)__this + 20);
		return result;
	}

	/// <summary>
	/// Returns the previous width so a caller can restore it after one padded output.
	/// </summary>
	public static unsafe int width(std.ios_base* __this, int _Newwidth)
	{
		int oldWidth = *(int*)((IntPtr)__this + 20);
		*(int*)((IntPtr)__this + 20) = _Newwidth;
		int result = oldWidth;
		return result;
	}

	/// <summary>
	/// The pointer at offset 32 is copied into the caller's _Loc through mu, which raises its
	/// count, so the caller must run dtor on _Loc afterwards.
	/// </summary>
	public static unsafe std.locale* getloc(std.ios_base* __this, std.locale* _Loc)
	{
		Module.mu(_Loc, (std.locale*)(*(int*)((IntPtr)__this + 32)));
		std.locale* result = _Loc;
		return result;
	}

	public static unsafe std.k* endl(std.k* _Ostr)
	{
		// 10 is the newline character. It is written before the flush.
		Module.put(_Ostr, (sbyte)10);
		Module.flush(_Ostr);
		std.k* result = _Ostr;
		return result;
	}

	/// <summary>
	/// Flushes without writing a newline, unlike endl.
	/// </summary>
	public static unsafe std.k* nk(std.k* _Ostr)
	{
		Module.flush(_Ostr);
		std.k* result = _Ostr;
		return result;
	}

	/// <summary>
	/// Draws a flat rectangle in a fixed 512 by 512 orthographic space with y counted down from the
	/// top, whatever the real window size. Example: drawBox(10, 20, 50, 10) covers x 10..60 and y
	/// 492..502, near the top.
	/// </summary>
	public static unsafe void drawBox(int x, int y, int width, int height, float* color)
	{
		// 5889 selects the projection matrix, which is pushed here and popped below so the
		// perspective set by resize survives; 5888 switches back to the modelview matrix.
		Module.glMatrixMode(5889u);
		Module.glPushMatrix();
		Module.glLoadIdentity();
		Module.glOrtho(0.0, 512.0, 0.0, 512.0, -100.0, 100.0);
		Module.glColor3fv(color);
		// The rectangle rises from 512 - y by height, so y is the distance of its bottom edge from
		// the top of the 512 space.
		Module.glRecti(x, 512 - y, x + width, 512 - y + height);
		Module.glPopMatrix();
		Module.glMatrixMode(5888u);
	}

	public static void callLookAt()
	{
	}

	public static int abs(int value)
	{
		int result;
		if (value > 0)
		{
			result = value;
		}
		else
		{
			result = -value;
		}
		return result;
	}

	/// <summary>
	/// Cells are numbered row × 7 + column, so division and remainder by 7 give the row and column.
	/// The last cell of one row is therefore not next to the first of the next. Example: 8 (row 1,
	/// column 1) to 16 gives 1, to 24 gives 2, to 25 gives 0, and 6 to 7 differ by six columns and
	/// give 0. A cell against itself gives 1.
	/// </summary>
	public static int legal(int from, int to)
	{
		int fromRow = from / 7;
		int fromCol = from % 7;
		int toRow = to / 7;
		int toCol = to % 7;
		int result;
		if (Module.abs(fromRow - toRow) <= 1 && Module.abs(fromCol - toCol) <= 1)
		{
			result = 1;
		}
		else if (Module.abs(fromRow - toRow) <= 2 && Module.abs(fromCol - toCol) <= 2)
		{
			result = 2;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Any value other than 'g', including an invalid one, maps to 'g'.
	/// </summary>
	public static sbyte other(sbyte color)
	{
		sbyte result;
		if (color != 'g')
		{
			result = (sbyte)'g';
		}
		else
		{
			result = (sbyte)'b';
		}
		return result;
	}

	/// <summary>
	/// Scores the current board for color: 9999 when the game is over and color leads, otherwise
	/// color's count minus the other's. Example: green 5 and blue 3 on an unfinished board give 'b'
	/// a score of -2; a finished tie gives 0.
	/// </summary>
	public static int evaluate(sbyte color)
	{
		Module.calculateScore();
		int result;
		if (Module.gameEnds() && color == 'g' && Module.greenScore > Module.blueScore)
		{
			result = 9999;
		}
		else if (Module.gameEnds() && color == 'b' && Module.greenScore < Module.blueScore)
		{
			result = 9999;
		}
		else if (color == 'g')
		{
			result = Module.greenScore - Module.blueScore;
		}
		else
		{
			result = Module.blueScore - Module.greenScore;
		}
		return result;
	}

	/// <summary>
	/// Copies exactly 49 bytes, one board; both pointers must cover 49 cells. computerMove uses it
	/// to save the board and to put it back.
	/// </summary>
	public static unsafe void copyFromTo(sbyte* from, sbyte* to)
	{
		int i = 0;
		while (i < 49)
		{
			*(sbyte*)((IntPtr)to + i) = (sbyte)(*(sbyte*)((IntPtr)from + i));
			i++;
		}
	}

	/// <summary>
	/// Push and pop keep the translation from leaking into later drawing; the sphere uses 20 slices
	/// and 20 stacks.
	/// </summary>
	public static unsafe void drawSphere(float x, float y, float z, float radius, float* color)
	{
		Module.glColor3fv(color);
		Module.glPushMatrix();
		Module.glTranslatef(x, y, z);
		Module.glutSolidSphere((double)radius, 20, 20);
		Module.glPopMatrix();
	}

	/// <summary>
	/// The cone has height 1 along +z. Placed at z -11.65, the top of a 0.35 sphere at -12, it
	/// rises from the piece toward the camera.
	/// </summary>
	public static unsafe void drawCone(float x, float y, float z, float radius, float* color)
	{
		Module.glColor3fv(color);
		Module.glPushMatrix();
		Module.glTranslatef(x, y, z);
		Module.glutSolidCone((double)radius, 1.0, 10, 10);
		Module.glPopMatrix();
	}

	/// <summary>
	/// Draws a filled disc as a triangle fan (mode 6): the centre first, then a point every 2π/50
	/// radians around it.
	/// </summary>
	public static unsafe void drawCircle(float x, float y, float z, float radius, float* color)
	{
		Module.glColor3fv(color);
		float angle;
		float step = (float)(Module.acos(-1.0) * 2.0 / 50.0);
		Module.glBegin(6u);
		Module.glVertex3f(x, y, z);
		for (angle = 0f; angle <= Module.acos(-1.0) * 2.0; angle += step)
		{
			Module.glVertex3f((float)((double)radius * Module.cos((double)angle) + (double)x), (float)((double)radius * Module.sin((double)angle) + (double)y), z);
		}
		// The loop ends at the first angle past 2π, and this vertex at that angle ends the fan at
		// or just beyond the starting point, so the disc closes.
		Module.glVertex3f((float)((double)radius * Module.cos((double)angle) + (double)x), (float)((double)radius * Module.sin((double)angle) + (double)y), z);
		Module.glEnd();
	}

	/// <summary>
	/// Stores the window size for cellAt, then sets a 45° perspective with near 0.1 and far 100,
	/// which contains the board at depth 12.
	/// </summary>
	public static void resize(int Width, int Height)
	{
		Module.currW = Width;
		Module.currH = Height;
		Module.glViewport(0, 0, Width, Height);
		Module.glMatrixMode(5889u);
		Module.glLoadIdentity();
		Module.gluPerspective(45.0, (float)Width / (float)Height, 0.10000000149011612, 100.0);
		Module.glMatrixMode(5888u);
	}

	/// <summary>
	/// Records the pointer position as it moves with no button held; mouse also writes it on each
	/// click.
	/// </summary>
	public static void mouseMotion(int x, int y)
	{
		Module.mouseX = x;
		Module.mouseY = y;
	}

	/// <summary>
	/// A state of 1 means the pointer has entered the window, and the board is redrawn then.
	/// </summary>
	public static void entry(int state)
	{
		if (state == 1)
		{
			Module.display();
		}
	}

	/// <summary>
	/// A move of one piece: the cell it leaves and the cell it goes to.
	/// </summary>
	public struct step
	{
		/// <summary>
		/// Both fields are board indices 0..48; together they make 8 bytes, the element size the
		/// vector helpers step by.
		/// </summary>
		public int from;
		public int to;
	}

	/// <summary>
	/// The 7×7 board, row by row: 'g' is green, 'b' is blue and 'e' an empty cell.
	/// </summary>
	public static sbyte[] board = new sbyte[49];
	/// <summary>
	/// The value of a cell with no piece; allowed requires the target to hold it.
	/// </summary>
	public static readonly sbyte empty = (sbyte)'e';
	/// <summary>
	/// Piece counts set by calculateScore; they are stale after any board change until it runs
	/// again.
	/// </summary>
	public static int greenScore;
	public static int blueScore;
	/// <summary>
	/// Window size from the last resize; cellAt divides by both.
	/// </summary>
	public static int currW;
	public static int currH;
	/// <summary>
	/// Last pointer position, written by mouseMotion.
	/// </summary>
	public static int mouseX;
	public static int mouseY;
	/// <summary>
	/// The green piece the player has clicked, or -1.
	/// </summary>
	public static int selected = -1;
	/// <summary>
	/// These static readonly fields keep each delegate referenced for the whole run, so it stays
	/// alive after Main hands it to GLUT.
	/// </summary>
	private static readonly VoidCallback displayCallback = new VoidCallback(Module.display);
	private static readonly IntIntCallback resizeCallback = new IntIntCallback(Module.resize);
	private static readonly IntIntCallback mouseMotionCallback = new IntIntCallback(Module.mouseMotion);
	private static readonly IntCallback entryCallback = new IntCallback(Module.entry);
	private static readonly MouseCallback mouseCallback = new MouseCallback(Module.mouse);

	/// <summary>
	/// Green starts in the top-left and bottom-right corners, blue in the other two.
	/// </summary>
	public static void initBoard()
	{
		// Every cell is reset first, so calling initBoard again starts a fresh game.
		int i = 0;
		while (i < 49)
		{
			Module.board[i] = Module.empty;
			i++;
		}
		Module.board[0] = (sbyte)'g';
		Module.board[48] = (sbyte)'g';
		Module.board[6] = (sbyte)'b';
		Module.board[42] = (sbyte)'b';
		// Leaves greenScore and blueScore at 2 each.
		Module.calculateScore();
	}

	/// <summary>
	/// Each colour's score is the number of its pieces on the board.
	/// </summary>
	public static void calculateScore()
	{
		// Both counts are zeroed before counting, so repeated calls never add up; a cell holding
		// anything but 'g' or 'b' counts for neither.
		Module.greenScore = 0;
		Module.blueScore = 0;
		int i = 0;
		while (i < 49)
		{
			if (Module.board[i] == 'g')
			{
				Module.greenScore++;
			}
			else if (Module.board[i] == 'b')
			{
				Module.blueScore++;
			}
			i++;
		}
	}

	/// <summary>
	/// The game ends when no cell is empty or one colour has no piece left.
	/// </summary>
	public static bool gameEnds()
	{
		// Refreshes the scores as a side effect, so callers can read them right after. Example:
		// green 20 and blue 29 make 49, a full board.
		Module.calculateScore();
		return Module.greenScore == 0 || Module.blueScore == 0 || Module.greenScore + Module.blueScore == 49;
	}

	/// <summary>
	/// The board lies flat at z = -12 in front of the camera, one unit a cell, with row 0 at the top
	/// and column 0 at the left. The score bars run along the top of the window, green over blue.
	/// </summary>
	public static unsafe void display()
	{
		// Each colour is three floats on the stack, the form glColor3fv reads.
		float* cellColor = stackalloc float[] { 0.6f, 0.6f, 0.6f };
		float* green = stackalloc float[] { 0f, 0.8f, 0f };
		float* blue = stackalloc float[] { 0.1f, 0.3f, 1f };
		float* yellow = stackalloc float[] { 1f, 0.9f, 0f };
		// 16640 clears the colour and the depth buffers together.
		Module.glClear(16640u);
		Module.glLoadIdentity();
		Module.callLookAt();
		int i = 0;
		while (i < 49)
		{
			// Cell i sits at x = column - 3 and y = 3 - row: cell 0 is at (-3, 3), 24 at (0, 0)
			// and 48 at (3, -3).
			float x = (float)(i % 7 - 3);
			float y = (float)(3 - i / 7);
			Module.drawCircle(x, y, -12f, 0.45f, cellColor);
			if (Module.board[i] == 'g')
			{
				Module.drawSphere(x, y, -12f, 0.35f, green);
			}
			else if (Module.board[i] == 'b')
			{
				Module.drawSphere(x, y, -12f, 0.35f, blue);
			}
			// The yellow cone marks the selection; while selected is -1 no cell matches.
			if (i == Module.selected)
			{
				Module.drawCone(x, y, -11.65f, 0.2f, yellow);
			}
			i++;
		}
		Module.calculateScore();
		// Each piece adds 10 units of bar length: 4 pieces give 40, and a full board of 49 gives
		// 490, ending at 500 inside the 512 space.
		Module.drawBox(10, 20, Module.greenScore * 10, 10, green);
		Module.drawBox(10, 35, Module.blueScore * 10, 10, blue);
		// Drawing went to the back buffer, which becomes visible only here.
		Module.glutSwapBuffers();
	}

	/// <summary>
	/// A move of color from cell from to cell to is allowed when from holds color, to is empty and
	/// the cells are at most two rows and two columns apart.
	/// </summary>
	public static bool allowed(sbyte color, int from, int to)
	{
		// The checks short-circuit, so legal runs only for a filled source and an empty target.
		// from == to always fails, because one cell can't be both color and empty.
		return Module.board[from] == color && Module.board[to] == Module.empty && Module.legal(from, to) != 0;
	}

	/// <summary>
	/// A step to a neighbour copies the piece; a jump two cells away moves it. Either way the other
	/// colour's pieces around the target turn to color. A move that is not allowed changes nothing
	/// and returns false.
	/// </summary>
	public static bool makeMove(sbyte color, int from, int to)
	{
		if (!Module.allowed(color, from, to))
		{
			return false;
		}
		// A distance of 2 empties the source before the target is filled; distance 1 leaves the
		// source in place, so the piece is copied.
		if (Module.legal(from, to) == 2)
		{
			Module.board[from] = Module.empty;
		}
		Module.board[to] = color;
		int n = 0;
		while (n < 49)
		{
			// legal(to, n) == 1 picks the up to eight neighbours of to, plus to itself, which
			// already holds color. Example: green 0→8 with blue on 9 and 16 turns both green.
			if (Module.legal(to, n) == 1 && Module.board[n] == Module.other(color))
			{
				Module.board[n] = color;
			}
			n++;
		}
		return true;
	}

	/// <summary>
	/// Tries all 49 × 49 pairs and stops at the first allowed move.
	/// </summary>
	public static bool hasMove(sbyte color)
	{
		int from = 0;
		while (from < 49)
		{
			int to = 0;
			while (to < 49)
			{
				if (Module.allowed(color, from, to))
				{
					return true;
				}
				to++;
			}
			from++;
		}
		return false;
	}

	/// <summary>
	/// The computer plays blue: each allowed move is tried on the board, scored with evaluate and
	/// undone, and the best (the first of equals) is played. It returns false when blue passes.
	/// </summary>
	public static unsafe bool computerMove()
	{
		// One board copy on the stack, used to undo each trial move.
		sbyte* saved = stackalloc sbyte[49];
		// Starting at int.MinValue means the first allowed move is always recorded, so bestFrom
		// stays -1 only when blue has none.
		int bestScore = int.MinValue;
		int bestFrom = -1;
		int bestTo = -1;
		// The board array is pinned so copyFromTo can read and write it through a pointer; the pin
		// lasts only for the search.
		fixed (sbyte* cells = Module.board)
		{
			int from = 0;
			while (from < 49)
			{
				int to = 0;
				while (to < 49)
				{
					if (Module.allowed((sbyte)'b', from, to))
					{
						Module.copyFromTo(cells, saved);
						// The trial changes the shared board and the scores; the copy on the next
						// line restores the board before the next pair is tried.
						Module.makeMove((sbyte)'b', from, to);
						int score = Module.evaluate((sbyte)'b');
						Module.copyFromTo(saved, cells);
						// A strict greater-than keeps the earliest move among equal scores, in
						// from-then-to order.
						if (score > bestScore)
						{
							bestScore = score;
							bestFrom = from;
							bestTo = to;
						}
					}
					to++;
				}
				from++;
			}
		}
		if (bestFrom >= 0)
		{
			Module.makeMove((sbyte)'b', bestFrom, bestTo);
		}
		// The trials left the scores of the last board tried; this recounts them for the board as
		// it now stands.
		Module.calculateScore();
		return bestFrom >= 0;
	}

	/// <summary>
	/// The cell under window position (x, y), or -1. It undoes display's projection: a 45° field of
	/// view over currW × currH, the board at depth 12, one unit a cell.
	/// </summary>
	public static int cellAt(int x, int y)
	{
		// Half the visible height at depth 12 for a 45° vertical field of view: 12 × tan(22.5°) ≈
		// 4.97 units.
		double half = 12.0 * Math.Tan(Math.PI / 8.0);
		// Window x 0..currW maps to -half..half times the aspect ratio; window y, which grows
		// downward, maps to half..-half.
		double boardX = (2.0 * x / Module.currW - 1.0) * half * Module.currW / Module.currH;
		double boardY = (1.0 - 2.0 * y / Module.currH) * half;
		// Cell centres lie on the integers -3..3, so adding 3.5 and flooring sends [-3.5, -2.5) to
		// column 0. Example: in a 512 × 512 window a click at (256, 256) gives boardX 0 and boardY
		// 0, so column 3, row 3, cell 24.
		int column = (int)Math.Floor(boardX + 3.5);
		int row = (int)Math.Floor(3.5 - boardY);
		if (column < 0 || column > 6 || row < 0 || row > 6)
		{
			return -1;
		}
		return row * 7 + column;
	}

	/// <summary>
	/// A left-button press on a green piece selects it; on another cell it tries the selected
	/// piece's move there. After green's move blue replies, and again while green can't move and
	/// blue can. A finished game takes no more clicks.
	/// </summary>
	public static void mouse(int button, int state, int x, int y)
	{
		// Button 0 is GLUT_LEFT_BUTTON and state 0 GLUT_DOWN.
		if (button != 0 || state != 0 || Module.gameEnds())
		{
			return;
		}
		Module.mouseMotion(x, y);
		// Uses the position just recorded by mouseMotion.
		int cell = Module.cellAt(Module.mouseX, Module.mouseY);
		if (cell < 0)
		{
			return;
		}
		// Clicking any green piece replaces the selection, even when one was already chosen.
		if (Module.board[cell] == 'g')
		{
			Module.selected = cell;
		}
		else if (Module.selected >= 0 && Module.makeMove((sbyte)'g', Module.selected, cell))
		{
			Module.selected = -1;
			// The do loop always gives blue one turn, and computerMove changes nothing when blue
			// has no move. Blue then plays again for as long as green is stuck and blue can still
			// move.
			do
			{
				Module.computerMove();
			}
			while (!Module.hasMove((sbyte)'g') && Module.hasMove((sbyte)'b') && !Module.gameEnds());
		}
		// Redraws after every left press that lands on a cell, even when nothing changed.
		Module.display();
	}

	/// <summary>
	/// This opens the window, sets the depth test and one light over the board, registers the
	/// callbacks and hands over to GLUT's loop, which does not return.
	/// </summary>
	public static unsafe int Main(string[] args)
	{
		int argc = 1;
		// argv holds one program-name string followed by a null entry, matching argc 1; glutInit
		// gets argc by address.
		sbyte** argv = stackalloc sbyte*[2];
		// The name is copied to unmanaged ANSI memory so it can be passed as a C string; it is
		// also the window title.
		argv[0] = (sbyte*)Marshal.StringToHGlobalAnsi("Module");
		argv[1] = null;
		Module.glutInit(&argc, argv);
		// 18 is GLUT_RGB (0) with GLUT_DOUBLE (2) and GLUT_DEPTH (16).
		Module.glutInitDisplayMode(18u);
		Module.glutInitWindowSize(512, 512);
		Module.glutInitWindowPosition(100, 100);
		Module.glutCreateWindow(argv[0]);
		// The board is set before any callback is registered, so the first display already shows
		// pieces.
		Module.initBoard();
		Module.glClearColor(0.1f, 0.1f, 0.1f, 0f);
		// Depth is cleared to 1.0, the farthest value, so anything drawn lies nearer.
		Module.glClearDepth(1.0);
		// 2929 is GL_DEPTH_TEST, 515 GL_LEQUAL; 2896 is GL_LIGHTING, 16384 GL_LIGHT0 and 2903
		// GL_COLOR_MATERIAL, so that glColor3fv still colours what the light falls on.
		Module.glEnable(2929u);
		Module.glDepthFunc(515u);
		// A fourth component of 0 makes this a directional light, so its distance from the board
		// has no effect.
		float* light = stackalloc float[] { 0.5f, 0.5f, 1f, 0f };
		// 4611 is GL_POSITION: a light from the front, a little up and to the right.
		Module.glLightfv(16384u, 4611u, light);
		Module.glEnable(2896u);
		Module.glEnable(16384u);
		Module.glEnable(2903u);
		Module.glutDisplayFunc(Module.displayCallback);
		Module.glutReshapeFunc(Module.resizeCallback);
		Module.glutPassiveMotionFunc(Module.mouseMotionCallback);
		Module.glutEntryFunc(Module.entryCallback);
		Module.glutMouseFunc(Module.mouseCallback);
		Module.glutMainLoop();
		return 0;
	}

	/// <summary>
	/// Runs _Tidy with _Built set, which releases any heap buffer and returns the object to its
	/// empty inline state.
	/// </summary>
	public static unsafe void dtor(std.d* __this)
	{
		Module._Tidy(__this, true);
	}

	public static unsafe std.d* op_Assign(std.d* __this, sbyte* _Ptr)
	{
		std.d* result = Module.assign(__this, _Ptr);
		return result;
	}

	/// <summary>
	/// Both C-string forms take the length from strlen, so _Ptr must be zero-terminated.
	/// </summary>
	public static unsafe std.d* op_AdditionAssignment(std.d* __this, sbyte* _Ptr)
	{
		std.d* result = Module.append(__this, _Ptr);
		return result;
	}

	public static unsafe std.d* op_AdditionAssignment(std.d* __this, sbyte _Ch)
	{
		std.d* result = Module.append(__this, (uint)1, _Ch);
		return result;
	}

	public static unsafe sbyte* c_str(std.d* __this)
	{
		sbyte* result = Module._Myptr_const(__this);
		return result;
	}

	/// <summary>
	/// For this object the size sits at offset 20 and the capacity at offset 24; _Myptr_const
	/// decides heap or inline from the capacity.
	/// </summary>
	public static unsafe uint size(std.d* __this)
	{
		int size = *(int*)((IntPtr)__this + 20);
		return (uint)size;
	}

	public static unsafe void dtor(std.bf* __this)
	{
		Module._Tidy(__this, true);
	}

	/// <summary>
	/// A zero state changes nothing; otherwise the new bits are ORed onto the current ones, so bits
	/// are only ever added here. Example: state 1 and setstate(2) lead to clear(3).
	/// </summary>
	public static unsafe void setstate(std.bi* __this, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
	{
		if (_State != 0)
		{
			Module.clear(__this, Module.rdstate((std.ios_base*)__this) | _State, _Except);
		}
	}

	public static unsafe std.bj* rdbuf(std.bi* __this)
	{
		// This returns the stream buffer pointer from offset 40, which may be null. clear tests for
		// that case.
		int buffer = *(int*)((IntPtr)__this + 40);
		return (std.bj*)buffer;
	}

	public static unsafe std.l* begin(std.bk* __this, std.l* _First)
	{
		Module.pu(_First, (uint*)(*(int*)((IntPtr)__this + 4)));
		std.l* result = _First;
		return result;
	}

	/// <summary>
	/// Offsets 4, 8 and 12 hold the first element, one past the last and the end of storage. The
	/// byte difference shifted by 2 counts 4-byte elements: first 0x1000 and last 0x1010 give 4. A
	/// null first pointer means nothing was allocated, so the size is 0.
	/// </summary>
	public static unsafe uint size(std.bk* __this)
	{
		int count;
		if (*(int*)((IntPtr)__this + 4) == 0)
		{
			count = 0;
		}
		else
		{
			count = *(int*)((IntPtr)__this + 8) - *(int*)((IntPtr)__this + 4) >> 2;
		}
		return (uint)count;
	}

	public static unsafe uint max_size(std.bk* __this)
	{
		uint result = Module.max_size((std.o*)__this);
		return result;
	}

	public static unsafe void dtor(std.an* __this)
	{
		Module._Tidy(__this);
	}

	/// <summary>
	/// Same layout, but with 8-byte step elements, hence the shift by 3.
	/// </summary>
	public static unsafe uint size(std.an* __this)
	{
		int count;
		if (*(int*)((IntPtr)__this + 4) == 0)
		{
			count = 0;
		}
		else
		{
			count = *(int*)((IntPtr)__this + 8) - *(int*)((IntPtr)__this + 4) >> 3;
		}
		return (uint)count;
	}

	/// <summary>
	/// An empty vector is left as it is; otherwise the last element is destroyed and the end
	/// pointer moves back one element, 8 bytes.
	/// </summary>
	public static unsafe void pop_back(std.an* __this)
	{
		if (!Module.py(__this))
		{
			Module._Destroy(__this, (step*)(*(int*)((IntPtr)__this + 8) - 8), (step*)(*(int*)((IntPtr)__this + 8)));
			*(int*)((IntPtr)__this + 8) = *(int*)((IntPtr)__this + 8) - 8;
		}
	}

	[SpecialName]
	public static unsafe std.be* ol(std.be* __this, std.be* __unnamed000)
	{
		Module.ot((std.bd*)__this, (std.bd*)__unnamed000);
		return __this;
	}

	public static unsafe std.d* append(std.d* __this, sbyte* _Ptr)
	{
		std.d* result = Module.append(__this, _Ptr, Module.length(_Ptr));
		return result;
	}

	public static unsafe std.d* append(std.d* __this, uint _Count, sbyte _Ch)
	{
		// This rejects the append before any write if the new length would reach the maximum size
		// npos.
		if ((uint)((int)Module.npos - *(int*)((IntPtr)__this + 20)) <= _Count)
		{
			Module._Xlen((std._String_base*)__this);
		}
		// A zero count writes nothing. Otherwise the buffer grows to size + count keeping the old
		// characters, and the new ones are written from the old end before the size is set.
		// Example: size 3 and append(2, 'x') grow to 5 and fill offsets 3 and 4.
		if (_Count > 0u)
		{
			uint newSize = (uint)(*(int*)((IntPtr)__this + 20)) + _Count;
			if (Module._Grow(__this, newSize, false))
			{
				Module.assign(Module._Myptr(__this) + *(int*)((IntPtr)__this + 20), _Count, _Ch);
				Module._Eos(__this, newSize);
			}
		}
		std.d* result = __this;
		return result;
	}

	/// <summary>
	/// Takes up to _Count characters of _Right starting at _Roff. An offset beyond _Right's size
	/// goes to _Xran, and a count past the end is cut to what remains.
	/// </summary>
	public static unsafe std.d* assign(std.d* __this, std.d* _Right, uint _Roff, uint _Count)
	{
		if (Module.size(_Right) < _Roff)
		{
			Module._Xran((std._String_base*)__this);
		}
		uint copyCount = Module.size(_Right) - _Roff;
		if (_Count < copyCount)
		{
			copyCount = _Count;
		}
		// Assigning from itself can't copy, so the wanted part is cut out in place: the tail
		// first, then the head, because erasing the head first would shift the offsets the tail
		// erase uses. Example: "abcdef" with _Roff 1 and _Count 3: erase(4, npos) leaves "abcd",
		// then erase(0, 1) leaves "bcd".
		if (__this == _Right)
		{
			Module.erase(__this, _Roff + copyCount, Module.npos);
			Module.erase(__this, 0u, _Roff);
		}
		else if (Module._Grow(__this, copyCount, true))
		{
			// _Grow was asked to trim, so no old characters were kept and all copyCount come from
			// _Right. A zero count makes _Grow return false and skips this copy.
			Module.copy(Module._Myptr(__this), (sbyte*)((IntPtr)Module._Myptr_const(_Right) + (int)_Roff), copyCount);
			Module._Eos(__this, copyCount);
		}
		std.d* result = __this;
		return result;
	}

	public static unsafe std.d* assign(std.d* __this, sbyte* _Ptr)
	{
		std.d* result = Module.assign(__this, _Ptr, Module.length(_Ptr));
		return result;
	}

	/// <summary>
	/// Capacity 16 or more means the characters live on the heap and offset 4 holds a pointer to
	/// them. Below 16 they sit inline at offset 4. _Myptr and _Myptr_const use the same rule.
	/// </summary>
	public static unsafe sbyte* _Myptr_const(std.d* __this)
	{
		IntPtr ptr;
		if (16u <= (uint)(*(int*)((IntPtr)__this + 24)))
		{
			ptr = *(IntPtr*)((IntPtr)__this + 4);
		}
		else
		{
			ptr = (IntPtr)__this + 4;
		}
		return (sbyte*)ptr;
	}

	/// <summary>
	/// With _Built set, a heap buffer (capacity 16 or more) is released, capacity + 1 bytes
	/// counting the terminator. The capacity is then set to 15, the inline case of _Myptr, and _Eos
	/// is called with 0.
	/// </summary>
	public static unsafe void _Tidy(std.d* __this, [MarshalAs(UnmanagedType.U1)] bool _Built)
	{
		if (!_Built)
		{
		}
		else
		{
			if (16u <= (uint)(*(int*)((IntPtr)__this + 24)))
			{
				Module.deallocate((std.bd*)__this, Module._Myptr(__this), (uint)(*(int*)((IntPtr)__this + 24) + 1));
			}
		}
		*(int*)((IntPtr)__this + 24) = 15;
		Module._Eos(__this, 0u);
	}

	[SpecialName]
	public static unsafe std.bo* os(std.bo* __this, std.bd* __unnamed000)
	{
		Module.ot((std.bd*)__this, __unnamed000);
		return __this;
	}

	[SpecialName]
	public static unsafe std.bd* ot(std.bd* __this)
	{
		return __this;
	}

	[SpecialName]
	public static unsafe std.bd* ot(std.bd* __this, std.bd* __unnamed000)
	{
		return __this;
	}

	/// <summary>
	/// Works like the assign above for this object, with debug_npos as the to-the-end count in the
	/// self case.
	/// </summary>
	public static unsafe std.bf* assign(std.bf* __this, std.bf* _Right, uint _Roff, uint _Count)
	{
		if (Module.size(_Right) < _Roff)
		{
			Module._Xran((std._String_base*)__this);
		}
		uint copyCount = Module.size(_Right) - _Roff;
		if (_Count < copyCount)
		{
			copyCount = _Count;
		}
		if (__this == _Right)
		{
			Module.erase(__this, _Roff + copyCount, Module.debug_npos);
			Module.erase(__this, 0u, _Roff);
		}
		else if (Module._Grow(__this, copyCount, true))
		{
			Module.copy(Module._Myptr(__this), (sbyte*)((IntPtr)Module._Myptr_const(_Right) + (int)_Roff), copyCount);
			Module._Eos(__this, copyCount);
		}
		std.bf* result = __this;
		return result;
	}

	public static unsafe sbyte* _Myptr_const(std.bf* __this)
	{
		IntPtr ptr;
		if (16u <= (uint)(*(int*)((IntPtr)__this + 24)))
		{
			ptr = *(IntPtr*)((IntPtr)__this + 4);
		}
		else
		{
			ptr = (IntPtr)__this + 4;
		}
		return (sbyte*)ptr;
	}

	/// <summary>
	/// Like the _Tidy above, but its deallocate passes the buffer to sv, which uses free rather
	/// than delete.
	/// </summary>
	public static unsafe void _Tidy(std.bf* __this, [MarshalAs(UnmanagedType.U1)] bool _Built)
	{
		if (!_Built)
		{
		}
		else
		{
			if (16u <= (uint)(*(int*)((IntPtr)__this + 24)))
			{
				Module.deallocate((std.be*)__this, Module._Myptr(__this), (uint)(*(int*)((IntPtr)__this + 24) + 1));
			}
		}
		*(int*)((IntPtr)__this + 24) = 15;
		Module._Eos(__this, 0u);
	}

	[SpecialName]
	public static unsafe std.bp* ox(std.bp* __this, std.be* __unnamed000)
	{
		Module.ol((std.be*)__this, __unnamed000);
		return __this;
	}

	/// <summary>
	/// With no stream buffer at offset 40, 4 is added to the state, so such a stream can't be
	/// cleared to 0. Example: clear(0) with a null buffer sets state 4.
	/// </summary>
	public static unsafe void clear(std.bi* __this, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
	{
		int state;
		if (*(int*)((IntPtr)__this + 40) == 0)
		{
			state = _State | 4;
		}
		else
		{
			state = _State;
		}
		Module.clear((std.ios_base*)__this, state, _Except);
	}

	public static unsafe sbyte fill(std.bi* __this)
	{
		sbyte result = (sbyte)(*(sbyte*)((IntPtr)__this + 48));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool pc(std.k.sentry* __this)
	{
		byte flag = (byte)(*(byte*)((IntPtr)__this + 4));
		return flag != 0;
	}

	/// <summary>
	/// The lock is the mutex at offset 4 of the buffer object; _Unlock releases the same one.
	/// </summary>
	public static unsafe void _Lock(std.bj* __this)
	{
		Module._Lock((std._Mutex*)((IntPtr)__this + 4));
	}

	[SpecialName]
	public static unsafe std.o* pi(std.o* __this, std.o* __unnamed000)
	{
		return __this;
	}

	public static unsafe uint* allocate(std.o* __this, uint _Count, void* __unnamed001)
	{
		uint* result = Module._Allocate(_Count, (uint*)null);
		return result;
	}

	/// <summary>
	/// The count is ignored; delete releases the block that _Allocate got from new.
	/// </summary>
	public static unsafe void deallocate(std.o* __this, uint* _Ptr, uint __unnamed001)
	{
		Module.delete(_Ptr);
	}

	/// <summary>
	/// 1073741823 is 2^30 - 1, the largest count whose byte size, ×4, still fits in 32 bits:
	/// 4294967292.
	/// </summary>
	public static unsafe uint max_size(std.o* __this)
	{
		uint maxSize = 1073741823u;
		uint result;
		if (0u < maxSize)
		{
			result = maxSize;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// The three pointers are reset first, so the vector is well defined even if allocation fails.
	/// A request above max_size reports the failure through _Xlen and allocates nothing. The return
	/// value is false only for a zero capacity.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool _Buy(std.bk* __this, uint _Capacity)
	{
		*(int*)((IntPtr)__this + 4) = 0;
		*(int*)((IntPtr)__this + 8) = 0;
		*(int*)((IntPtr)__this + 12) = 0;
		int allocated;
		if (_Capacity == 0u)
		{
			allocated = 0;
		}
		else
		{
			if (Module.max_size(__this) < _Capacity)
			{
				Module._Xlen(__this);
			}
			else
			{
				*(int*)((IntPtr)__this + 4) = (int)Module.allocate((std.o*)__this, _Capacity, (void*)null);
				*(int*)((IntPtr)__this + 8) = *(int*)((IntPtr)__this + 4);
				*(int*)((IntPtr)__this + 12) = *(int*)((IntPtr)__this + 4) + (int)(_Capacity * 4u);
			}
			allocated = 1;
		}
		return allocated != 0;
	}

	public static unsafe void _Destroy(std.bk* __this, uint* _First, uint* _Last)
	{
		Module.tc(_First, _Last, (std.o*)__this);
	}

	/// <summary>
	/// Destroys the elements, frees capacity-many of them, then zeroes all three pointers so size
	/// reports 0 and a second call does nothing.
	/// </summary>
	public static unsafe void _Tidy(std.bk* __this)
	{
		if (*(int*)((IntPtr)__this + 4) != 0)
		{
			Module._Destroy(__this, (uint*)(*(int*)((IntPtr)__this + 4)), (uint*)(*(int*)((IntPtr)__this + 8)));
			Module.deallocate((std.o*)__this, (uint*)(*(int*)((IntPtr)__this + 4)), (uint)(*(int*)((IntPtr)__this + 12) - *(int*)((IntPtr)__this + 4) >> 2));
		}
		*(int*)((IntPtr)__this + 4) = 0;
		*(int*)((IntPtr)__this + 8) = 0;
		*(int*)((IntPtr)__this + 12) = 0;
	}

	[SpecialName]
	public static unsafe std.bq* pr(std.bq* __this, std.o* _Al)
	{
		Module.pi((std.o*)__this, _Al);
		return __this;
	}

	[SpecialName]
	public static unsafe std.n* ps(std.n* __this, std.n* _Iter)
	{
		*(int*)__this = (int)Module.pt(_Iter);
		return __this;
	}

	public static unsafe uint* pt(std.n* __this)
	{
		int address = *(int*)__this;
		return (uint*)address;
	}

	[SpecialName]
	public static unsafe std.l* pu(std.l* __this, uint* _Ptr)
	{
		*(int*)__this = (int)_Ptr;
		return __this;
	}

	/// <summary>
	/// Capacity is (end of storage - first) shifted by 3: 0x1000 to 0x1040 gives 8 elements, and no
	/// storage gives 0.
	/// </summary>
	public static unsafe uint capacity(std.an* __this)
	{
		int capacity;
		if (*(int*)((IntPtr)__this + 4) == 0)
		{
			capacity = 0;
		}
		else
		{
			capacity = *(int*)((IntPtr)__this + 12) - *(int*)((IntPtr)__this + 4) >> 3;
		}
		return (uint)capacity;
	}

	public static unsafe std.bm* begin(std.an* __this, std.bm* _First)
	{
		Module.rt(_First, (step*)(*(int*)((IntPtr)__this + 4)));
		std.bm* result = _First;
		return result;
	}

	public static unsafe std.bn* end(std.an* __this, std.bn* _First)
	{
		Module.rl(_First, (step*)(*(int*)((IntPtr)__this + 8)));
		std.bn* result = _First;
		return result;
	}

	public static unsafe std.bm* end(std.an* __this, std.bm* _Last)
	{
		Module.rt(_Last, (step*)(*(int*)((IntPtr)__this + 8)));
		std.bm* result = _Last;
		return result;
	}

	/// <summary>
	/// True exactly when size is 0; pop_back relies on it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool py(std.an* __this)
	{
		byte flag = (byte)((Module.size(__this) == 0u) ? 1 : 0);
		return flag != 0;
	}

	public static unsafe void qa(std.an* __this)
	{
		Module._Tidy(__this);
	}

	/// <summary>
	/// This works like the other _Buy but for 8-byte elements, with the limit taken from max_size.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool _Buy(std.an* __this, uint _Capacity)
	{
		*(int*)((IntPtr)__this + 4) = 0;
		*(int*)((IntPtr)__this + 8) = 0;
		*(int*)((IntPtr)__this + 12) = 0;
		int allocated;
		if (_Capacity == 0u)
		{
			allocated = 0;
		}
		else
		{
			if (Module.max_size(__this) < _Capacity)
			{
				Module._Xlen(__this);
			}
			else
			{
				*(int*)((IntPtr)__this + 4) = (int)Module.allocate((std.bl*)__this, _Capacity, (void*)null);
				*(int*)((IntPtr)__this + 8) = *(int*)((IntPtr)__this + 4);
				*(int*)((IntPtr)__this + 12) = *(int*)((IntPtr)__this + 4) + (int)(_Capacity * 8u);
			}
			allocated = 1;
		}
		return allocated != 0;
	}

	public static unsafe void _Destroy(std.an* __this, step* _First, step* _Last)
	{
		Module.tc(_First, _Last, (std.bl*)__this);
	}

	public static unsafe void _Tidy(std.an* __this)
	{
		if (*(int*)((IntPtr)__this + 4) != 0)
		{
			Module._Destroy(__this, (step*)(*(int*)((IntPtr)__this + 4)), (step*)(*(int*)((IntPtr)__this + 8)));
			Module.deallocate((std.bl*)__this, (step*)(*(int*)((IntPtr)__this + 4)), (uint)(*(int*)((IntPtr)__this + 12) - *(int*)((IntPtr)__this + 4) >> 3));
		}
		*(int*)((IntPtr)__this + 4) = 0;
		*(int*)((IntPtr)__this + 8) = 0;
		*(int*)((IntPtr)__this + 12) = 0;
	}

	/// <summary>
	/// Fills _Count elements from _Ptr with copies of *_Val and returns the address just past them:
	/// 3 elements put it 24 bytes further.
	/// </summary>
	public static unsafe step* _Ufill(std.an* __this, step* _Ptr, uint _Count, step* _Val)
	{
		Module._Uninit_fill_n(_Ptr, _Count, _Val, (std.bl*)__this);
		IntPtr ptr = (IntPtr)_Ptr + (int)(_Count * 8u);
		return (step*)ptr;
	}

	[SpecialName]
	public static unsafe std.br* qf(std.br* __this, std.bl* _Al)
	{
		Module.qg((std.bl*)__this, _Al);
		return __this;
	}

	[SpecialName]
	public static unsafe std.bl* qg(std.bl* __this)
	{
		return __this;
	}

	[SpecialName]
	public static unsafe std.bl* qg(std.bl* __this, std.bl* __unnamed000)
	{
		return __this;
	}

	public static unsafe void deallocate(std.bl* __this, step* _Ptr, uint __unnamed001)
	{
		Module.delete(_Ptr);
	}

	public static unsafe step* qi(std.bn* __this)
	{
		int address = *(int*)__this;
		return (step*)address;
	}

	/// <summary>
	/// Writes into _Iter a copy of this position moved back _Off elements, and returns it: _Off 2
	/// lowers the address by 16 bytes.
	/// </summary>
	public static unsafe std.bn* qj(std.bn* __this, std.bn* _Iter, int _Off)
	{
		Module.rl(_Iter, (step*)(*(int*)__this - _Off * 8));
		std.bn* result = _Iter;
		return result;
	}

	/// <summary>
	/// Clears the flag byte at offset 0 and stores _Sb at offset 4, so failed returns false right
	/// after.
	/// </summary>
	[SpecialName]
	public static unsafe std.bg* qn(std.bg* __this, std.bj* _Sb)
	{
		*(sbyte*)__this = 0;
		*(int*)((IntPtr)__this + 4) = (int)_Sb;
		return __this;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool failed(std.bg* __this)
	{
		byte flag = *(byte*)__this;
		return flag != 0;
	}

	/// <summary>
	/// Writes into _Tmp this position moved forward _Off elements of 8 bytes.
	/// </summary>
	public static unsafe std.bm* qp(std.bm* __this, std.bm* _Tmp, int _Off)
	{
		Module.rt(_Tmp, (step*)(*(int*)__this + _Off * 8));
		std.bm* result = _Tmp;
		return result;
	}

	/// <summary>
	/// An offset past the size goes to _Xran, and a count reaching past the end is cut to the rest.
	/// memmove then slides the tail down over the removed part. Example: "hello" with erase(1, 2)
	/// moves "lo" to offset 1 and leaves size 3, "hlo".
	/// </summary>
	public static unsafe std.d* erase(std.d* __this, uint _Off, uint _Count)
	{
		if ((uint)(*(int*)((IntPtr)__this + 20)) < _Off)
		{
			Module._Xran((std._String_base*)__this);
		}
		if ((uint)(*(int*)((IntPtr)__this + 20) - (int)_Off) < _Count)
		{
			_Count = (uint)(*(int*)((IntPtr)__this + 20)) - _Off;
		}
		if (_Count > 0u)
		{
			Module.move(Module._Myptr(__this) + (int)_Off, Module._Myptr(__this) + (int)_Off + (int)_Count, (uint)(*(int*)((IntPtr)__this + 20)) - _Off - _Count);
			uint newSize = (uint)(*(int*)((IntPtr)__this + 20)) - _Count;
			// newSize is below the old size, so the capacity already covers it and nothing is
			// copied. For a new size of 0 _Grow returns false, but its own branch has already set
			// the size to 0.
			if (Module._Grow(__this, newSize, false))
			{
				Module._Eos(__this, newSize);
			}
		}
		std.d* result = __this;
		return result;
	}

	/// <summary>
	/// Sizes above max_size go to _Xlen. Too small a capacity leads to _Copy, which keeps the old
	/// size, or nothing when _Trim is set. With enough room, _Trim and a size under 16 go back to
	/// the inline buffer through _Tidy, and a size of 0 just empties. The result tells the caller
	/// whether there are characters to write.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool _Grow(std.d* __this, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
	{
		if (Module.max_size(__this) < _Newsize)
		{
			Module._Xlen((std._String_base*)__this);
		}
		if ((uint)(*(int*)((IntPtr)__this + 24)) < _Newsize)
		{
			uint keepSize;
			if (_Trim)
			{
				keepSize = 0u;
			}
			else
			{
				keepSize = (uint)(*(int*)((IntPtr)__this + 20));
			}
			Module._Copy(__this, _Newsize, keepSize);
		}
		else if (_Trim && _Newsize < 16u)
		{
			Module._Tidy(__this, true);
		}
		else if (_Newsize == 0u)
		{
			Module._Eos(__this, 0u);
		}
		byte nonEmpty = (byte)((0u < _Newsize) ? 1 : 0);
		return nonEmpty != 0;
	}

	public static unsafe sbyte* _Myptr(std.d* __this)
	{
		IntPtr ptr;
		if (16u <= (uint)(*(int*)((IntPtr)__this + 24)))
		{
			ptr = *(IntPtr*)((IntPtr)__this + 4);
		}
		else
		{
			ptr = (IntPtr)__this + 4;
		}
		return (sbyte*)ptr;
	}

	public static unsafe void deallocate(std.bd* __this, sbyte* _Ptr, uint __unnamed001)
	{
		Module.delete(_Ptr);
	}

	/// <summary>
	/// Same steps as the erase above, for this object's layout.
	/// </summary>
	public static unsafe std.bf* erase(std.bf* __this, uint _Off, uint _Count)
	{
		if ((uint)(*(int*)((IntPtr)__this + 20)) < _Off)
		{
			Module._Xran((std._String_base*)__this);
		}
		if ((uint)(*(int*)((IntPtr)__this + 20) - (int)_Off) < _Count)
		{
			_Count = (uint)(*(int*)((IntPtr)__this + 20)) - _Off;
		}
		if (_Count > 0u)
		{
			Module.move(Module._Myptr(__this) + (int)_Off, Module._Myptr(__this) + (int)_Off + (int)_Count, (uint)(*(int*)((IntPtr)__this + 20)) - _Off - _Count);
			uint newSize = (uint)(*(int*)((IntPtr)__this + 20)) - _Count;
			if (Module._Grow(__this, newSize, false))
			{
				Module._Eos(__this, newSize);
			}
		}
		std.bf* result = __this;
		return result;
	}

	public static unsafe uint size(std.bf* __this)
	{
		int size = *(int*)((IntPtr)__this + 20);
		return (uint)size;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool _Grow(std.bf* __this, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
	{
		if (Module.max_size(__this) < _Newsize)
		{
			Module._Xlen((std._String_base*)__this);
		}
		if ((uint)(*(int*)((IntPtr)__this + 24)) < _Newsize)
		{
			uint keepSize;
			if (_Trim)
			{
				keepSize = 0u;
			}
			else
			{
				keepSize = (uint)(*(int*)((IntPtr)__this + 20));
			}
			Module._Copy(__this, _Newsize, keepSize);
		}
		else if (_Trim && _Newsize < 16u)
		{
			Module._Tidy(__this, true);
		}
		else if (_Newsize == 0u)
		{
			Module._Eos(__this, 0u);
		}
		byte nonEmpty = (byte)((0u < _Newsize) ? 1 : 0);
		return nonEmpty != 0;
	}

	public static unsafe sbyte* _Myptr(std.bf* __this)
	{
		IntPtr ptr;
		if (16u <= (uint)(*(int*)((IntPtr)__this + 24)))
		{
			ptr = *(IntPtr*)((IntPtr)__this + 4);
		}
		else
		{
			ptr = (IntPtr)__this + 4;
		}
		return (sbyte*)ptr;
	}

	/// <summary>
	/// Releases through sv, that is free, unlike the delete used by the other deallocate overloads.
	/// </summary>
	public static unsafe void deallocate(std.be* __this, sbyte* _Ptr, uint __unnamed001)
	{
		Module.sv(_Ptr);
	}

	public static unsafe std.k* tie(std.bi* __this)
	{
		int address = *(int*)((IntPtr)__this + 44);
		return (std.k*)address;
	}

	public static unsafe void _Unlock(std.bj* __this)
	{
		Module._Unlock((std._Mutex*)((IntPtr)__this + 4));
	}

	public static unsafe std.l* end(std.bk* __this, std.l* _Last)
	{
		Module.pu(_Last, (uint*)(*(int*)((IntPtr)__this + 8)));
		std.l* result = _Last;
		return result;
	}

	public static unsafe std.bn* begin(std.an* __this, std.bn* _First)
	{
		Module.rl(_First, (step*)(*(int*)((IntPtr)__this + 4)));
		std.bn* result = _First;
		return result;
	}

	public static unsafe uint max_size(std.an* __this)
	{
		uint result = Module.max_size((std.bl*)__this);
		return result;
	}

	public static unsafe step* allocate(std.bl* __this, uint _Count, void* __unnamed001)
	{
		step* result = Module._Allocate(_Count, (step*)null);
		return result;
	}

	[SpecialName]
	public static unsafe std.bn* rl(std.bn* __this, step* _Ptr)
	{
		*(int*)__this = (int)_Ptr;
		return __this;
	}

	[SpecialName]
	public static unsafe std.bn* rl(std.bn* __this, std.bn* _Iter)
	{
		*(int*)__this = (int)Module.sj(_Iter);
		return __this;
	}

	public static unsafe std.bn* rm(std.bn* __this, std.bn* _Tmp, int _Off)
	{
		Module.rl(_Tmp, (step*)(*(int*)__this + _Off * 8));
		std.bn* result = _Tmp;
		return result;
	}

	/// <summary>
	/// Distance in elements: the byte difference shifted by 3, so 0x1010 minus 0x1000 gives 2.
	/// </summary>
	public static unsafe int qj(std.bn* __this, std.bn* _Right)
	{
		int result = *(int*)__this - *(int*)_Right >> 3;
		return result;
	}

	/// <summary>
	/// Builds a printf-style format for floating output into _Fmt, which needs room for up to eight
	/// bytes. It writes '%', then '+' when bit 32 is set and '#' when bit 16 is set, then ".*" so
	/// the precision comes as an argument. The _Spec length letter follows if it is nonzero, then
	/// the conversion letter and the terminator.
	/// </summary>
	public static unsafe sbyte* _Ffmt(sbyte* _Fmt, sbyte _Spec, int _Flags)
	{
		sbyte* ptr = _Fmt;
		*ptr = (sbyte)(37);
		ptr = (sbyte*)((IntPtr)ptr + 1);
		if ((_Flags & 32) != 0)
		{
			*ptr = (sbyte)(43);
			ptr = (sbyte*)((IntPtr)ptr + 1);
		}
		if ((_Flags & 16) != 0)
		{
			*ptr = (sbyte)(35);
			ptr = (sbyte*)((IntPtr)ptr + 1);
		}
		*ptr = (sbyte)(46);
		ptr = (sbyte*)((IntPtr)ptr + 1);
		*ptr = (sbyte)(42);
		ptr = (sbyte*)((IntPtr)ptr + 1);
		if (_Spec != 0)
		{
			*ptr = (sbyte)(_Spec);
			ptr = (sbyte*)((IntPtr)ptr + 1);
		}
		sbyte conversion;
		// Within the 12288 field, 8192 alone gives 'f', 4096 alone gives 'e', and anything else,
		// neither or both, gives 'g'. Example: flags 32 with _Spec 'L' and the field 0 give
		// "%+.*Lg".
		int floatField = _Flags & 12288;
		if (floatField == 8192)
		{
			conversion = (sbyte)(102);
		}
		else
		{
			sbyte alternative;
			if (floatField != 4096)
			{
				alternative = (sbyte)(103);
			}
			else
			{
				alternative = (sbyte)(101);
			}
			conversion = alternative;
		}
		*ptr = (sbyte)(conversion);
		ptr = (sbyte*)((IntPtr)ptr + 1);
		*ptr = (sbyte)(0);
		sbyte* result = _Fmt;
		return result;
	}

	/// <summary>
	/// Builds an integer format into _Fmt, up to eight bytes: '%', then '+' for bit 32 and '#' for
	/// bit 8, then the length part of _Spec and the conversion. _Spec is read as two characters: a
	/// length letter and a default conversion.
	/// </summary>
	public static unsafe sbyte* _Ifmt(sbyte* _Fmt, sbyte* _Spec, int _Flags)
	{
		sbyte* ptr = _Fmt;
		*ptr = (sbyte)(37);
		ptr = (sbyte*)((IntPtr)ptr + 1);
		if ((_Flags & 32) != 0)
		{
			*ptr = (sbyte)(43);
			ptr = (sbyte*)((IntPtr)ptr + 1);
		}
		if ((_Flags & 8) != 0)
		{
			*ptr = (sbyte)(35);
			ptr = (sbyte*)((IntPtr)ptr + 1);
		}
		// 'L' is written as the I64 length prefix of the Microsoft C runtime's printf; any other
		// first character is copied as it is. Example: "Ld" with no flags gives "%I64d".
		if (*_Spec != 76)
		{
			*ptr = (sbyte)(*_Spec);
			ptr = (sbyte*)((IntPtr)ptr + 1);
		}
		else
		{
			*ptr = (sbyte)(73);
			ptr = (sbyte*)((IntPtr)ptr + 1);
			*ptr = (sbyte)(54);
			ptr = (sbyte*)((IntPtr)ptr + 1);
			*ptr = (sbyte)(52);
			ptr = (sbyte*)((IntPtr)ptr + 1);
		}
		sbyte conversion;
		// Within the 3584 field, 1024 gives 'o' and 2048 gives 'x', or 'X' when bit 4 is also set;
		// anything else keeps _Spec's own conversion. Example: "ld" with 2048 | 4 gives "%lX".
		int baseField = _Flags & 3584;
		if (baseField == 1024)
		{
			conversion = (sbyte)(111);
		}
		else
		{
			sbyte inner;
			if (baseField != 2048)
			{
				inner = *(sbyte*)((IntPtr)_Spec + 1);
			}
			else
			{
				sbyte hexChar;
				if ((_Flags & 4) == 0)
				{
					hexChar = (sbyte)(120);
				}
				else
				{
					hexChar = (sbyte)(88);
				}
				inner = hexChar;
			}
			conversion = inner;
		}
		*ptr = (sbyte)(conversion);
		ptr = (sbyte*)((IntPtr)ptr + 1);
		*ptr = (sbyte)(0);
		sbyte* result = _Fmt;
		return result;
	}

	[SpecialName]
	public static unsafe std.bm* rt(std.bm* __this, step* _Ptr)
	{
		*(int*)__this = (int)_Ptr;
		return __this;
	}

	public static unsafe sbyte rx(std.bs* __this)
	{
		sbyte result = (sbyte)(*(sbyte*)((IntPtr)__this + 12));
		return result;
	}

	public static unsafe sbyte ry(std.bs* __this)
	{
		sbyte result = (sbyte)(*(sbyte*)((IntPtr)__this + 13));
		return result;
	}

	/// <summary>
	/// rz, sa and sb pass the C strings held at offsets 8, 16 and 20 to no; _Tidy for the same
	/// object frees those three pointers.
	/// </summary>
	public static unsafe std.d* rz(std.bs* __this, std.d* _This)
	{
		Module.no(_This, (sbyte*)(*(int*)((IntPtr)__this + 8)));
		std.d* result = _This;
		return result;
	}

	public static unsafe std.d* sa(std.bs* __this, std.d* _This)
	{
		Module.no(_This, (sbyte*)(*(int*)((IntPtr)__this + 16)));
		std.d* result = _This;
		return result;
	}

	public static unsafe std.d* sb(std.bs* __this, std.d* _This)
	{
		Module.no(_This, (sbyte*)(*(int*)((IntPtr)__this + 20)));
		std.d* result = _This;
		return result;
	}

	/// <summary>
	/// Clamps _Roff and _Count the way assign does, then checks the clamped count against npos. The
	/// characters go after the current end, and the size becomes old size + count. Example: "ab"
	/// appending ("xyz", 1, 5) cuts the count to 2 and gives "abyz".
	/// </summary>
	public static unsafe std.d* append(std.d* __this, std.d* _Right, uint _Roff, uint _Count)
	{
		if (Module.size(_Right) < _Roff)
		{
			Module._Xran((std._String_base*)__this);
		}
		uint size = Module.size(_Right) - _Roff;
		if (size < _Count)
		{
			_Count = size;
		}
		if ((uint)((int)Module.npos - *(int*)((IntPtr)__this + 20)) <= _Count)
		{
			Module._Xlen((std._String_base*)__this);
		}
		if (_Count > 0u)
		{
			size = (uint)(*(int*)((IntPtr)__this + 20)) + _Count;
			if (Module._Grow(__this, size, false))
			{
				Module.copy(Module._Myptr(__this) + *(int*)((IntPtr)__this + 20), (sbyte*)((IntPtr)Module._Myptr_const(_Right) + (int)_Roff), _Count);
				Module._Eos(__this, size);
			}
		}
		std.d* result = __this;
		return result;
	}

	/// <summary>
	/// One less than the allocator's limit leaves a byte for the terminator: 4294967295 gives
	/// 4294967294. The floor of 1 applies only when the allocator's limit is 0 or 1.
	/// </summary>
	public static unsafe uint max_size(std.d* __this)
	{
		uint maxSize = Module.max_size((std.bd*)__this);
		int limit;
		if (maxSize <= 1u)
		{
			limit = 1;
		}
		else
		{
			limit = (int)maxSize - 1;
		}
		return (uint)limit;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool _Inside(std.d* __this, sbyte* _Ptr)
	{
		int inside;
		// True when _Ptr lies in [start, start + size); the terminator's position itself counts as
		// outside.
		if ((nuint)Module._Myptr(__this) <= (nuint)((void*)_Ptr) && (nuint)((void*)_Ptr) < (nuint)((void*)(Module._Myptr(__this) + *(int*)((IntPtr)__this + 20))))
		{
			inside = 1;
		}
		else
		{
			inside = 0;
		}
		byte flag = (byte)inside;
		return flag != 0;
	}

	public static unsafe uint max_size(std.bf* __this)
	{
		uint maxSize = Module.max_size((std.bd*)__this);
		int limit;
		if (maxSize <= 1u)
		{
			limit = 1;
		}
		else
		{
			limit = (int)maxSize - 1;
		}
		return (uint)limit;
	}

	public static unsafe uint max_size(std.bl* __this)
	{
		// 536870911 is 2^29 - 1, the largest count whose byte size, ×8, fits in 32 bits.
		uint maxSize = 536870911u;
		uint result;
		if (0u < maxSize)
		{
			result = maxSize;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	public static unsafe step* sj(std.bn* __this)
	{
		int address = *(int*)__this;
		return (step*)address;
	}

	public static unsafe std.bg* sm(std.bg* __this)
	{
		std.bg* result = __this;
		return result;
	}

	public static unsafe std.bg* sn(std.bg* _Onullptr)
	{
		std.bg* result = _Onullptr;
		return result;
	}

	public static unsafe void _Tidy(std.bs* __this)
	{
		// sv skips null pointers, so any of the three may be unset.
		Module.sv((void*)(*(int*)((IntPtr)__this + 8)));
		Module.sv((void*)(*(int*)((IntPtr)__this + 16)));
		Module.sv((void*)(*(int*)((IntPtr)__this + 20)));
	}

	public static unsafe sbyte* allocate(std.bd* __this, uint _Count, void* __unnamed001)
	{
		sbyte* result = Module._Allocate(_Count, (sbyte*)null);
		return result;
	}

	public static unsafe uint max_size(std.bd* __this)
	{
		// 4294967295 is the largest uint, one byte per element; the string max_size overloads
		// subtract one from it.
		uint maxSize = 4294967295u;
		uint result;
		if (0u < maxSize)
		{
			result = maxSize;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	public static unsafe std.k* op_LeftShift(std.k* _Ostr, byte _Ch)
	{
		// The byte is reinterpreted as a signed char with the same bits and written through the
		// sbyte overload.
		std.k* result = Module.op_LeftShift(_Ostr, (sbyte)_Ch);
		return result;
	}

	public static unsafe step* _Ucopy(std.an* __this, std.bm _First, std.bm _Last, step* _Ptr)
	{
		step* result = Module._Uninit_copy(_First, _Last, _Ptr, (std.bl*)__this);
		return result;
	}

	/// <summary>
	/// _Count × 4 can overflow for counts above the max_size limit, so callers must check against that
	/// limit first.
	/// </summary>
	public static unsafe uint* _Allocate(uint _Count, uint* __unnamed001)
	{
		void* ptr = Module.@new(_Count * 4u);
		return (uint*)ptr;
	}

	public static unsafe uint* _Ucopy(std.bk* __this, std.l _First, std.l _Last, uint* _Ptr)
	{
		uint* result = Module._Uninit_copy(_First, _Last, _Ptr, (std.o*)__this);
		return result;
	}

	public static unsafe void sv(void* _Ptr)
	{
		// Only a non-null pointer reaches free, so sv on null does nothing.
		if (_Ptr != null)
		{
			Module.free(_Ptr);
		}
	}

	public static unsafe step* _Allocate(uint _Count, step* __unnamed001)
	{
		// _Count × 8 overflows above the max_size limit, so callers check against it first.
		void* ptr = Module.@new(_Count * 8u);
		return (step*)ptr;
	}

	public static unsafe sbyte th(sbyte _Ch, sbyte* __unnamed001)
	{
		sbyte result = (sbyte)_Ch;
		return result;
	}

	public static unsafe sbyte* _Allocate(uint _Count, sbyte* __unnamed001)
	{
		// One byte per element, so the count is passed to new without multiplying.
		void* ptr = Module.@new(_Count);
		return (sbyte*)ptr;
	}

	public static unsafe std.bn* tj(std.bn* __this)
	{
		*(int*)__this += 8;
		std.bn* result = __this;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool tk(std.bn* __this, std.bn* _Right)
	{
		// Inequality is the negation of tn's address comparison; um and ug do the same for their
		// iterator kinds.
		byte flag = (byte)((!Module.tn(__this, _Right)) ? 1 : 0);
		return flag != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool tn(std.bn* __this, std.bn* _Right)
	{
		byte flag = (byte)((*(int*)__this == *(int*)_Right) ? 1 : 0);
		return flag != 0;
	}

	public static unsafe void _Init(std.bh* __this, std._Locinfo* _Tp)
	{
	}

	public static unsafe std._Nonscalar_ptr_iterator_tag tv(std.bm* __unnamed000, step** __unnamed001)
	{
		std._Nonscalar_ptr_iterator_tag tag;
		std._Nonscalar_ptr_iterator_tag result = tag;
		return result;
	}

	public static unsafe std._Nonscalar_ptr_iterator_tag tv(std.l* __unnamed000, uint** __unnamed001)
	{
		std._Nonscalar_ptr_iterator_tag tag;
		std._Nonscalar_ptr_iterator_tag result = tag;
		return result;
	}

	public static unsafe std._Nonscalar_ptr_iterator_tag tv(uint** __unnamed000, uint** __unnamed001)
	{
		std._Nonscalar_ptr_iterator_tag tag;
		std._Nonscalar_ptr_iterator_tag result = tag;
		return result;
	}

	/// <summary>
	/// destroy does nothing for these element types, so this loop only walks the range.
	/// </summary>
	public static unsafe void tc(uint* _First, uint* _Last, std.o* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		while (_First != _Last)
		{
			Module.destroy(_Al, _First);
			_First = (uint*)((IntPtr)_First + 4);
		}
	}

	public static unsafe std._Nonscalar_ptr_iterator_tag tv(step** __unnamed000, step** __unnamed001)
	{
		std._Nonscalar_ptr_iterator_tag tag;
		std._Nonscalar_ptr_iterator_tag result = tag;
		return result;
	}

	public static unsafe void tc(step* _First, step* _Last, std.bl* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		while (_First != _Last)
		{
			Module.destroy(_Al, _First);
			_First = (step*)((IntPtr)_First + 8);
		}
	}

	public static unsafe std._Nonscalar_ptr_iterator_tag tv(std.bn* __unnamed000, std.bn* __unnamed001)
	{
		std._Nonscalar_ptr_iterator_tag tag;
		std._Nonscalar_ptr_iterator_tag result = tag;
		return result;
	}

	public static unsafe void construct(std.o* __this, uint* _Ptr, uint* _Val)
	{
		// Forwards to up; destroy forwards to uq, which does nothing.
		Module.up(_Ptr, _Val);
	}

	public static unsafe void destroy(std.o* __this, uint* _Ptr)
	{
		Module.uq(_Ptr);
	}

	public static unsafe uint* ud(std.l* __this)
	{
		int address = *(int*)__this;
		return (uint*)address;
	}

	public static unsafe std.l* ue(std.l* __this)
	{
		*(int*)__this += 4;
		std.l* result = __this;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool uf(std.l* __this, std.l* _Right)
	{
		byte flag = (byte)((*(int*)__this == *(int*)_Right) ? 1 : 0);
		return flag != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool ug(std.l* __this, std.l* _Right)
	{
		byte flag = (byte)((!Module.uf(__this, _Right)) ? 1 : 0);
		return flag != 0;
	}

	public static unsafe void construct(std.bl* __this, step* _Ptr, step* _Val)
	{
		Module.up(_Ptr, _Val);
	}

	public static unsafe void destroy(std.bl* __this, step* _Ptr)
	{
		Module.uq(_Ptr);
	}

	public static unsafe std.bn* uj(std.bn* __this)
	{
		*(int*)__this -= 8;
		std.bn* result = __this;
		return result;
	}

	public static unsafe step* uk(std.bm* __this)
	{
		int address = *(int*)__this;
		return (step*)address;
	}

	public static unsafe std.bm* ul(std.bm* __this)
	{
		*(int*)__this += 8;
		std.bm* result = __this;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool um(std.bm* __this, std.bm* _Right)
	{
		byte flag = (byte)((!Module.un(__this, _Right)) ? 1 : 0);
		return flag != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool un(std.bm* __this, std.bm* _Right)
	{
		byte flag = (byte)((*(int*)__this == *(int*)_Right) ? 1 : 0);
		return flag != 0;
	}

	public static unsafe std._Nonscalar_ptr_iterator_tag tv(std.bn* __unnamed000, step** __unnamed001)
	{
		std._Nonscalar_ptr_iterator_tag tag;
		std._Nonscalar_ptr_iterator_tag result = tag;
		return result;
	}

	public static unsafe void up(uint* _Ptr, uint* _Val)
	{
		// This @new returns the address it is given, so the value is written straight into *_Ptr;
		// a null _Ptr writes nothing.
		void* ptr = Module.@new(4u, (void*)_Ptr);
		if (ptr != null)
		{
			*(int*)ptr = *(int*)_Val;
		}
	}

	public static unsafe void uq(uint* _Ptr)
	{
	}

	public static unsafe void uq(step* _Ptr)
	{
	}
}
