// The start: builds the scene over the save folder (--save DIR, or PUGS_SAVE, or ./save) and
// reads commands, one a line, from standard input. See README.md for the commands.
using System;
using System.IO;

public static class Program
{
	public static int Main(string[] args)
	{
		string folder = Environment.GetEnvironmentVariable("PUGS_SAVE") ?? Path.Combine(Directory.GetCurrentDirectory(), "save");
		for (int i = 0; i + 1 < args.Length; i++)
			if (args[i] == "--save") folder = args[i + 1];
		Console.WriteLine("save: " + folder);
		Scene scene = Scene.Load(folder);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			if (!scene.Execute(line, Console.Out)) return 0;
		}
		scene.Quit();
		return 0;
	}
}
