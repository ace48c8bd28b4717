/*
 * Loads each ground-combat facility X-file class entry from
 * Combat_Ground_Facility_XFileClasses.txt into a list. ReadFile opens the data, skips to where the
 * entries start, then keeps making fresh instances whose inherited ReadData reads from the shared
 * line cursor. ParseLine keeps only the first Name key per instance. Read errors are reported
 * once, after the whole file is read.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace Se5Editor
{
	// Data/Combat_Ground_Facility_XFileClasses.txt
	public class CombatGroundFacilityXFileClass : ModData
	{
		public const string BASE_FILE_PATH = "Combat_Ground_Facility_XFileClasses.txt";

		public override string Name { get { return m_name; } set { m_name = value; } }
		public override int VALIDATE_ALL_SECTIONS { get { return 65535; } }

		private string m_name = string.Empty;


		public CombatGroundFacilityXFileClass()
		{
		}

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
				CombatGroundFacilityXFileClass xFileClass = new CombatGroundFacilityXFileClass();
				// Only entries that read successfully are kept and counted, so fileOrder numbers
				// accepted entries without gaps; the loop ends only because ReadData moves
				// currentLine forward.
				if (xFileClass.ReadData(data, ref currentLine, fileOrder))
				{
					itemList.Add(xFileClass);
					fileOrder++;
				}
			}

			return ReportReadErrors(BASE_FILE_PATH);
		}


		protected override bool ParseLine(string key, string val, int currentLine)
		{
			if (key.Equals("Name"))
			{
				// A second Name on an initialized instance returns false; every other key, known
				// or not, returns true and is ignored.
				if (!m_initialized)
				{
					Name = val;

					m_initialized = true;
				}
				else
				{
					return false;
				}
			}

			return true;
		}
	}
}
