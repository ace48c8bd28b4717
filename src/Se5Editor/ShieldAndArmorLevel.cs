using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Se5Editor
{
	// Other/ShieldAndArmorLevels.txt
	public class ShieldAndArmorLevel : ModData
	{
		public const string BASE_FILE_PATH = "ShieldAndArmorLevels.txt";
		
		public enum ProtectionType
		{
			SHIELD,
			ARMOR
		}

		/// <summary>
		/// Running totals that ParseLine checks level numbers against; ReadFile resets both before
		/// each read.
		/// </summary>
		public static int s_numShields = 0;
		public static int s_numArmors = 0;

		public override string Name { get { return m_name; } set { m_name = value; } }
		public override int VALIDATE_ALL_SECTIONS { get { return 65535; } }

		public ProtectionType Type { get { return m_type; } set { m_type = value; } }
		public int DamageOrder { get { return m_damageOrder; } set { m_damageOrder = value; } }

		private string m_name = string.Empty;
		private ProtectionType m_type = ProtectionType.SHIELD;
		private int m_damageOrder = 0;


		public static bool ReadFile(out ArrayList shieldList, out ArrayList armorList)
		{
			shieldList = new ArrayList();
			armorList = new ArrayList();
			s_numShields = 0;
			s_numArmors = 0;

			StringCollection data;
			if (!OpenFileData(BASE_FILE_PATH, out data))
			{
				return false;
			}

			int currentLine;
			MoveToStartOfData(data, out currentLine);

			int fileOrder = 0;
			while (currentLine < data.Count)
			{
				ShieldAndArmorLevel sal = new ShieldAndArmorLevel();
				if (sal.ReadData(data, ref currentLine, fileOrder))
				{
					//check to see if this is a shield or armor
					if (sal.Type == ProtectionType.SHIELD)
					{
						shieldList.Add(sal);
						s_numShields++;
					}
					else
					{
						armorList.Add(sal);
						s_numArmors++;
					}

					// Only advances after a record is accepted; a rejected read still moves
					// currentLine, so the loop ends.
					fileOrder++;
				}
			}

			return ReportReadErrors(BASE_FILE_PATH);
		}

		protected override bool ParseLine(string key, string val, int currentLine)
		{
			// Lowercased so the match is case-insensitive; the error messages also show the
			// lowercased key.
			key = key.ToLower();
			if (key.StartsWith("shield level"))
			{
				if (!m_initialized)
				{
					//make sure the next shield level number matches the number the previous of shields
					//if it doesn't then there was a problem with a prior save
					string keyPattern = @"^\s*shield level\s+(\d+)\s+name";
					Match match = Regex.Match(key, keyPattern);
					if (match.Success)
					{
						// File numbers start at 1, so "shield level 3 name" becomes index 2 and
						// must equal the count already read.
						int levelNumber = Convert.ToInt32(match.Groups[1].Value) - 1;	//Levels are saved base 1
						// A gap or repeat in the numbering is reported and the entry stays
						// unnamed, instead of shifting later levels.
						if (levelNumber == s_numShields)
						{
							Name = val;
							Type = ProtectionType.SHIELD;
							DamageOrder = levelNumber + 1;

							m_initialized = true;
						}
						else
						{
							ModData.s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": Cannot add " + key + " - number out of sync");
						}
					}
				}
				else
				{
					// A second "name" key means the next entry has begun, so returning false ends
					// this record there.
					return false;
				}
			}
			else if (key.StartsWith("armor level"))
			{
				if (!m_initialized)
				{
					//make sure the next armor level number matches the number the previous of armors
					//if it doesn't then there was a problem with a prior save
					string keyPattern = @"^\s*armor level\s+(\d+)\s+name";
					Match match = Regex.Match(key, keyPattern);
					if (match.Success)
					{
						// Same base-1 conversion as shields, checked against the armor count,
						// which is kept separate.
						int levelNumber = Convert.ToInt32(match.Groups[1].Value) - 1;
						if (levelNumber == s_numArmors)
						{
							Name = val;
							Type = ProtectionType.ARMOR;
							DamageOrder = levelNumber + 1;

							m_initialized = true;
						}
						else
						{
							ModData.s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": Cannot add " + key + " - number out of sync");
						}
					}
				}
				else
				{
					return false;
				}
			}
			else if (key.StartsWith("number of"))
			{
				//*** doesn't do anything ***
			}
			else
			{
				// Unknown keys are only logged, so the record still parses and is kept.
				ModData.s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": unknown key '" + key + "'");
			}

			return true;
		}
	}
}
