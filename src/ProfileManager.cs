/*
 * Keeps every profile in memory as one flat list of strings, eight per profile, so profile i
 * occupies entries 8i to 8i+7. The static constructor loads the list once from ./Profile/Rom.txt,
 * and it is written back only when SaveProfile is called. Each getter parses one field at a fixed
 * offset inside a block, and each setter overwrites that field in text form. AddProfile and
 * RemoveProfile change the list eight entries at a time, so the count stays a multiple of 8.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace _5genSearch
{
	/// <summary>
	/// Profiles are stored as blocks of 8 lines: trainer name, ROM code, language code, TID, SID,
	/// shiny charm, link, N flag.
	/// </summary>
	public static class ProfileManager
	{
		/// <summary>
		/// Its length is a multiple of 8 because it starts empty or from a file that passed the
		/// checks below, and only whole blocks are added or removed afterwards.
		/// </summary>
		private static List<string> baseData;

		static ProfileManager()
		{
			if (!Directory.Exists("./Profile"))
			{
				Directory.CreateDirectory("./Profile");
			}
			baseData = new List<string>();
			// With no file there are no profiles; SaveProfile creates the file on its first call.
			if (!File.Exists("./Profile/Rom.txt"))
			{
				return;
			}
			string[] lines = File.ReadAllLines("./Profile/Rom.txt");
			// A file that is short or not a multiple of 8 lines is ignored entirely and the list
			// starts empty, so a later save replaces it.
			if (lines.Length < 8)
			{
				return;
			}
			if (lines.Length % 8 != 0)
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
			// Replaces the whole file with the current list, so saving with no profiles writes an
			// empty file.
			File.WriteAllLines("./Profile/Rom.txt", baseData.ToArray());
		}

		public static int GetProfileCount()
		{
			// Integer division of the line count, e.g. 24 lines give 3 profiles.
			return baseData.Count / 8;
		}

		public static string[] GetProfileNameList()
		{
			string[] names = new string[GetProfileCount()];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = GetTrainerName(i);
			}
			return names;
		}

		/// <summary>
		/// Appends the fields in the order the getters read them, with the enums as their int
		/// values and the flags as "True" or "False"; the new profile's index equals the profile
		/// count before the call.
		/// </summary>
		public static void AddProfile(string name, ROM rom, CountryCode language, uint omoteId, uint uraId, bool shinyCharm, bool link, bool npoke)
		{
			baseData.Add(name);
			baseData.Add(((int)rom).ToString());
			baseData.Add(((int)language).ToString());
			baseData.Add(omoteId.ToString());
			baseData.Add(uraId.ToString());
			baseData.Add(shinyCharm.ToString());
			baseData.Add(link.ToString());
			baseData.Add(npoke.ToString());
		}

		public static void SetProfile(string name, ROM rom, CountryCode language, uint omoteId, uint uraId, bool shinyCharm, bool link, bool npoke, int index)
		{
			// Each setter checks the index on its own, so an index outside the list makes all
			// eight calls do nothing.
			SetTrainerName(name, index);
			SetVersion(rom, index);
			SetLanguage(language, index);
			SetOmoteID(omoteId, index);
			SetUraID(uraId, index);
			SetEnabledShinyCharm(shinyCharm, index);
			SetEnabledLink(link, index);
			SetEnabledNpoke(npoke, index);
		}

		public static void RemoveProfile(int index)
		{
			// Removing at the same offset eight times deletes the whole block, since later lines
			// shift down each time.
			int offset = index * 8;
			// There is no range check here; List.RemoveAt throws ArgumentOutOfRangeException when
			// offset is outside the list. For example, index 1 removes entries 8 to 15.
			for (int i = 0; i < 8; i++)
			{
				baseData.RemoveAt(offset);
			}
		}

		public static string GetTrainerName(int index)
		{
			int offset = index * 8;
			// An index outside the list (a negative one included) reads as no profile.
			if (offset < 0 || baseData.Count <= offset)
			{
				return "";
			}
			return baseData[offset];
		}

		public static void SetTrainerName(string name, int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return;
			}
			baseData[offset] = name;
		}

		public static ROM GetVersion(int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return ROM.B1JP;
			}
			// Since the count is a multiple of 8, an offset inside the list means offset + 7 is
			// too, so one check covers every field. int.Parse throws FormatException on a
			// non-numeric line, and the cast accepts any int.
			return (ROM)int.Parse(baseData[offset + 1]);
		}

		public static void SetVersion(ROM rom, int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return;
			}
			baseData[offset + 1] = ((int)rom).ToString();
		}

		public static CountryCode GetLanguage(int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return CountryCode.JP;
			}
			return (CountryCode)int.Parse(baseData[offset + 2]);
		}

		public static void SetLanguage(CountryCode language, int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return;
			}
			baseData[offset + 2] = ((int)language).ToString();
		}

		public static uint GetOmoteID(int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return 0u;
			}
			// The field at offset 3 is the ID that AddProfile stored as its fourth argument, so
			// "12345" reads back as 12345u.
			return uint.Parse(baseData[offset + 3]);
		}

		public static void SetOmoteID(uint omoteId, int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return;
			}
			baseData[offset + 3] = omoteId.ToString();
		}

		public static uint GetUraID(int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return 0u;
			}
			return uint.Parse(baseData[offset + 4]);
		}

		public static void SetUraID(uint uraId, int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return;
			}
			baseData[offset + 4] = uraId.ToString();
		}

		public static bool GetEnabledShinyCharm(int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return false;
			}
			// Flags are written as "True" or "False"; bool.Parse ignores case.
			return bool.Parse(baseData[offset + 5]);
		}

		public static void SetEnabledShinyCharm(bool shinyCharm, int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return;
			}
			baseData[offset + 5] = shinyCharm.ToString();
		}

		public static bool GetEnabledLink(int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return false;
			}
			return bool.Parse(baseData[offset + 6]);
		}

		public static void SetEnabledLink(bool link, int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return;
			}
			baseData[offset + 6] = link.ToString();
		}

		public static bool GetEnabledNpoke(int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return false;
			}
			return bool.Parse(baseData[offset + 7]);
		}

		public static void SetEnabledNpoke(bool npoke, int index)
		{
			int offset = index * 8;
			if (offset < 0 || baseData.Count <= offset)
			{
				return;
			}
			baseData[offset + 7] = npoke.ToString();
		}
	}
}
