// Stand-in for Microsoft's 32-bit C++ runtime and standard library types that Module names
// (std::basic_string, std::vector and its allocators and iterators, the stream and locale
// classes, the CRT's exception, lconv, FILE and the Windows HINSTANCE). Each is an opaque block
// sized to the 32-bit offsets Module reads; a tag or a type whose fields Module never reads has
// no fields.
using System.Runtime.InteropServices;

namespace std
{
	// A string: characters (or a heap pointer) at 4, length at 20, capacity at 24.
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct d { }
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct bf { }
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct _DebugHeapString { }
	internal struct _String_base { }

	// Vectors: first, last and end of storage at 4, 8 and 12 (an of step, bk of uint).
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct an { }
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct bk { }

	// Iterators: one 4-byte pointer word.
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct bm { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct bn { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct l { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct n { }

	// Allocators and the classes that only hold one: nothing is read from them.
	internal struct b { }
	internal struct bd { }
	internal struct be { }
	internal struct bl { }
	internal struct o { }
	internal struct bo { }
	internal struct bp { }
	internal struct bq { }
	internal struct br { }
	internal struct bh { }

	// Streams: ios_base keeps its state at 4, its flags, precision and width at 12, 16 and 20 and its
	// locale at 32; basic_ios adds the stream buffer at 40, the tied stream at 44, the fill at 48.
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct ios_base { }
	[StructLayout(LayoutKind.Sequential, Size = 52)]
	internal struct bi { }
	// A stream buffer with its mutex at 4.
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct bj { }
	// An output iterator on a stream buffer: a failed flag at 0, the buffer at 4.
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct bg { }
	internal struct k
	{
		// The sentry's ok flag sits at 4.
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct sentry { }
	}
	// Number punctuation: grouping at 8, decimal point and thousands separator at 12 and 13,
	// false and true names at 16 and 20.
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct bs { }

	// A locale is a pointer to its implementation; an id is its index.
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct locale
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct id { }
		internal struct facet { }
	}
	internal struct _Locinfo { }
	internal struct _Lockit { }
	internal struct _Mutex { }
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Timevec { }
	internal struct _DebugHeapTag_t { }
	internal struct _Nonscalar_ptr_iterator_tag { }

	// Exceptions whose message string sits at 12.
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct logic_error { }
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct runtime_error { }
}

internal struct exception { }
internal struct bad_cast { }
internal struct lconv { }
internal struct _iobuf { }
internal struct HINSTANCE__ { }
internal struct _s__ThrowInfo { }
internal struct _Cvtvec { }
