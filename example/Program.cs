/*
 * Builds both sheets with Init before any lookup, then prints, for each argument, the scene row
 * holding that id or else the first text row with it.
 */
using System;
using DataTypes;

/// <summary>
/// Loads both tables and prints the row for each id given on the command line.
/// </summary>
class Program
{
	static void Main(string[] args)
	{
		var scenes = new SheetScenes();
		scenes.Init();
		var lang = new SheetLang();
		lang.Init();

		foreach (string id in args)
		{
			// Scenes are checked first, so an id found in both tables prints only as a scene.
			if (scenes.ContainsKey(id))
			{
				Scenes scene = scenes[id];
				Console.WriteLine("scene " + scene.id + ": unlock " + scene.unlock + ", type " + scene.type);
				continue;
			}
			Lang text = null;
			foreach (Lang row in lang)
			{
				if (row.id == id)
				{
					text = row;
					break;
				}
			}
			if (text != null)
				Console.WriteLine("text " + text.id + ": " + string.Join(" | ", text.value, text.en, text.fr, text.de, text.nl));
			else
				Console.WriteLine("nothing has the id " + id);
		}

		Console.WriteLine("random scene: " + scenes.Random().id);
		Console.WriteLine("puzzle_1 unlocks at " + scenes.puzzle_1.unlock + " stars");
		Console.WriteLine("ho11_frog in English: " + lang.ho11_frog.en);
	}
}
