/*
 * Reads the entries of a bitmap effect file into objects of a chosen subclass. ReadEffects opens
 * the file, moves to the start of its data, then keeps creating an instance of the requested type
 * and passing it the shared line index by reference through ReadData. ParseLine keeps only the
 * name and the two type keys. The two subclasses differ only in the file name and type they pass
 * in.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Se5Editor
{
	/// <summary>
	/// A combat effect of the game's bitmap effect files: its name and two types. The other keys
	/// of an effect are not used by the editor.
	/// </summary>
	public abstract class BitmapEffect : ModData
	{
		public override string Name { get { return m_name; } set { m_name = value; } }
		public override int VALIDATE_ALL_SECTIONS { get { return 65535; } }

		public string EffectName { get { return m_name; } }
		public string EffectType { get { return m_effectType; } }
		public string SpecificType { get { return m_specificType; } }

		private string m_name = string.Empty;
		private string m_effectType = string.Empty;
		private string m_specificType = string.Empty;


		/// <summary>
		/// Reads every effect of the file in file order, each as an effectType instance.
		/// </summary>
		protected static bool ReadEffects(string baseFilePath, Type effectType, out ArrayList itemList)
		{
			itemList = new ArrayList();

			StringCollection data;
			if (!OpenFileData(baseFilePath, out data))
			{
				return false;
			}

			int currentLine;
			MoveToStartOfData(data, out currentLine);

			int fileOrder = 0;
			while (currentLine < data.Count)
			{
				BitmapEffect effect = (BitmapEffect)Activator.CreateInstance(effectType);
				// File order counts only entries that read successfully, so a failed entry leaves
				// no gap: success, failure, success gives orders 0 and 1.
				if (effect.ReadData(data, ref currentLine, fileOrder))
				{
					itemList.Add(effect);
					fileOrder++;
				}
			}

			// The result comes from ReportReadErrors, not from how many entries were read.
			return ReportReadErrors(baseFilePath);
		}


		protected override bool ParseLine(string key, string val, int currentLine)
		{
			// Lowercasing makes keys match in any case, so "Effect Type" matches too.
			key = key.ToLower();
			if (key.Equals("name"))
			{
				// A second Name line for the same entry returns false and does not overwrite the
				// first name.
				if (m_initialized)
				{
					return false;
				}
				Name = val;
				m_initialized = true;
			}
			else if (key.Equals("effect type"))
			{
				m_effectType = val;
			}
			else if (key.Equals("specific type"))
			{
				m_specificType = val;
			}

			// Unrecognised keys are accepted and ignored.
			return true;
		}
	}

	// Data/BitmapEffectsSpaceCombat.txt
	public class BitmapEffectSpaceCombat : BitmapEffect
	{
		public const string BASE_FILE_PATH = "BitmapEffectsSpaceCombat.txt";

		public static bool ReadFile(out ArrayList itemList)
		{
			return ReadEffects(BASE_FILE_PATH, typeof(BitmapEffectSpaceCombat), out itemList);
		}
	}

	// Data/BitmapEffectsGroundCombat.txt
	public class BitmapEffectGroundCombat : BitmapEffect
	{
		public const string BASE_FILE_PATH = "BitmapEffectsGroundCombat.txt";

		public static bool ReadFile(out ArrayList itemList)
		{
			return ReadEffects(BASE_FILE_PATH, typeof(BitmapEffectGroundCombat), out itemList);
		}
	}
}
