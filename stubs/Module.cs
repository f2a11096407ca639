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
	public static uint iq = 4294967295u;
	public static uint jq = 4294967295u;

	/// <summary>
	/// This sets the length at offset 20 and writes the terminator after the last character.
	/// </summary>
	public static unsafe void qs(std.d* __this, uint _Newsize)
	{
		*(int*)((IntPtr)__this + 20) = (int)_Newsize;
		*(sbyte*)((IntPtr)Module.vi(__this) + (int)_Newsize) = 0;
	}

	public static unsafe void qx(std.bf* __this, uint _Newsize)
	{
		*(int*)((IntPtr)__this + 20) = (int)_Newsize;
		*(sbyte*)((IntPtr)Module.vj(__this) + (int)_Newsize) = 0;
	}

	/// <summary>
	/// This builds a string from a C string: it starts empty and inline, then takes the characters.
	/// </summary>
	public static unsafe std.d* no(std.d* __this, sbyte* _Ptr)
	{
		Module.oq(__this, false);
		Module.oo(__this, _Ptr);
		return __this;
	}

	/// <summary>
	/// This assigns _Count characters from _Ptr. A source inside this string is taken as a part of it.
	/// </summary>
	public static unsafe std.d* oo(std.d* __this, sbyte* _Ptr, uint _Count)
	{
		if (Module.sf(__this, _Ptr))
		{
			return Module.oo(__this, __this, (uint)(_Ptr - Module.vi(__this)), _Count);
		}
		if (Module.qt(__this, _Count, true))
		{
			Module.lp(Module.vi(__this), _Ptr, _Count);
			Module.qs(__this, _Count);
		}
		return __this;
	}

	/// <summary>
	/// This appends _Count characters from _Ptr, after the same length check as om's other forms.
	/// </summary>
	public static unsafe std.d* om(std.d* __this, sbyte* _Ptr, uint _Count)
	{
		if (Module.sf(__this, _Ptr))
		{
			return Module.om(__this, __this, (uint)(_Ptr - Module.vi(__this)), _Count);
		}
		if ((uint)((int)Module.iq - *(int*)((IntPtr)__this + 20)) <= _Count)
		{
			Module.uw((std._String_base*)__this);
		}
		if (_Count > 0u)
		{
			uint newSize = (uint)(*(int*)((IntPtr)__this + 20)) + _Count;
			if (Module.qt(__this, newSize, false))
			{
				Module.lp(Module.vi(__this) + *(int*)((IntPtr)__this + 20), _Ptr, _Count);
				Module.qs(__this, newSize);
			}
		}
		return __this;
	}

	/// <summary>
	/// This moves the characters to a heap buffer for at least _Newsize characters, keeping the
	/// first _Oldlen of them. The capacity is rounded up to 15 modulo 16, always 16 or more.
	/// </summary>
	public static unsafe void se(std.d* __this, uint _Newsize, uint _Oldlen)
	{
		uint capacity = _Newsize | 15u;
		sbyte* ptr = Module.ss((std.bd*)__this, capacity + 1u, null);
		if (_Oldlen > 0u)
		{
			Module.lp(ptr, Module.vi(__this), _Oldlen);
		}
		Module.oq(__this, true);
		*(IntPtr*)((IntPtr)__this + 4) = (IntPtr)ptr;
		*(int*)((IntPtr)__this + 24) = (int)capacity;
		Module.qs(__this, _Oldlen);
	}

	/// <summary>
	/// The same for the debug heap string, whose buffer ow releases with free.
	/// </summary>
	public static unsafe void sh(std.bf* __this, uint _Newsize, uint _Oldlen)
	{
		uint capacity = _Newsize | 15u;
		sbyte* ptr = (sbyte*)Module.malloc(capacity + 1u);
		if (_Oldlen > 0u)
		{
			Module.lp(ptr, Module.vj(__this), _Oldlen);
		}
		Module.ow(__this, true);
		*(IntPtr*)((IntPtr)__this + 4) = (IntPtr)ptr;
		*(int*)((IntPtr)__this + 24) = (int)capacity;
		Module.qx(__this, _Oldlen);
	}

	/// <summary>
	/// This makes __this a copy of _Right.
	/// </summary>
	public static unsafe void nu(std.bf* __this, std.bf* _Right)
	{
		Module.ow(__this, false);
		Module.ou(__this, _Right, 0u, Module.jq);
	}

	public static unsafe void pq(std.bk* __this)
	{
		throw new InvalidOperationException("vector too long");
	}

	public static unsafe void rj(std.an* __this)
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
	public static unsafe uint* tu(std.l _First, std.l _Last, uint* _Ptr, std.o* _Al)
	{
		while (Module.ug(&_First, &_Last))
		{
			Module.ub(_Al, _Ptr, Module.ud(&_First));
			Module.ue(&_First);
			_Ptr = (uint*)((IntPtr)_Ptr + 4);
		}
		return _Ptr;
	}

	public static unsafe step* tu(std.bm _First, std.bm _Last, step* _Ptr, std.bl* _Al)
	{
		while (Module.um(&_First, &_Last))
		{
			Module.uh(_Al, _Ptr, Module.uk(&_First));
			Module.ul(&_First);
			_Ptr = (step*)((IntPtr)_Ptr + 8);
		}
		return _Ptr;
	}

	/// <summary>
	/// This constructs _Count copies of *_Val in the raw storage at _Ptr.
	/// </summary>
	public static unsafe void td(step* _Ptr, uint _Count, step* _Val, std.bl* _Al)
	{
		while (_Count > 0u)
		{
			Module.uh(_Al, _Ptr, _Val);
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
	/// A locale's implementation keeps its reference count at offset 4. mr returns the
	/// implementation to free when the last reference goes, otherwise null.
	/// </summary>
	public static unsafe void mq(int _Impl)
	{
		*(int*)((IntPtr)_Impl + 4) += 1;
	}

	public static unsafe void* mr(int _Impl)
	{
		*(int*)((IntPtr)_Impl + 4) -= 1;
		void* result = null;
		if (*(int*)((IntPtr)_Impl + 4) == 0)
		{
			result = (void*)_Impl;
		}
		return result;
	}

	public static unsafe std.k* nx(std.k* _Ostr, sbyte _Ch)
	{
		Console.Out.Write((char)(byte)_Ch);
		return _Ostr;
	}

	public static unsafe std.k* ny(std.k* _Ostr)
	{
		Console.Out.Flush();
		return _Ostr;
	}

	public static unsafe std.k* sw(std.k* _Ostr, sbyte _Ch)
	{
		return Module.nx(_Ostr, _Ch);
	}
}
