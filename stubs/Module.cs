// Stand-in for the members of Microsoft's 32-bit C++ runtime and standard library (std::string,
// std::vector, std::locale and std::ostream code) that Module calls and that its part of the
// program does not hold. Each does the work its callers in Module.Game.cs ask for, on the 32-bit
// layouts of stubs/std.cs; the character output goes to the standard output.
using System;

internal partial class Module
{
	/// <summary>
	/// The "no position" value of both string kinds: the largest count there is.
	/// </summary>
	public static uint npos = 4294967295u;
	public static uint debug_npos = 4294967295u;

	/// <summary>
	/// This sets the length at offset 20 and writes the terminator after the last character.
	/// </summary>
	public static unsafe void _Eos(std.d* __this, uint _Newsize)
	{
		*(int*)((IntPtr)__this + 20) = (int)_Newsize;
		*(sbyte*)((IntPtr)Module._Myptr(__this) + (int)_Newsize) = 0;
	}

	public static unsafe void _Eos(std.bf* __this, uint _Newsize)
	{
		*(int*)((IntPtr)__this + 20) = (int)_Newsize;
		*(sbyte*)((IntPtr)Module._Myptr(__this) + (int)_Newsize) = 0;
	}

	/// <summary>
	/// This builds a string from a C string: it starts empty and inline, then takes the characters.
	/// </summary>
	public static unsafe std.d* no(std.d* __this, sbyte* _Ptr)
	{
		Module._Tidy(__this, false);
		Module.assign(__this, _Ptr);
		return __this;
	}

	/// <summary>
	/// This assigns _Count characters from _Ptr. A source inside this string is taken as a part of it.
	/// </summary>
	public static unsafe std.d* assign(std.d* __this, sbyte* _Ptr, uint _Count)
	{
		if (Module._Inside(__this, _Ptr))
		{
			return Module.assign(__this, __this, (uint)(_Ptr - Module._Myptr(__this)), _Count);
		}
		if (Module._Grow(__this, _Count, true))
		{
			Module.copy(Module._Myptr(__this), _Ptr, _Count);
			Module._Eos(__this, _Count);
		}
		return __this;
	}

	/// <summary>
	/// This appends _Count characters from _Ptr, after the same length check as append's other forms.
	/// </summary>
	public static unsafe std.d* append(std.d* __this, sbyte* _Ptr, uint _Count)
	{
		if (Module._Inside(__this, _Ptr))
		{
			return Module.append(__this, __this, (uint)(_Ptr - Module._Myptr(__this)), _Count);
		}
		if ((uint)((int)Module.npos - *(int*)((IntPtr)__this + 20)) <= _Count)
		{
			Module._Xlen((std._String_base*)__this);
		}
		if (_Count > 0u)
		{
			uint newSize = (uint)(*(int*)((IntPtr)__this + 20)) + _Count;
			if (Module._Grow(__this, newSize, false))
			{
				Module.copy(Module._Myptr(__this) + *(int*)((IntPtr)__this + 20), _Ptr, _Count);
				Module._Eos(__this, newSize);
			}
		}
		return __this;
	}

	/// <summary>
	/// This moves the characters to a heap buffer for at least _Newsize characters, keeping the
	/// first _Oldlen of them. The capacity is rounded up to 15 modulo 16, always 16 or more.
	/// </summary>
	public static unsafe void _Copy(std.d* __this, uint _Newsize, uint _Oldlen)
	{
		uint capacity = _Newsize | 15u;
		sbyte* ptr = Module.allocate((std.bd*)__this, capacity + 1u, null);
		if (_Oldlen > 0u)
		{
			Module.copy(ptr, Module._Myptr(__this), _Oldlen);
		}
		Module._Tidy(__this, true);
		*(IntPtr*)((IntPtr)__this + 4) = (IntPtr)ptr;
		*(int*)((IntPtr)__this + 24) = (int)capacity;
		Module._Eos(__this, _Oldlen);
	}

