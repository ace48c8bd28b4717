/*
 * Holds one planet size record (physical type, stellar size, normal and domed capacity limits, a
 * constructed flag and a special ability ID) and moves it to and from PlanetSize.txt. ReadFile
 * opens the file through ModData and skips to the data. It then keeps creating instances and
 * handing them the shared line list and cursor through the inherited ReadData; ParseLine maps each
 * lowercased key to a field. Write emits the same keys in the form ParseLine accepts. Validate
 * checks the sections selected by a bit mask, and Clone builds a field-by-field copy.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;

namespace Se5Editor
{
	/// <summary>
	/// Summary description for PlanetSize
	/// </summary>
	public class PlanetSize : ModData
	{
		/// <summary>
		/// File name passed to both ModData.OpenFileData and ModData.ReportReadErrors, so errors
		/// are reported against the file that was read.
		/// </summary>
		public const string BASE_FILE_PATH = "PlanetSize.txt";

		// editor only!!!

		public static ModDataFileInfo s_itemsFileInfo;

		private string m_name;
		private string m_physicalType;
		private string m_stellarSize;
		private int m_maxPopulation;
		private int m_maxFacilitySpace;
		private int m_maxCargoSpace;
		private int m_maxSupplyStorage;
		private int m_maxOrdnanceStorage;
		private int m_domedMaxPopulation;
		private int m_domedMaxFacilitySpace;
		private int m_domedMaxCargoSpace;
		private int m_domedMaxSupplyStorage;
		private int m_domedMaxOrdnanceStorage;
		/// <summary>
		/// Parsed with Convert.ToBoolean and written back as True or False, so a written file reads
		/// back to the same value.
		/// </summary>
		private bool m_constructed;
		private int m_specialAbilityID;


		// Enums
		public enum ValidateSections
		{
			/// <summary>
			/// Bit flags tested with a bitwise AND in Validate; VALIDATE_ALL sets all sixteen low
			/// bits, so it includes VALIDATE_GENERAL.
			/// </summary>
			VALIDATE_GENERAL					= 0x0001,
			VALIDATE_ALL						= 0xFFFF,
		};

		// Functions
		public PlanetSize()
		{
		
		}

		// data access
		public string PhysicalType
		{
			get { return m_physicalType; }
			set { m_physicalType = value; }
		}
		public string StellarSize
		{
			get { return m_stellarSize; }
			set { m_stellarSize = value; }
		}
		public int MaxPopulation
		{
			get { return m_maxPopulation; }
			set 
			{ 
				m_maxPopulation = value; 
			}
		}
		public int MaxFacilitySpace
		{
			get { return m_maxFacilitySpace; }
			set
			{ 
				m_maxFacilitySpace = value; 
			}
		}
		public int MaxCargoSpace
		{
			get { return m_maxCargoSpace; }
			set
			{  
				m_maxCargoSpace = value; 
			}
		}
		public int MaxSupplyStorage
		{
			get { return m_maxSupplyStorage; }
			set
			{
				m_maxSupplyStorage = value; 
			}
		}
		public int MaxOrdnanceStorage
		{
			get { return m_maxOrdnanceStorage; }
			set
			{
				m_maxOrdnanceStorage = value; 
			}
		}
		public int DomedMaxPopulation
		{
			get { return m_domedMaxPopulation; }
			set 
			{ 
				m_domedMaxPopulation = value; 
			}
		}
		public int DomedMaxFacilitySpace
		{
			get { return m_domedMaxFacilitySpace; }
			set
			{ 
				m_domedMaxFacilitySpace = value; 
			}
		}
		public int DomedMaxCargoSpace
		{
			get { return m_domedMaxCargoSpace; }
			set
			{  
				m_domedMaxCargoSpace = value; 
			}
		}
		public int DomedMaxSupplyStorage
		{
			get { return m_domedMaxSupplyStorage; }
			set
			{
				m_domedMaxSupplyStorage = value; 
			}
		}
		public int DomedMaxOrdnanceStorage
		{
			get { return m_domedMaxOrdnanceStorage; }
			set
			{
				m_domedMaxOrdnanceStorage = value; 
			}
		}
		public bool Constructed
		{
			get { return m_constructed; }
			set
			{
				m_constructed = value; 
			}
		}
		public int SpecialAbilityID
		{
			get { return m_specialAbilityID; }
			set
			{
				m_specialAbilityID = value;
			}
		}

		#region ModData overrides

		public override int VALIDATE_ALL_SECTIONS
		{
			get { return (int)ValidateSections.VALIDATE_ALL; }
		}

		#endregion

		public override string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		/// <summary>
		/// itemList is assigned before anything can fail, so callers get an empty list along with
		/// false when the file cannot be opened.
		/// </summary>
		public static bool ReadFile(out ArrayList itemList)
		{
			itemList = new ArrayList();

			StringCollection fileData;
			if(!ModData.OpenFileData(BASE_FILE_PATH, out fileData))
			{
				return false;
			}

			int currentLine;
			MoveToStartOfData(fileData, out currentLine);

			int elementID = 0;
			// The loop ends only when currentLine reaches the line count, so it depends on
			// ReadData moving the cursor forward.
			while (currentLine < fileData.Count)
			{
				PlanetSize current = new PlanetSize();
				
				// Only records that ReadData accepts get an ID, so IDs stay contiguous: if the
				// first and third records succeed and the second fails, they get 0 and 1.
				if (current.ReadData(fileData, ref currentLine, elementID))
				{
					itemList.Add(current);
					++elementID;
				}
			}


			// s_fileInfo is shared base-class state, so it is copied here once the loop has
			// finished reading this file.
			s_itemsFileInfo = ModData.s_fileInfo;

			return ModData.ReportReadErrors(BASE_FILE_PATH);
		}

		#region ModData overrides


		protected override bool ParseLine(string key, string val, int currentLine)
		{
			// Lowercasing lets the mixed-case keys written by Write, such as "Max Population",
			// match the lowercase case labels below.
			key = key.ToLower();

			if (key.Equals("name"))
			{
				// Only the first name key in a record is taken; a second one returns false to the
				// caller and leaves the existing name in place.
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
			else 
			{
				switch (key)
				{
					case "physical type": PhysicalType = val; break;
					case "stellar size": StellarSize = val; break;
					// Non-numeric text makes Convert.ToInt32 throw, and nothing in this method
					// catches it.
					case "max population": MaxPopulation = Convert.ToInt32(val); break;
					case "max facility space": MaxFacilitySpace = Convert.ToInt32(val); break;
					case "max cargo space": MaxCargoSpace = Convert.ToInt32(val); break;
					case "max supply storage": MaxSupplyStorage = Convert.ToInt32(val); break;
					case "max ordnance storage": MaxOrdnanceStorage = Convert.ToInt32(val); break;
					case "domed max population": DomedMaxPopulation = Convert.ToInt32(val); break;
					case "domed max facility space": DomedMaxFacilitySpace = Convert.ToInt32(val); break;
					case "domed max cargo space": DomedMaxCargoSpace = Convert.ToInt32(val); break;
					case "domed max supply storage": DomedMaxSupplyStorage = Convert.ToInt32(val); break;
					case "domed max ordnance storage": DomedMaxOrdnanceStorage = Convert.ToInt32(val); break;
					case "constructed": Constructed = Convert.ToBoolean(val.ToLower()); break;
					case "special ability id": SpecialAbilityID = Convert.ToInt32(val); break;
					default: s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": unknown key '" + key + "'");
						break;
				}
			}

			return true;
		}
		#endregion

		/// <summary>
		/// Keys are written in a fixed order, and the trailing empty line separates this record
		/// from the next one in the file.
		/// </summary>
		public void Write(StreamWriter sw)
		{
			WriteLine(sw, GetKeyString("Name") + Name);
			WriteLine(sw, GetKeyString("Physical Type") + PhysicalType);
			WriteLine(sw, GetKeyString("Stellar Size") + StellarSize);
			WriteLine(sw, GetKeyString("Max Population") + MaxPopulation);
			WriteLine(sw, GetKeyString("Max Facility Space") + MaxFacilitySpace);
			WriteLine(sw, GetKeyString("Max Cargo Space") + MaxCargoSpace);
			WriteLine(sw, GetKeyString("Max Supply Storage") + MaxSupplyStorage);
			WriteLine(sw, GetKeyString("Max Ordnance Storage") + MaxOrdnanceStorage);
			WriteLine(sw, GetKeyString("Domed Max Population") + DomedMaxPopulation);
			WriteLine(sw, GetKeyString("Domed Max Facility Space") + DomedMaxFacilitySpace);
			WriteLine(sw, GetKeyString("Domed Max Cargo Space") + DomedMaxCargoSpace);
			WriteLine(sw, GetKeyString("Domed Max Supply Storage") + DomedMaxSupplyStorage);
			WriteLine(sw, GetKeyString("Domed Max Ordnance Storage") + DomedMaxOrdnanceStorage);
			WriteLine(sw, GetKeyString("Constructed") + (Constructed ? "True" : "False"));
			WriteLine(sw, GetKeyString("Special Ability ID") + SpecialAbilityID);
			WriteLine(sw, "");
		}

		public override bool Validate(int sections)
		{
			// Clearing first means m_errors holds only the findings of this call.
			m_errors.Clear();

			// A mask of 1 or 0xFFFF runs the name check. A mask of 0 skips it, so the method
			// returns true.
			if((sections & (int)ValidateSections.VALIDATE_GENERAL) > 0)
			{
				if(Name == null || Name.Length == 0)
				{
					m_errors.Add("Name is empty");
				}
			}

			// The result is false exactly when at least one check added an error.
			if(m_errors.Count > 0)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// A new instance is built and each field below is assigned directly from this one.
		/// </summary>
		public PlanetSize Clone()
		{
			PlanetSize cloneObj = new PlanetSize();
			cloneObj.m_physicalType = this.m_physicalType;
			cloneObj.m_stellarSize = this.m_stellarSize;
			cloneObj.m_maxPopulation = this.m_maxPopulation;
			cloneObj.m_maxFacilitySpace = this.m_maxFacilitySpace;
			cloneObj.m_maxCargoSpace = this.m_maxCargoSpace;
			cloneObj.m_maxSupplyStorage = this.m_maxSupplyStorage;
			cloneObj.m_maxOrdnanceStorage = this.m_maxOrdnanceStorage;
			cloneObj.m_domedMaxPopulation = this.m_domedMaxPopulation;
			cloneObj.m_domedMaxFacilitySpace = this.m_domedMaxFacilitySpace;
			cloneObj.m_domedMaxCargoSpace = this.m_domedMaxCargoSpace;
			cloneObj.m_domedMaxSupplyStorage = this.m_domedMaxSupplyStorage;
			cloneObj.m_domedMaxOrdnanceStorage = this.m_domedMaxOrdnanceStorage;
			cloneObj.m_constructed = this.m_constructed;
			cloneObj.m_specialAbilityID = this.m_specialAbilityID;

			return cloneObj;
		}
	}
}
