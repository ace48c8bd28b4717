// Stand-in for the game executable se5.exe of Space Empires V: not the game. It only carries
// the version 1.58.0.0 that the editor reads from se5.exe with FileVersionInfo.
// Build: mcs -out:se5.exe se5.cs
using System.Reflection;

[assembly: AssemblyVersion("1.58.0.0")]
[assembly: AssemblyFileVersion("1.58.0.0")]
[assembly: AssemblyInformationalVersion("1.58.0.0")]

class Se5
{
	static void Main()
	{
		System.Console.WriteLine("Stand-in for Space Empires V 1.58; it does nothing.");
	}
}
