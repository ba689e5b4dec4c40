/*
 * Loads font files by name and style and caches the parsed fonts. GetFont looks in a dictionary
 * keyed by FontDescriptor. On a miss, LoadFont builds a lowercase search string and FindFontFile
 * scores every value name under the Windows fonts registry key against its words to pick a file
 * name. That file is read whole from the system Fonts folder into a FontReader and wrapped in a
 * TrueTypeFont.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

internal class FontLoader
{
	public FontLoader()
	{
		this.cache = new Dictionary<FontDescriptor, OpenTypeFont>();
	}

	internal OpenTypeFont GetFont(FontDescriptor descriptor)
	{
		string name = descriptor.Name;
		FontStyle style = descriptor.Style;
		OpenTypeFont font;
		if (!this.cache.TryGetValue(descriptor, out font))
		{
			font = this.LoadFont(name, style);
			// Each descriptor is loaded only once; later calls return the same instance.
			this.cache[descriptor] = font;
		}
		return font;
	}

	internal TrueTypeFont LoadFont(string name, FontStyle style)
	{
		if (string.IsNullOrEmpty(name))
		{
			name = "Arial";
		}
		// For example, "Times New Roman" with Bold|Italic becomes "times new roman,bold,italic".
		name = name.ToLower();
		if ((style & FontStyle.Bold) == FontStyle.Bold)
		{
			name += ",bold";
		}
		if ((style & FontStyle.Italic) == FontStyle.Italic)
		{
			name += ",italic";
		}
		string path = Path.Combine(this.fontsFolder, this.FindFontFile(name));
		string fullPath = Path.GetFullPath(path);
		FontReader reader = new FontReader(File.ReadAllBytes(fullPath));
		return new TrueTypeFont(reader);
	}

	internal string FindFontFile(string fontName)
	{
		fontName = fontName.ToLower();
		string[] words = fontName.Split(new string[]
		{
			" ",
			",",
			"(",
			")"
		}, StringSplitOptions.RemoveEmptyEntries);
		string[] valueNames = Registry.LocalMachine.OpenSubKey(FontLoader.FontsRegistryKey).GetValueNames();
		string result = "arial.ttf";
		int bestScore = 0;
		foreach (string valueName in valueNames)
		{
			string lowerName = valueName.ToLower();
			int score = 0;
			foreach (string word in words)
			{
				if (lowerName.Contains(word))
				{
					score++;
				}
				// Doubling after every word weights earlier words more. For words a, b, c,
				// matching only a gives 2, 4, 8; matching only c gives 0, 0, 2; matching all three
				// gives 2, 6, 14.
				score *= 2;
			}
			// Strict greater-than keeps the first of tied entries. If no word matches anywhere,
			// "arial.ttf" is kept.
			if (score > bestScore)
			{
				bestScore = score;
				result = (string)Registry.LocalMachine.OpenSubKey(FontLoader.FontsRegistryKey).GetValue(valueName);
			}
		}
		return result;
	}

	private const string FontsRegistryKey = "Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts";

	private readonly Dictionary<FontDescriptor, OpenTypeFont> cache;

	/// <summary>
	/// The Fonts folder that sits beside the system directory.
	/// </summary>
	private readonly string fontsFolder = Path.Combine(Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.System)).FullName, "Fonts");
}
