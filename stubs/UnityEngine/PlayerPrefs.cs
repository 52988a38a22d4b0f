// Stand-in for the Unity engine's PlayerPrefs: whole numbers by key, kept in the file PlayerPrefs.txt
// in the current folder, one "key=value" a line, so saved levels, cars and points survive a restart.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, int>();
				if (File.Exists(FileName))
				{
					foreach (var line in File.ReadAllLines(FileName))
					{
						var pair = line.Split('=');
						values[pair[0]] = int.Parse(pair[1]);
					}
				}
			}
			return values;
		}

		/// <summary>
		/// 0 for a key never set.
		/// </summary>
		public static int GetInt(string key)
		{
			int value;
			return Values().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			Values().Clear();
			Save();
		}

		static void Save()
		{
			File.WriteAllLines(FileName, values.Select(v => v.Key + "=" + v.Value));
		}
	}
}