	/// <summary>
	/// The same for the debug heap string, whose buffer _Tidy releases with free.
	/// </summary>
	public static unsafe void _Copy(std.bf* __this, uint _Newsize, uint _Oldlen)
	{
		uint capacity = _Newsize | 15u;
		sbyte* ptr = (sbyte*)Module.malloc(capacity + 1u);
		if (_Oldlen > 0u)
		{
			Module.copy(ptr, Module._Myptr(__this), _Oldlen);
		}
		Module._Tidy(__this, true);
		*(IntPtr*)((IntPtr)__this + 4) = (IntPtr)ptr;
		*(int*)((IntPtr)__this + 24) = (int)capacity;
		Module._Eos(__this, _Oldlen);
	}

	/// <summary>
	/// This makes __this a copy of _Right.
	/// </summary>
	public static unsafe void nu(std.bf* __this, std.bf* _Right)
	{
		Module._Tidy(__this, false);
		Module.assign(__this, _Right, 0u, Module.debug_npos);
	}

	public static unsafe void _Xlen(std.bk* __this)
	{
		throw new InvalidOperationException("vector too long");
	}

	public static unsafe void _Xlen(std.an* __this)
	{
		throw new InvalidOperationException("vector too long");
	}

	public static unsafe void tc(uint* _First, uint* _Last, std.o* _Al)
	{
		Module.tc(_First, _Last, _Al, Module.tv(&_First, &_Last));
	}

	public static unsafe void tc(step* _First, step* _Last, std.bl* _Al)
	{
		Module.tc(_First, _Last, _Al, Module.tv(&_First, &_Last));
	}

	/// <summary>
	/// These copy [_First, _Last) into the raw storage at _Ptr and return the slot past the last copy.
	/// </summary>
	public static unsafe uint* _Uninit_copy(std.l _First, std.l _Last, uint* _Ptr, std.o* _Al)
	{
		while (Module.ug(&_First, &_Last))
		{
			Module.construct(_Al, _Ptr, Module.ud(&_First));
			Module.ue(&_First);
			_Ptr = (uint*)((IntPtr)_Ptr + 4);
		}
		return _Ptr;
	}

	public static unsafe step* _Uninit_copy(std.bm _First, std.bm _Last, step* _Ptr, std.bl* _Al)
	{
		while (Module.um(&_First, &_Last))
		{
			Module.construct(_Al, _Ptr, Module.uk(&_First));
			Module.ul(&_First);
			_Ptr = (step*)((IntPtr)_Ptr + 8);
		}
		return _Ptr;
	}

	/// <summary>
	/// This constructs _Count copies of *_Val in the raw storage at _Ptr.
	/// </summary>
	public static unsafe void _Uninit_fill_n(step* _Ptr, uint _Count, step* _Val, std.bl* _Al)
	{
		while (_Count > 0u)
		{
			Module.construct(_Al, _Ptr, _Val);
			_Ptr = (step*)((IntPtr)_Ptr + 8);
			_Count--;
		}
	}

	public static unsafe void up(step* _Ptr, step* _Val)
	{
		void* ptr = Module.@new(8u, (void*)_Ptr);
		if (ptr != null)
		{
			*(step*)ptr = *_Val;
		}
	}

	/// <summary>
	/// A locale's implementation keeps its reference count at offset 4. _Decref returns the
	/// implementation to free when the last reference goes, otherwise null.
	/// </summary>
	public static unsafe void _Incref(int _Impl)
	{
		*(int*)((IntPtr)_Impl + 4) += 1;
	}

	public static unsafe void* _Decref(int _Impl)
	{
		*(int*)((IntPtr)_Impl + 4) -= 1;
		void* result = null;
		if (*(int*)((IntPtr)_Impl + 4) == 0)
		{
			result = (void*)_Impl;
		}
		return result;
	}

	public static unsafe std.k* put(std.k* _Ostr, sbyte _Ch)
	{
		Console.Out.Write((char)(byte)_Ch);
		return _Ostr;
	}

	public static unsafe std.k* flush(std.k* _Ostr)
	{
		Console.Out.Flush();
		return _Ostr;
	}

	public static unsafe std.k* op_LeftShift(std.k* _Ostr, sbyte _Ch)
	{
		return Module.put(_Ostr, _Ch);
	}
}
