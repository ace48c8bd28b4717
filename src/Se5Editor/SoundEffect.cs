using System;
using System.Collections;
using System.Collections.Specialized;

namespace Se5Editor
{
	// Data/SoundEffects.txt
	public class SoundEffect : ModData
	{
		public const string BASE_FILE_PATH = "SoundEffects.txt";

		public override string Name { get { return m_name; } set { m_name = value; } }
		public override int VALIDATE_ALL_SECTIONS { get { return 65535; } }

		public string SoundEffectName { get { return m_name; } }

		private string m_name = string.Empty;


		public SoundEffect()
		{
		}

		/// <summary>
		/// Reads every sound effect in file order, for the SoundEffectName group.
		/// </summary>
		public static bool ReadFile(out ArrayList itemList)
		{
			itemList = new ArrayList();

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
				SoundEffect effect = new SoundEffect();
				if (effect.ReadData(data, ref currentLine, fileOrder))
				{
					itemList.Add(effect);
					fileOrder++;
				}
			}

			return ReportReadErrors(BASE_FILE_PATH);
		}


		/// <summary>
		/// Only the name is kept; the other keys of a sound effect are not used by the editor.
		/// </summary>
		protected override bool ParseLine(string key, string val, int currentLine)
		{
			if (key.ToLower().Equals("name"))
			{
				if (m_initialized)
				{
					return false;
				}
				Name = val;
				m_initialized = true;
			}

			return true;
		}
	}
}
