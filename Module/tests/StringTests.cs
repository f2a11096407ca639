using Xunit;

public class StringTests
{
	[Fact]
	public unsafe void AStringOverFifteenCharactersKeepsItsHeapBuffer()
	{
		byte* block = stackalloc byte[28];
		std.d* text = (std.d*)block;
		Module._Tidy(text, false);
		Module.append(text, 20u, (sbyte)'x');
		Assert.Equal(20u, Module.size(text));
		Assert.Equal(new string('x', 20), new string(Module.c_str(text)));
		// Growing again copies from the first heap buffer and frees it.
		Module.append(text, 20u, (sbyte)'y');
		Assert.Equal(new string('x', 20) + new string('y', 20), new string(Module.c_str(text)));
		Module.dtor(text);
	}
}
