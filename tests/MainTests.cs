/*
 * Runs the CypressTerraceImport entry point in-process on map paths made under a fresh temporary
 * folder and checks its exit code and console output. One test expects exit code 0 and "open-game"
 * for both map names; the other expects exit code 2 and no output for each rejected argument list,
 * name or path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

public class MainTests {
	private const string SnowDay = "Cypress Terrace Estate - Snow Day.omlmap";
	private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

	private static string Map(string folder, string name) {
		Directory.CreateDirectory(folder);
		string path = Path.Combine(folder, name);
		// WriteAllText does not make missing folders, hence the CreateDirectory; the map is left
		// empty.
		File.WriteAllText(path, "");
		return path;
	}
	// Runs the program's entry point as a start would, and gives its exit code and what it printed.
	private static int Run(out string printed, params string[] args) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			// Main takes one string[] parameter, so args is wrapped in an object[]; the cast
			// assumes Main returns int.
			return (int)Assembly.Load("CypressTerraceImport").EntryPoint
				.Invoke(null, new object[] { args });
		} finally {
			// Restored in finally so later tests write to the real console even when the entry
			// point throws.
			Console.SetOut(console);
			printed = output.ToString();
		}
	}
	private void AssertBadInput(params string[] args) {
		string printed;
		Assert.Equal(2, Run(out printed, args));
		Assert.Equal("", printed);
	}

	[Fact]
	public void EitherMapWithNoGameWindowAsksToOpenTheGame() {
		foreach (string name in new[] { "Cypress Terrace Estate - Clear Edges.omlmap", SnowDay }) {
			string printed;
			Assert.Equal(0, Run(out printed, Map(folder, name)));
			Assert.Equal("open-game" + Environment.NewLine, printed);
		}
	}

	[Fact]
	public void BadInputExitsWithTwoAndPrintsNothing() {
		string map = Map(folder, SnowDay);
		AssertBadInput();
		// Rejected in turn: no arguments, two, a wrong name, a missing folder, a folder with a
		// colon, a path with "..", a relative name and a symlink.
		AssertBadInput(map, map);
		AssertBadInput(Map(folder, "Other.omlmap"));
		AssertBadInput(Path.Combine(folder, "missing", SnowDay));
		AssertBadInput(Map(Path.Combine(folder, "a:b"), SnowDay));
		Directory.CreateDirectory(Path.Combine(folder, "sub"));
		AssertBadInput(Path.Combine(folder, "sub", "..", SnowDay));
		string start = Environment.CurrentDirectory;
		Environment.CurrentDirectory = folder;
		try {
			AssertBadInput(SnowDay);
		} finally {
			Environment.CurrentDirectory = start;
		}
		string link = Path.Combine(folder, "link", SnowDay);
		Directory.CreateDirectory(Path.GetDirectoryName(link));
		// Needs a Unix-like system with ln on the path.
		Process.Start("ln", "-s \"" + map + "\" \"" + link + "\"").WaitForExit();
		// File.Exists follows the link, confirming it reaches the map.
		Assert.True(File.Exists(link));
		AssertBadInput(link);
	}
}
