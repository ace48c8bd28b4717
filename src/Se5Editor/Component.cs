/*
 * Loads, edits, checks and saves component records from a mod's component data file, one record
 * per Component. ReadFile opens the file through ModData helpers, builds one Component per record
 * in file order, computes its dependencies and keeps the shared file info (read errors and comment
 * lines) in s_componentFileInfo. ParseLine maps each lower-cased key onto a field, handing
 * requirement, ability and weapon keys to their own parsers. Write emits the same keys back in a
 * fixed order. Validate fills m_errors for the sections selected by a ValidateSections bitmask,
 * and Clone builds an independent copy of the lists.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;

namespace Se5Editor
{
	/// <summary>
	/// Summary description for Component.
	/// </summary>
	public class Component : ModData, IRequirementsOwner, IAbilitiesOwner, IUnlockable
	{
		#region public methods

		/// <summary>
		/// The evaluation array always gets exactly three lists, and Clone loops over three slots
		/// assuming this size.
		/// </summary>
		public Component()
		{
			m_requirementsEvaluation = new ArrayList[ 3 ];
			for ( int i = 0; i < 3; ++i )
			{
				m_requirementsEvaluation[i] = new ArrayList();
			}
		}


		/// <summary>
		/// itemList is assigned before anything can fail, so callers get an empty list rather than
		/// null even when the file cannot be opened and false is returned.
		/// </summary>
		public static bool ReadFile( out ArrayList itemList )
		{
			itemList = new ArrayList();

			StringCollection linesRead;
			if (!ModData.OpenFileData( BASE_FILE_PATH, out linesRead ))
				return false;

			int currentLine;
			ModData.MoveToStartOfData( linesRead, out currentLine );

			int fileOrder = 0;

			// Each pass relies on ReadData moving currentLine past what it consumed; records it
			// rejects are not added and do not use up a fileOrder value.
			while ( currentLine < linesRead.Count )
			{
				Component component = new Component();

				if ( component.ReadData( linesRead, ref currentLine, fileOrder ) )
				{
					// Dependencies are computed only after ReadData has finished, because they are
					// derived from the requirements parsed into the component.
					component.Dependencies = Requirement.CalculateDependencies( component );

					itemList.Add( component );

					// fileOrder counts only accepted records, so the kept components are numbered
					// 0, 1, 2 and so on with no gaps.
					++fileOrder;
				}
			}

			// ModData.s_fileInfo is shared static state that is filled while reading any file, so
			// a reference to this file's info is kept here once reading has finished.
			s_componentFileInfo = ModData.s_fileInfo;

			return ReportReadErrors( BASE_FILE_PATH );
		}

		
		#endregion // public methods

		
		#region protected  methods
		
		protected override bool ParseLine( string key, string val, int currentLine )
		{
			// Only the key is lower-cased; the value keeps its original case, so the vehicle type
			// match below is case-sensitive.
			key = key.ToLower();

			if ( key.Equals( "name" ) )
			{
				// A second Name key is refused with false instead of overwriting the first, so one
				// Component never takes on two names.
				if ( !m_initialized )
				{
					this.Name = val;
					m_initialized = true;
				}
				else
				{
					return false;
				}
			}
			else if ( key.StartsWith( "requirement" ) )
			{
				// Prefix matching catches numbered keys, and these checks run before the switch,
				// so such keys never reach it; currentLine+1 is the line number shown in error
				// messages.
				Se5Editor.Requirement.ParseLine( currentLine+1, this.Name, key, val, this, ModData.s_fileInfo.ReadErrors );
			}
			else if ( key.StartsWith( "ability" ) )
			{
				Se5Editor.Ability.ParseLine( currentLine+1, this.Name, key, val, this, ModData.s_fileInfo.ReadErrors );
			}
			else if ( key.StartsWith( "weapon" ) )
			{
				Se5Editor.WeaponInfo.ParseLine( key, val, this );
			}
			else
			{
				switch ( key )
				{
					// This key starts with "number", not "requirement", so it reaches the switch;
					// the count is not stored.
					case "number of requirements":
					{
						// discard
						break;
					}
				
					case "number of abilities":
					{
						// discard
						break;
					}

					case "description":
					{
						this.Description = val;
						break;
					}

					case "picture number":
					{
						// Convert.ToInt32 throws on text that is not a number, and the exception
						// leaves ParseLine; the PictureNumber setter also loads the matching
						// image.
						this.PictureNumber = Convert.ToInt32( val );
						break;
					}
				
					case "maximum level":
					{
						this.MaximumLevel = Convert.ToInt32( val );
						break;
					}
				
					case "tonnage space taken formula":
					{
						this.TonnageSpaceTakenFormula = val;
						break;
					}
				
					case "tonnage structure formula":
					{
						this.TonnageStructureFormula = val;
						break;
					}
				
					case "cost minerals formula":
					{
						this.CostMineralsFormula = val;
						break;
					}
				
					case "cost organics formula":
					{
						this.CostOrganicsFormula = val;
						break;
					}
				
					case "cost radioactives formula":
					{
						this.CostRadioactivesFormula = val;
						break;
					}
				
					case "supply amount used formula":
					{
						this.SupplyAmountUsedFormula = val;
						break;
					}
				
					case "ordnance amount used formula":
					{
						this.OrdnanceAmountUsedFormula = val;
						break;
					}
				
					// Values are appended, so a repeated key adds to the list rather than
					// replacing it; an empty value splits to one empty string, which is added and
					// later reported by Validate as unknown.
					case "can be placed on vehicle types":
					{
						string[] split = val.Split(new char[] { ',' } );
						for ( int i = 0; i < split.Length; ++i )
						{
							string typeString = split[i];
							// After trimming, "weapons platform" is stored as "weapon platform",
							// while other entries are only trimmed; for example "Ship, weapons
							// platform" gives "Ship" and "weapon platform".
							if ( typeString.Trim().Equals("weapons platform") )
								AllowedVehicleTypes.Add( "weapon platform"  );
							else
								AllowedVehicleTypes.Add( typeString.Trim()  );
						}

						break;
					}
				
					case "can be placed in ship sections":
					{
						string[] split = val.Split(new char[] { ',' } );
						for ( int i = 0; i < split.Length; ++i )
						{
							string typeString = split[i];
							AllowedShipSections.Add( typeString.Trim() );
						}
						break;
					}
				
					case "component type list":
					{
						string[] split = val.Split(new char[] { ',' } );
						for ( int i = 0; i < split.Length; ++i )
						{
							string typeString = split[i];
							ComponentTypeList.Add( typeString.Trim() );
						}
						break;
					}
				
					case "general group":
					{
						this.GeneralGroup = val;
						break;
					}
				
					case "custom group":
					{
						this.CustomGroup = Convert.ToInt32( val );
						break;
					}

					default:
                    {
						// An unknown key is logged with its line number, but true is still
						// returned, so parsing of the record continues.
						ModData.s_fileInfo.ReadErrors.Add( "line " + (currentLine+1) + ": unknown key '" + key + "'" );
						break;
                    }
				}
			}
			
			return true;
		}
		

		#endregion // protected methods


		#region public methods

		public void Write( StreamWriter sw )
		{
			// Keys are written in a fixed order, followed by requirements, abilities and weapon
			// data, and then a blank line that ends the record.
			ModData.WriteLine( sw, ModData.GetKeyString( "Name" ) + this.Name );

			ModData.WriteLine( sw, ModData.GetKeyString( "Description" ) + this.Description );

			ModData.WriteLine( sw, ModData.GetKeyString( "Picture Number" ) + this.PictureNumber );

			ModData.WriteLine( sw, ModData.GetKeyString( "Maximum Level" ) + this.MaximumLevel );

			ModData.WriteLine( sw, ModData.GetKeyString( "Tonnage Space Taken Formula" ) + this.TonnageSpaceTakenFormula );

			ModData.WriteLine( sw, ModData.GetKeyString( "Tonnage Structure Formula" ) + this.TonnageStructureFormula );

			ModData.WriteLine( sw, ModData.GetKeyString( "Cost Minerals Formula" ) + this.CostMineralsFormula );

			ModData.WriteLine( sw, ModData.GetKeyString( "Cost Organics Formula" ) + this.CostOrganicsFormula );

			ModData.WriteLine( sw, ModData.GetKeyString( "Cost Radioactives Formula" ) + this.CostRadioactivesFormula );

			ModData.WriteLine( sw, ModData.GetKeyString( "Supply Amount Used Formula" ) + this.SupplyAmountUsedFormula );

			ModData.WriteLine( sw, ModData.GetKeyString( "Ordnance Amount Used Formula" ) + this.OrdnanceAmountUsedFormula );

			// Lists are joined with ", ", and ParseLine splits on commas and trims each item, so
			// the added space is dropped when the file is read back.
			ModData.WriteLine( sw, ModData.GetKeyString( "Can Be Placed On Vehicle Types" ) + ModData.JoinStrings( ", ", this.AllowedVehicleTypes ) );

			ModData.WriteLine( sw, ModData.GetKeyString( "Can Be Placed In Ship Sections" ) + ModData.JoinStrings( ", ", this.AllowedShipSections ) );

			ModData.WriteLine( sw, ModData.GetKeyString( "Component Type List" ) + ModData.JoinStrings( ", ", this.ComponentTypeList ) );

			ModData.WriteLine( sw, ModData.GetKeyString( "General Group" ) + this.GeneralGroup );

			ModData.WriteLine( sw, ModData.GetKeyString( "Custom Group" ) + this.CustomGroup );

			Requirement.Write( sw, this );

			Ability.Write( sw, this );

			Se5Editor.WeaponInfo.Write( sw, m_weaponInfo );

			ModData.WriteLine( sw,  "" );
		}

		/// <summary>
		/// Each flag is a distinct bit, so callers can combine them:
		/// VALIDATE_GENERAL|VALIDATE_COST_FORMULAS is 1|4 = 5. VALIDATE_ALL (65535) sets bits 0 to
		/// 15, which covers all fifteen flags.
		/// </summary>
		public enum ValidateSections
		{
			VALIDATE_GENERAL								= 1<<0,
			VALIDATE_TONNAGE_FORMULAS						= 1<<1,
			VALIDATE_COST_FORMULAS							= 1<<2,
			VALIDATE_REQUIREMENTS							= 1<<3,
			VALIDATE_ABILITIES								= 1<<4,
			VALIDATE_SUPPLY_ORDNANCE_FORMULAS				= 1<<5,
			VALIDATE_VEHICLE_TYPES_SHIP_SECTIONS			= 1<<6,

			/// <summary>
			/// Validate does not test the weapon flags itself; they reach WeaponInfo.Validate
			/// through the sections value.
			/// </summary>
			VALIDATE_WEAPON_GENERAL							= 1<<7,
			VALIDATE_WEAPON_TARGET_TYPES					= 1<<8,
			VALIDATE_WEAPON_SPACE_RANGE_DAMAGE_HIT			= 1<<9,
			VALIDATE_WEAPON_GROUND_RANGE_DAMAGE_HIT			= 1<<10,
			VALIDATE_WEAPON_EFFECT_NAMES					= 1<<11,
			VALIDATE_WEAPON_DAMAGE_TYPE_RELOAD_FORMULAS		= 1<<12,
			VALIDATE_WEAPON_DELIVERY_TYPE					= 1<<13,

			VALIDATE_COMPONENT_GROUPS						= 1<<14,

			VALIDATE_ALL									= 65535,
		}

		public override int VALIDATE_ALL_SECTIONS
		{
			get
			{
				return (int)ValidateSections.VALIDATE_ALL; 
			}
		}

		public override string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public string Description
		{
			get { return m_description; }
			set { m_description = value; }
		}

		public int PictureNumber
		{
			get { return m_pictureNumber; }
			set 
			{ 
				m_pictureNumber = value; 
				// Every assignment reloads the image, so Picture becomes null whenever no file
				// exists for the new number.
				m_image = Component.GetImage( m_pictureNumber );
			}
		}

		public Image Picture
		{
			get { return m_image; }
		}

		public int MaximumLevel
		{
			get { return m_maximumLevel; }
			set { m_maximumLevel = value; }
		}

		public string TonnageSpaceTakenFormula
		{
			get { return m_tonnageSpaceTakenFormula; }
			set { m_tonnageSpaceTakenFormula = value; }
		}

		public string TonnageStructureFormula
		{
			get { return m_tonnageStructureFormula; }
			set { m_tonnageStructureFormula = value; }
		}

		public string CostMineralsFormula
		{
			get { return m_costMineralsFormula; }
			set { m_costMineralsFormula = value; }
		}

		public string CostOrganicsFormula
		{
			get { return m_costOrganicsFormula; }
			set { m_costOrganicsFormula = value; }
		}

		public string CostRadioactivesFormula
		{
			get { return m_costRadioactivesFormula; }
			set { m_costRadioactivesFormula = value; }
		}

		public string SupplyAmountUsedFormula
		{
			get { return m_supplyAmountUsedFormula; }
			set { m_supplyAmountUsedFormula = value; }
		}

		public string OrdnanceAmountUsedFormula
		{
			get { return m_ordnanceAmountUsedFormula; }
			set { m_ordnanceAmountUsedFormula = value; }
		}

		/// <summary>
		/// These properties return the live lists rather than copies, and ParseLine and Clone add
		/// to them directly.
		/// </summary>
		public ArrayList AllowedVehicleTypes
		{
			get { return m_canBePlacedOnVehicleTypes; }
		}

		public ArrayList AllowedShipSections
		{
			get { return m_canBePlacedInShipSections; }
		}

		public ArrayList ComponentTypeList
		{
			get { return m_componentTypeList; }
		}

		public string GeneralGroup
		{
			get { return m_generalGroup; }
			set { m_generalGroup = value; }
		}

		public int CustomGroup
		{
			get { return m_customGroup; }
			set { m_customGroup = value; }
		}

		public int VALIDATE_SECTION_REQUIREMENTS
		{
			get
			{
				return (int)ValidateSections.VALIDATE_REQUIREMENTS; 
			}
		}

		public ArrayList[] RequirementsEvaluation
		{
			get { return m_requirementsEvaluation; }
		}

		public ArrayList Requirements
		{
			get { return m_requirements; }
		}

		public int VALIDATE_SECTION_ABILITIES
		{
			get
			{
				return (int)ValidateSections.VALIDATE_ABILITIES; 
			}
		}

		public ArrayList Abilities
		{
			get { return m_abilities; }
		}

		public WeaponInfo WeaponInfo
		{
			get { return m_weaponInfo; }
			set { m_weaponInfo = value; }
		}

		public string UnlockableType
		{
			get 
			{
				return "Component";
			}
		}		

		public Hashtable Dependencies
		{
			get { return m_dependencies; }
			set { m_dependencies = value; }
		}		


		#endregion


		#region public methods

		/// <summary>
		/// m_errors is cleared first, so the result reflects only this call; an exception stops the
		/// remaining checks and is recorded as one more error, and true is returned only when no
		/// error was added.
		/// </summary>
		override public bool Validate( int sections )
		{
			m_errors.Clear();

			try
			{
				if ( (sections&(int)ValidateSections.VALIDATE_GENERAL) != 0 )
				{
					if ( this.Name == null || this.Name.Length == 0 )
					{
						m_errors.Add( "Name is empty" );
					}

					// The message pads the number to three digits, so picture 7 is reported as
					// missing Comp_007.bmp under the install directory.
					if ( this.PictureNumber < 1 || this.Picture == null )
					{
						string imagePath = System.IO.Path.Combine ( MainForm.SE5InstallDir, "Pictures\\Components\\Comp_"  + this.PictureNumber.ToString("000") + ".bmp" );
						m_errors.Add( "Invalid Picture # " + this.PictureNumber + ": missing image file " + imagePath );
					}

					if ( this.MaximumLevel < 0 || this.MaximumLevel > 65535 )
					{
						m_errors.Add( "Illegal value " + this.MaximumLevel + " for Maximum Level.  Must be in the range [0,65535]" );
					}
				}


				if ( (sections&(int)ValidateSections.VALIDATE_COMPONENT_GROUPS) != 0 )
				{
					// ArrayList.Contains compares strings exactly, so a listed type must match the
					// constant group's spelling and case.
					ArrayList uniqueComponentTypes = MainForm.Consts.GetStringGroup( "ComponentType" );
					for ( int i = 0; i < this.ComponentTypeList.Count; ++i )
					{
						if ( !uniqueComponentTypes.Contains(this.ComponentTypeList[i]) )
						{
							m_errors.Add( "Unknown Component Type '" + this.ComponentTypeList[i] + "'" );
						}
					}

					if ( this.ComponentTypeList.Count == 0 )
					{
						m_errors.Add( "Must have at least one value for Component Type List" );
					}

					if ( this.GeneralGroup == null || this.GeneralGroup.Length == 0 )
					{
						m_errors.Add( "General Group is empty" );
					}

					if ( this.CustomGroup < 0 || this.CustomGroup > 65535 )
					{
						m_errors.Add( "Illegal value " + this.CustomGroup + " for Custom Group.  Must be in the range [0,65535]" );
					}
				}



				if ( (sections&(int)ValidateSections.VALIDATE_TONNAGE_FORMULAS) != 0 )
				{
					// LastFormulaError is read right after each failed check, so the message
					// belongs to the formula that was just tested.
					if ( !MainForm.IsValidFormula( this.TonnageSpaceTakenFormula ) )
					{
						m_errors.Add( "Illegal Tonnage Space Taken Formula '" + this.TonnageSpaceTakenFormula + "': " + MainForm.LastFormulaError );
					}

					if ( !MainForm.IsValidFormula( this.TonnageStructureFormula ) )
					{
						m_errors.Add( "Illegal Tonnage Structure Formula '" + this.TonnageStructureFormula + "': " + MainForm.LastFormulaError );
					}
				}


				if ( (sections&(int)ValidateSections.VALIDATE_COST_FORMULAS) != 0 )
				{
					if ( !MainForm.IsValidFormula( this.CostMineralsFormula ) )
					{
						m_errors.Add( "Illegal Cost Minerals Formula '" + this.CostMineralsFormula + "': " + MainForm.LastFormulaError );
					}

					if ( !MainForm.IsValidFormula( this.CostOrganicsFormula ) )
					{
						m_errors.Add( "Illegal Cost Organics Formula '" + this.CostOrganicsFormula + "': " + MainForm.LastFormulaError );
					}

					if ( !MainForm.IsValidFormula( this.CostRadioactivesFormula ) )
					{
						m_errors.Add( "Illegal Cost Radioactives Formula '" + this.CostRadioactivesFormula + "': " + MainForm.LastFormulaError );
					}
				}

				
				if ( (sections&(int)ValidateSections.VALIDATE_SUPPLY_ORDNANCE_FORMULAS) != 0 )
				{
					if ( !MainForm.IsValidFormula( this.SupplyAmountUsedFormula ) )
					{
						m_errors.Add( "Illegal Supply Amount Used Formula '" + this.SupplyAmountUsedFormula + "': " + MainForm.LastFormulaError );
					}

					if ( !MainForm.IsValidFormula( this.OrdnanceAmountUsedFormula ) )
					{
						m_errors.Add( "Illegal Ordnance Amount Used Formula '" + this.OrdnanceAmountUsedFormula + "': " + MainForm.LastFormulaError );
					}
				}


				// Vehicle types are checked after the "weapons platform" rename done in ParseLine,
				// so the stored spelling is the one looked up in the constant group.
				if ( (sections&(int)ValidateSections.VALIDATE_VEHICLE_TYPES_SHIP_SECTIONS) != 0 )
				{
					ArrayList uniqueVehicleTypes = MainForm.Consts.GetStringGroup( "VehicleType" );
					for ( int i = 0; i < this.AllowedVehicleTypes.Count; ++i )
					{
						if ( !uniqueVehicleTypes.Contains(this.AllowedVehicleTypes[i]) )
						{
							m_errors.Add( "Unknown Vehicle Type '" + this.AllowedVehicleTypes[i] + "'" );
						}
					}
					if ( this.AllowedVehicleTypes.Count == 0 )
					{
						m_errors.Add( "Must have at least one value for Allowed Vehicle Types" );
					}
				
					ArrayList uniqueShipSections = MainForm.Consts.GetStringGroup( "ShipSection" );
					for ( int i = 0; i < this.AllowedShipSections.Count; ++i )
					{
						if ( !uniqueShipSections.Contains(this.AllowedShipSections[i]) )
						{
							m_errors.Add( "Unknown Ship Section '" + this.AllowedShipSections[i] + "'" );
						}
					}
					if ( this.AllowedShipSections.Count == 0 )
					{
						m_errors.Add( "Must have at least one value for Allowed Ship Sections" );
					}
				}
				

				if ( (sections&(int)ValidateSections.VALIDATE_REQUIREMENTS) != 0 )
				{
					Requirement.ValidateRequirementsSection( this, ref m_errors );
				}


				if ( (sections&(int)ValidateSections.VALIDATE_ABILITIES) != 0 )
				{
					Ability.ValidateAbilitiesSection( this, ref m_errors );
				}

				
				// Weapon data is checked whenever it is present, whatever the flags; sections is
				// passed on so WeaponInfo can choose its own parts.
				if ( this.WeaponInfo != null )
				{
					this.WeaponInfo.Validate( ref m_errors, sections );
				}
			}
			catch ( Exception e )
			{
				m_errors.Add( "Exception occurred during validation: " + e.Message );
			}

			if ( m_errors.Count > 0 )
				return false;
			
			return true;
		}
    
		static public Image GetImage( int index )
		{
			// A file path that is empty means the picture was not found, and null is returned;
			// errors from Image.FromFile are not caught.
			string imagePath = MainForm.GetFilePath( "Pictures/Components/Comp_" + index.ToString( "000" ) + ".bmp" );
			if ( imagePath != string.Empty )
				return Image.FromFile( imagePath );

			return null;
		}

		/// <summary>
		/// Strings are shared because they cannot change; lists are copied item by item into the
		/// clone's own lists; requirements, abilities and weapon info are cloned one by one; and
		/// the dependency Hashtable gets a shallow copy.
		/// </summary>
		public Component Clone( )
		{
			Component clone = new Component();

			clone.m_name = this.m_name;
			clone.m_description = this.m_description;
			// Picture number is set through the setter, so the clone loads its own image instead
			// of sharing this one.
			clone.PictureNumber = this.m_pictureNumber;
			clone.m_dependencies = (Hashtable)this.m_dependencies.Clone();
			clone.MaximumLevel = this.m_maximumLevel;
			clone.m_tonnageSpaceTakenFormula = this.m_tonnageSpaceTakenFormula;
			clone.m_tonnageStructureFormula = this.m_tonnageStructureFormula;
			clone.m_costMineralsFormula = this.m_costMineralsFormula;
			clone.m_costOrganicsFormula = this.m_costOrganicsFormula;
			clone.m_costRadioactivesFormula = this.m_costRadioactivesFormula;
			clone.m_supplyAmountUsedFormula = this.m_supplyAmountUsedFormula;
			clone.m_ordnanceAmountUsedFormula = this.m_ordnanceAmountUsedFormula;

			for ( int i = 0; i < this.m_canBePlacedOnVehicleTypes.Count; ++i )
			{
				clone.m_canBePlacedOnVehicleTypes.Add( this.m_canBePlacedOnVehicleTypes[i] );
			}
			for ( int i = 0; i < this.m_canBePlacedInShipSections.Count; ++i )
			{
				clone.m_canBePlacedInShipSections.Add( this.m_canBePlacedInShipSections[i] );
			}
			for ( int i = 0; i < this.m_componentTypeList.Count; ++i )
			{
				clone.m_componentTypeList.Add( this.m_componentTypeList[i] );
			}
			clone.m_generalGroup = this.m_generalGroup;
			clone.m_customGroup = this.m_customGroup;

			// All three evaluation lists are copied into the three lists the constructor made for
			// the clone.
			for ( int j = 0; j < 3; ++j )
			{
				for ( int i = 0; i < this.m_requirementsEvaluation[j].Count; ++i )
				{
					clone.m_requirementsEvaluation[j].Add( this.m_requirementsEvaluation[j][i] );
				}
			}

			for ( int i = 0; i < this.m_requirements.Count; ++i )
			{
				clone.m_requirements.Add( ((Requirement)this.m_requirements[i]).Clone() );
			}

			for ( int i = 0; i < this.m_abilities.Count; ++i )
			{
				clone.m_abilities.Add( ((Ability)this.m_abilities[i]).Clone() );
			}
				
			if ( this.m_weaponInfo != null )
			{
				clone.m_weaponInfo = this.m_weaponInfo.Clone();
			}

			return clone;
		}

		public void WriteComparison( StreamWriter sw, Component stock )
		{
			ModData.WriteLine( sw, this.Name );

			// Column headers and values are left-aligned in fields 30 and 60 characters wide; only
			// Maximum Level is compared.
			ModData.WriteLine( sw, String.Format( "{0,-30}{1,-60}", "Mod", "Stock" ) );
			ModData.WriteLine( sw, "Maximum Level" + String.Format( "{0,-30}{1,-60}", this.MaximumLevel, stock.MaximumLevel ) );

			ModData.WriteLine( sw,  "" );
		}


		#endregion // public methods

		#region members

		/// <summary>
		/// This name is relative and is handed to OpenFileData to open; it is also the name passed
		/// when read errors are reported.
		/// </summary>
		public const string				BASE_FILE_PATH = "Components.txt";

		public static ModDataFileInfo	s_componentFileInfo;

		/// <summary>
		/// GROUND follows SPACE, so the values are SPACE 0 and GROUND 1, and NUM_WEAPON_DOMAINS is
		/// 2, the number of domains.
		/// </summary>
		public enum WeaponDomain
		{
			SPACE = 0,
			GROUND = SPACE + 1,

			NUM_WEAPON_DOMAINS = GROUND + 1
		};

		string						m_name;

		string						m_description = string.Empty;
		
		int							m_pictureNumber;

		Image						m_image;
		
		/// <summary>
		/// A new component starts at level 1 rather than 0.
		/// </summary>
		int							m_maximumLevel = 1;

		string						m_tonnageSpaceTakenFormula = string.Empty;
		string						m_tonnageStructureFormula = string.Empty;

		string						m_costMineralsFormula = string.Empty;
		string						m_costOrganicsFormula = string.Empty;
		string						m_costRadioactivesFormula = string.Empty;

		string						m_supplyAmountUsedFormula = string.Empty;
		string						m_ordnanceAmountUsedFormula = string.Empty;

		ArrayList					m_canBePlacedOnVehicleTypes = new ArrayList();
		ArrayList					m_canBePlacedInShipSections = new ArrayList();

		ArrayList					m_componentTypeList = new ArrayList();

		string						m_generalGroup = string.Empty;

		int							m_customGroup;

		/// <summary>
		/// This array is allocated with three slots in the constructor.
		/// </summary>
		ArrayList[]					m_requirementsEvaluation;

		ArrayList					m_requirements = new ArrayList();

		Hashtable					m_dependencies = new Hashtable();

		ArrayList					m_abilities = new ArrayList();

		/// <summary>
		/// This field may be null; Validate and Clone skip weapon data in that case.
		/// </summary>
		WeaponInfo					m_weaponInfo;

		#endregion


	}
}
