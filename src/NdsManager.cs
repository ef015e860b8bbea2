/*
 * Keeps NDS profiles in memory as one flat list of strings, nine lines per profile: the name, the
 * NdsCode as an integer, six MAC address values and an option string. The static constructor loads
 * ./Profile/Nds.txt. It keeps an empty list when the file is missing, shorter than nine lines, or
 * not a multiple of nine lines long. SaveProfile writes the list back, so changes made by the
 * other methods are lost unless it is called. Every accessor finds a profile at offset index * 9.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace _5genSearch
{
	public static class NdsManager
	{
		private static List<string> baseData;

		static NdsManager()
		{
			if (!Directory.Exists("./Profile"))
			{
				Directory.CreateDirectory("./Profile");
			}
			baseData = new List<string>();
			if (!File.Exists("./Profile/Nds.txt"))
			{
				return;
			}
			string[] lines = File.ReadAllLines("./Profile/Nds.txt");
			if (lines.Length < 9)
			{
				return;
			}
			if (lines.Length % 9 != 0)
			{
				return;
			}
			baseData = lines.ToList();
		}

		public static void SaveProfile()
		{
			if (!Directory.Exists("./Profile"))
			{
				Directory.CreateDirectory("./Profile");
			}
			File.WriteAllLines("./Profile/Nds.txt", baseData.ToArray());
		}

		public static int GetProfileCount()
		{
			return baseData.Count / 9;
		}

		public static string[] GetProfileNameList()
		{
			string[] names = new string[GetProfileCount()];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = GetNdsName(i);
			}
			return names;
		}

		public static void AddProfile(string name, NdsCode nds, uint[] macAddress, string option)
		{
			baseData.Add(name);
			baseData.Add(((int)nds).ToString());
			// Takes exactly the first six values; GetRange throws if the array holds fewer than
			// six.
			baseData.AddRange(macAddress.Select((uint a) => a.ToString()).ToList().GetRange(0, 6));
			baseData.Add(option);
		}

		public static void SetProfile(string name, NdsCode nds, uint[] macAddress, string option, int index)
		{
			SetNdsName(name, index);
			SetVersion(nds, index);
			SetMacAddress(macAddress, index);
			SetOption(option, index);
		}

		public static void RemoveProfile(int index)
		{
			// Removing at the same offset nine times deletes the whole record, because later lines
			// shift down each time. Later profiles then move down by one index.
			int offset = index * 9;
			for (int i = 0; i < 9; i++)
			{
				baseData.RemoveAt(offset);
			}
		}

		public static string GetNdsName(int index)
		{
			int offset = index * 9;
			// An empty list, or one shorter than the offset, yields the field's default, here an
			// empty name; the other accessors follow the same pattern.
			if (baseData.Count < offset || baseData.Count == 0)
			{
				return "";
			}
			return baseData[offset];
		}

		public static void SetNdsName(string name, int index)
		{
			int offset = index * 9;
			if (baseData.Count < offset || baseData.Count == 0)
			{
				return;
			}
			baseData[offset] = name;
		}

		public static NdsCode GetVersion(int index)
		{
			int offset = index * 9;
			if (baseData.Count < offset || baseData.Count == 0)
			{
				return NdsCode.NDS;
			}
			return (NdsCode)int.Parse(baseData[offset + 1]);
		}

		public static void SetVersion(NdsCode rom, int index)
		{
			int offset = index * 9;
			if (baseData.Count < offset || baseData.Count == 0)
			{
				return;
			}
			baseData[offset + 1] = ((int)rom).ToString();
		}

		public static uint[] GetMacAddress(int index)
		{
			int offset = index * 9;
			if (baseData.Count < offset || baseData.Count == 0)
			{
				// Default MAC address returned when there is no such profile.
				return new uint[6] { 0u, 17u, 34u, 136u, 34u, 119u };
			}
			uint[] macAddress = new uint[6];
			for (int i = 0; i < 6; i++)
			{
				macAddress[i] = uint.Parse(baseData[offset + 2 + i]);
			}
			return macAddress;
		}

		public static void SetMacAddress(uint[] macAddress, int index)
		{
			int offset = index * 9;
			// Arrays shorter than six values are ignored, leaving the stored address unchanged.
			if (baseData.Count < offset || baseData.Count == 0 || macAddress.Length < 6)
			{
				return;
			}
			for (int i = 0; i < 6; i++)
			{
				baseData[offset + 2 + i] = ((int)macAddress[i]).ToString();
			}
		}

		public static string GetOption(int index)
		{
			int offset = index * 9;
			if (baseData.Count < offset || baseData.Count == 0)
			{
				return "";
			}
			return baseData[offset + 8];
		}

		public static void SetOption(string option, int index)
		{
			int offset = index * 9;
			if (baseData.Count < offset || baseData.Count == 0)
			{
				return;
			}
			baseData[offset + 8] = option;
		}
	}
}
