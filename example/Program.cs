using System;
using UnityEngine;

/// <summary>
/// Console host: plays the menus on the engine stand-in, one command a line from standard input.
/// </summary>
public static class Program
{
	public static void Main()
	{
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Three pieces at most, so "pref winner PC wins" keeps "PC wins" as one value.
			string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			try
			{
				switch (words[0])
				{
					case "screen":
						Screen.width = int.Parse(words[1]);
						Screen.height = int.Parse(words[2]);
						break;
					case "pref":
						if (int.TryParse(words[2], out int number))
						{
							PlayerPrefs.SetInt(words[1], number);
						}
						else
						{
							PlayerPrefs.SetString(words[1], words[2]);
						}
						break;
					case "load" when words[1] == "MainMenu":
						Engine.Load(new MainMenu());
						break;
					case "load" when words[1] == "EndMenu":
						Engine.Load(new EndMenu());
						break;
					case "wait":
						Engine.Wait(int.Parse(words[1]));
						break;
					case "click":
						Engine.Click(float.Parse(words[1]), float.Parse(words[2]));
						break;
					case "key" when words[1] == "Escape":
						Engine.KeyUp(KeyCode.Escape);
						break;
					default:
						throw new FormatException();
				}
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
			{
				Console.Error.WriteLine("unknown command: " + line);
			}
		}
	}
}
