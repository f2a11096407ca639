/*
 * Launches the built Module.exe under mono and passes only if it is still running after three
 * seconds, then kills it; the assembly attribute stops tests from running in parallel.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
	[Fact]
	public void TheProgramOpensItsWindowAndKeepsRunning()
	{
		string exe = Path.Combine(Path.GetDirectoryName(typeof(Module).Assembly.Location), "Module.exe");
		using (Process game = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
		{
			bool exited = game.WaitForExit(3000);
			if (!exited)
			{
				game.Kill();
			}
			Assert.False(exited, "the game exited with code " + (exited ? game.ExitCode : 0));
		}
	}
}
