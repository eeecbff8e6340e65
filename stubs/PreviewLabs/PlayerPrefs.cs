// A small working replacement for the PreviewLabs PlayerPrefs asset, which NuGet does not serve.
// Values are held in memory; Flush writes them all to a file in the working folder, and the first
// use loads that file, so what was flushed survives a restart.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PreviewLabs;

public static class PlayerPrefs {

	const string FileName = "playerprefs.txt";

	static Dictionary<string, int> values;

	// Each line of the file is key=value.
	static Dictionary<string, int> Values {
		get {
			if (values == null) {
				values = new Dictionary<string, int> ();
				if (File.Exists (FileName)) {
					foreach (string line in File.ReadAllLines (FileName)) {
						int cut = line.LastIndexOf ('=');
						values[line.Substring (0, cut)] = int.Parse (line.Substring (cut + 1));
					}
				}
			}
			return values;
		}
	}

	public static void SetInt (string key, int value) {
		Values[key] = value;
	}

	public static int GetInt (string key, int defaultValue) {
		int value;
		return Values.TryGetValue (key, out value) ? value : defaultValue;
	}

	// A bool is kept as 1 or 0.
	public static void SetBool (string key, bool value) {
		SetInt (key, value ? 1 : 0);
	}

	public static bool GetBool (string key, bool defaultValue) {
		return GetInt (key, defaultValue ? 1 : 0) == 1;
	}

	public static void Flush () {
		File.WriteAllLines (FileName, Values.Select (pair => pair.Key + "=" + pair.Value));
	}

	// For the tests to start clean.
	public static void DeleteAll () {
		values = new Dictionary<string, int> ();
	}
}
