using Xunit;

public class StringTests
{
	[Fact]
	public unsafe void AStringOverFifteenCharactersKeepsItsHeapBuffer()
	{
		byte* block = stackalloc byte[28];
		std.d* text = (std.d*)block;
		Module.oq(text, false);
		Module.om(text, 20u, (sbyte)'x');
		Assert.Equal(20u, Module.nt(text));
		Assert.Equal(new string('x', 20), new string(Module.ns(text)));
		// Growing again copies from the first heap buffer and frees it.
		Module.om(text, 20u, (sbyte)'y');
		Assert.Equal(new string('x', 20) + new string('y', 20), new string(Module.ns(text)));
		Module.np(text);
	}
}
