/*
 * Represents one damage type from DamageTypes.txt for the editor and moves it between that text
 * file, memory and images. ReadFile opens the file and skips to the data. It then repeatedly
 * creates a DamageType and lets the inherited ReadData consume lines, keeping each accepted object
 * in order. ParseLine sends keys with the vehicle, shield, armor, special effect, requirement and
 * ability prefixes to their own parsers and handles the other keys itself. Write emits the same
 * keys back, Validate checks the sections chosen by a bit mask, and Clone builds an independent
 * copy. GetImages cuts one tile from a shared picture sheet and records the sheet's tile count in
 * static fields that Validate reads.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace Se5Editor
{
	/// <summary>
	/// Holds the scalar settings plus six lists of sub-items. The list properties return the live
	/// lists, so anything holding one changes this object's data in place.
	/// </summary>
	public class DamageType : ModData, IVehicleTypeInfoOwner, IShieldTypeInfoOwner, IArmorTypeInfoOwner, ISpecialEffectInfoOwner, IRequirementsOwner, IAbilitiesOwner
	{
		private string m_damageTypeName = string.Empty;
		private string m_description = string.Empty;
		private int m_pictureNumber = 0;
		private Image m_image = null;
		private Image m_iconImage = null;
		private bool m_cannotPenetrateAnyKindOfShields = false;
		private bool m_cannotPenetrateAnyKindOfArmor = false;
		private ArrayList m_vehicleTypes = new ArrayList();
		private ArrayList m_shieldTypes = new ArrayList();
		private ArrayList m_armorTypes = new ArrayList();
		private int m_damagePercentInternal = 0;
		private int m_damagePercentFacility = 0;
		private float m_killedPerDamagePointPopulation = 0;
		private float m_killedPerDamagePointCrew = 0;
		private bool m_viralWeapon = false;
		private ArrayList m_specialEffects = new ArrayList();
		/// <summary>
		/// Three lists, created in the constructor. Clone copies their entries by reference rather
		/// than cloning them.
		/// </summary>
		private ArrayList[] m_requirementsEvaluation;
		private ArrayList m_requirements = new ArrayList();
		private ArrayList m_abilities = new ArrayList();
		/// <summary>
		/// Shared by all instances and set only by GetImages once the picture file loads. Until
		/// then s_numImages is 0, and Validate rejects every picture number.
		/// </summary>
		private static int s_numImageRows = 0;
		private static int s_numImages = 0;

		public string DamageTypeName
		{
			get { return m_damageTypeName; }
			set { m_damageTypeName = value; }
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
				// Each assignment reloads both images from the picture file and refreshes the
				// shared image count. A number outside 1 to s_numImages, or a missing file, leaves
				// Picture and IconPicture null.
				GetImages(m_pictureNumber, out m_image, out m_iconImage);
			}
		}

        public Image Picture
        {
            get { return m_image; }
        }

		public Image IconPicture
		{
			get { return m_iconImage; }
		}

		public bool CannotPenetrateAnyKindOfShields
		{
			get { return m_cannotPenetrateAnyKindOfShields; }
			set { m_cannotPenetrateAnyKindOfShields = value; }
		}

		public bool CannotPenetrateAnyKindOfArmor
		{
			get { return m_cannotPenetrateAnyKindOfArmor; }
			set { m_cannotPenetrateAnyKindOfArmor = value; }
		}

		public int DamagePercentInternal
		{
			get { return m_damagePercentInternal; }
			set { m_damagePercentInternal = value; }
		}

		public int DamagePercentFacility
		{
			get { return m_damagePercentFacility; }
			set { m_damagePercentFacility = value; }
		}

		public float KilledPerDamagePointPopulation
		{
			get { return m_killedPerDamagePointPopulation; }
			set { m_killedPerDamagePointPopulation = value; }
		}

		public float KilledPerDamagePointCrew
		{
			get { return m_killedPerDamagePointCrew; }
			set { m_killedPerDamagePointCrew = value; }
		}

		public bool ViralWeapon
		{
			get { return m_viralWeapon; }
			set { m_viralWeapon = value; }
		}

		/// <summary>
		/// The base-class name maps to DamageTypeName, and ParseLine passes it to the sub-parsers
		/// with each line it forwards.
		/// </summary>
		public override string Name 
		{
			get { return DamageTypeName; }
			set { DamageTypeName = value; }
		}

		public override int VALIDATE_ALL_SECTIONS
		{
			// 0xFFFF has every flag bit set, so Validate checks the general fields and all six
			// sub-item sections.
			get { return (int)ValidateSections.VALIDATE_ALL; }
		}

		public int VALIDATE_SECTION_VEHICLE_TYPE_INFO
		{
			get { return (int)ValidateSections.VALIDATE_VEHICLE_TYPE_INFO; }
		}

		public ArrayList VehicleTypes
		{
			get { return m_vehicleTypes; }
		}

		public int VALIDATE_SECTION_SHIELD_TYPE_INFO
		{
			get { return (int)ValidateSections.VALIDATE_SHIELD_TYPE_INFO; }
		}

		public ArrayList ShieldTypes
		{
			get { return m_shieldTypes; }
		}

		public int VALIDATE_SECTION_ARMOR_TYPE_INFO
		{
			get { return (int)ValidateSections.VALIDATE_ARMOR_TYPE_INFO; }
		}

		public ArrayList ArmorTypes
		{
			get { return m_armorTypes; }
		}

		public int VALIDATE_SECTION_SPECIAL_EFFECT_INFO
		{
			get { return (int)ValidateSections.VALIDATE_SPECIAL_EFFECT_INFO; }
		}

		public ArrayList SpecialEffects
		{
			get { return m_specialEffects; }
		}

		public int VALIDATE_SECTION_REQUIREMENTS
		{
			get { return (int)ValidateSections.VALIDATE_REQUIREMENTS; }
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
			get { return (int)ValidateSections.VALIDATE_ABILITIES; }
		}

		public ArrayList Abilities
		{
			get { return m_abilities; }
		}

		public DamageType()
		{
			// Exactly three lists are made here. Clone loops over the same fixed count, so the two
			// must change together.
			m_requirementsEvaluation = new ArrayList[3];
			for (int i=0; i<3; i++)
			{
				m_requirementsEvaluation[i] = new ArrayList();
			}
		}

		/// <summary>
		/// Bit flags for Validate's sections argument, combined with |. For example,
		/// VALIDATE_GENERAL | VALIDATE_ABILITIES = 1 | 64 = 65 checks only the general fields and
		/// the abilities.
		/// </summary>
		public enum ValidateSections
		{
			VALIDATE_GENERAL = 1,	
			VALIDATE_VEHICLE_TYPE_INFO = 1 << 1,
			VALIDATE_SHIELD_TYPE_INFO = 1 << 2,
			VALIDATE_ARMOR_TYPE_INFO = 1 << 3,
			VALIDATE_SPECIAL_EFFECT_INFO = 1 << 4,
			VALIDATE_REQUIREMENTS = 1 << 5,
			VALIDATE_ABILITIES = 1 << 6,
			VALIDATE_ALL = 0xFFFF
		};

		public const string BASE_FILE_PATH = "DamageTypes.txt";
		public const int DAMAGE_TYPE_IMAGE_WIDTH = 36;
		public const int DAMAGE_TYPE_IMAGE_HEIGHT = DAMAGE_TYPE_IMAGE_WIDTH;
		public const int DAMAGE_TYPE_IMAGES_PER_ROW = 10;
		public const string DAMAGE_TYPE_IMAGE_FILE_PATH = "Pictures/UI/Bmp_DamageTypes.bmp";
		static public ModDataFileInfo s_damageTypesFileInfo = null;

		/// <summary>
		/// Returns false with an empty list if the file cannot be opened; otherwise the result
		/// comes from ReportReadErrors. Objects whose ReadData fails are dropped, and
		/// currentItemNumber counts only accepted ones, so the record after a rejected one is read
		/// with the same number.
		/// </summary>
		public static bool ReadFile(out ArrayList itemList)
		{
			itemList = new ArrayList();

			StringCollection lines;
			if (!OpenFileData(BASE_FILE_PATH, out lines))
			{
				return false;
			}

			int currentLine;
			MoveToStartOfData(lines, out currentLine);

			int currentItemNumber = 0;
			// ReadData must advance currentLine even when it returns false, or this loop never
			// ends.
			while (currentLine < lines.Count)
			{
				DamageType newType = new DamageType();
				if (newType.ReadData(lines, ref currentLine, currentItemNumber))
				{
					itemList.Add(newType);			
					currentItemNumber++;
				}
			}

			// Copies the file info gathered during this read into the damage-type-specific static
			// field.
			s_damageTypesFileInfo = s_fileInfo;
			return ReportReadErrors(BASE_FILE_PATH);
		}

		/// <summary>
		/// Keys are lowercased before matching, so keys are case-insensitive while values keep
		/// their case. A second 'damage type name' for an object that already has one returns false
		/// without storing it. Every other key returns true, and an unknown key first adds an entry
		/// to ReadErrors.
		/// </summary>
		protected override bool ParseLine(string key, string val, int currentLine)
		{
			key = key.ToLower();
			if (key.Equals(("damage type name")))
			{
				if (!m_initialized)
				{
					DamageTypeName = val;
					m_initialized = true;
				}
				else
				{
					return false;
				}
			}
			else if (key.StartsWith("vehicle type"))
			{
				// Any key starting with one of these prefixes goes to a sub-parser and never
				// reaches the switch.
				VehicleTypeInfo.ParseLine(currentLine+1, this.Name, key, val, this, s_fileInfo.ReadErrors);
			}
			else if (key.StartsWith("shield type"))
			{
				// currentLine + 1 turns the zero-based index into the one-based line number used
				// in messages, as in the unknown-key error below.
				ShieldTypeInfo.ParseLine(currentLine+1, this.Name, key, val, this, s_fileInfo.ReadErrors);
			}
			else if (key.StartsWith("armor type"))
			{
				ArmorTypeInfo.ParseLine(currentLine+1, this.Name, key, val, this, s_fileInfo.ReadErrors);
			}
			else if (key.StartsWith("special effect"))
			{
				SpecialEffectInfo.ParseLine(currentLine+1, this.Name, key, val, this, s_fileInfo.ReadErrors);
			}
			else if (key.StartsWith("requirement"))
			{
				Requirement.ParseLine(currentLine+1, this.Name, key, val, this, s_fileInfo.ReadErrors);
			}
			else if (key.StartsWith("ability"))
			{
				Ability.ParseLine(currentLine+1, this.Name, key, val, this, s_fileInfo.ReadErrors);
			}
			else
			{
				// Count keys such as 'number of requirements' land here because they do not begin
				// with any of the prefixes tested above.
				switch (key)
				{
					case "number of requirements": break; //ignore for now, since this will be updated on Requirement data add
					case "number of vehicle types": break; //ignore for now, since this will be updated on Vehicle Type data add
					case "number of shield types": break; //ignore for now, since this will be updated on Shield Type data add
					case "number of armor types": break; //ignore for now, since this will be updated on Armor Type data add
					case "number of abilities": break; //ignore for now, since this will be updated on Ability data add
					case "number of special effects": break; //ignore for now, since this will be updated on Special Effect data add
					case "description": Description = val; break;
					// Setting PictureNumber here also loads the images. Convert throws
					// FormatException for text that is not a number or 'True'/'False', and nothing
					// in this method catches it.
					case "picture number": PictureNumber = Convert.ToInt32(val); break;
					case "cannot penetrate any kind of shields": CannotPenetrateAnyKindOfShields = Convert.ToBoolean(val); break;
					case "cannot penetrate any kind of armor": CannotPenetrateAnyKindOfArmor= Convert.ToBoolean(val); break;
					case "internal damage percent": DamagePercentInternal = Convert.ToInt32(val); break;
					case "facility damage percent": DamagePercentFacility = Convert.ToInt32(val); break;
					// Convert.ToSingle parses with the current culture, the same culture
					// float.ToString uses in Write.
					case "population amount killed per damage point": KilledPerDamagePointPopulation = Convert.ToSingle(val); break;
					case "crew amount killed per damage point": KilledPerDamagePointCrew = Convert.ToSingle(val); break;
					case "is viral weapon": ViralWeapon = Convert.ToBoolean(val); break;
					default: s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": unknown key '" + key + "'"); break;
				}
			}

			return true;
		}

		/// <summary>
		/// Writes keys in a fixed order, with each sub-item section placed among the scalar keys.
		/// The trailing blank line separates this object from the next. Bool values print as 'True'
		/// or 'False', which Convert.ToBoolean reads back.
		/// </summary>
		public void Write(StreamWriter sw)
		{
			WriteLine(sw, ModData.GetKeyString("Damage Type Name") + DamageTypeName);
			WriteLine(sw, ModData.GetKeyString("Description") + Description);
			WriteLine(sw, ModData.GetKeyString("Picture Number") + PictureNumber);
			WriteLine(sw, ModData.GetKeyString("Cannot Penetrate Any Kind Of Shields") + CannotPenetrateAnyKindOfShields.ToString());
			WriteLine(sw, ModData.GetKeyString("Cannot Penetrate Any Kind Of Armor") + CannotPenetrateAnyKindOfArmor.ToString());
			VehicleTypeInfo.Write(sw, this);
			ShieldTypeInfo.Write(sw, this);
			ArmorTypeInfo.Write(sw, this);
			WriteLine(sw, ModData.GetKeyString("Internal Damage Percent") + DamagePercentInternal.ToString());
			WriteLine(sw, ModData.GetKeyString("Facility Damage Percent") + DamagePercentFacility.ToString());
			WriteLine(sw, ModData.GetKeyString("Population Amount Killed Per Damage Point") + KilledPerDamagePointPopulation.ToString());
			WriteLine(sw, ModData.GetKeyString("Crew Amount Killed Per Damage Point") + KilledPerDamagePointCrew.ToString());
			WriteLine(sw, ModData.GetKeyString("Is Viral Weapon") + ViralWeapon.ToString());
			SpecialEffectInfo.Write(sw, this);
			Requirement.Write(sw, this);
			Ability.Write(sw, this);

			//write a blank line at the end of the object
			WriteLine(sw, "");
		}

		/// <summary>
		/// Clears m_errors first, so the list holds only this call's findings. Each selected
		/// section appends its messages, and the result is true only when none were added. For
		/// example, with VALIDATE_GENERAL, an internal damage percent of 150 plus picture number 0
		/// gives two messages and false.
		/// </summary>
		public override bool Validate(int sections)
		{
			m_errors.Clear();

			if (0 != (sections & (int)ValidateSections.VALIDATE_GENERAL))
			{
				if (DamageTypeName == null || DamageTypeName.Length == 0)
				{
					m_errors.Add("Damage Type Name is empty");
				}

				// The valid range is 1 to s_numImages inclusive. A 180-pixel-tall file gives 5
				// rows of ten, so the range is 1 to 50.
				if (PictureNumber < 1 || PictureNumber > s_numImages)
				{
					string filepath = Path.Combine(MainForm.SE5InstallDir, DAMAGE_TYPE_IMAGE_FILE_PATH);
					m_errors.Add("Invalid Picture # " + PictureNumber + ": " + filepath + " only contains images [1 - " + s_numImages + "]");
				}

				if (DamagePercentInternal < 0 || DamagePercentInternal > 100)
				{
					m_errors.Add("Internal Damage Percent '" + DamagePercentInternal + "' is not in the range [0,100]");
				}

				if (DamagePercentFacility < 0 || DamagePercentFacility > 100)
				{
					m_errors.Add("Facility Damage Percent '" + DamagePercentFacility + "' is not in the range [0,100]");
				}
			}

			if (0 != (sections & VALIDATE_SECTION_VEHICLE_TYPE_INFO))
			{
				VehicleTypeInfo.ValidateSection(this, ref m_errors);
			}

			if (0 != (sections & VALIDATE_SECTION_SHIELD_TYPE_INFO))
			{
				ShieldTypeInfo.ValidateSection(this, ref m_errors);
			}

			if (0 != (sections & VALIDATE_SECTION_ARMOR_TYPE_INFO))
			{
				ArmorTypeInfo.ValidateSection(this, ref m_errors);
			}

			if (0 != (sections & VALIDATE_SECTION_SPECIAL_EFFECT_INFO))
			{
				SpecialEffectInfo.ValidateSection(this, ref m_errors);
			}

			if (0 != (sections & VALIDATE_SECTION_REQUIREMENTS))
			{
				Requirement.ValidateRequirementsSection(this, ref m_errors);
			}

			if (0 != (sections & VALIDATE_SECTION_ABILITIES))
			{
				Ability.ValidateAbilitiesSection(this, ref m_errors);
			}

			if (m_errors.Count > 0)
			{
				//validation of some of the sections failed
				return false;
			}

			//validation succeeded
			return true;
		}

		/// <summary>
		/// Fields are copied directly, except the picture number, which goes through the
		/// PictureNumber setter so the copy loads its own images. Sub-item lists are rebuilt with
		/// cloned elements, so edits to the copy do not reach this object's sub-items.
		/// </summary>
		public DamageType Clone()
		{
			DamageType newDamageType = new DamageType();

			//general
			newDamageType.m_damageTypeName = m_damageTypeName;
			newDamageType.m_description = m_description;
			newDamageType.PictureNumber = m_pictureNumber;
			newDamageType.m_cannotPenetrateAnyKindOfShields = m_cannotPenetrateAnyKindOfShields;
			newDamageType.m_cannotPenetrateAnyKindOfArmor = m_cannotPenetrateAnyKindOfArmor;

			//vehicle type info
			for (int i=0; i<m_vehicleTypes.Count; i++)
			{
				newDamageType.m_vehicleTypes.Add(((VehicleTypeInfo)m_vehicleTypes[i]).Clone());
			}

			//shield type info
			for (int i=0; i<m_shieldTypes.Count; i++)
			{
				newDamageType.m_shieldTypes.Add(((ShieldTypeInfo)m_shieldTypes[i]).Clone());
			}

			//armor type info
			for (int i=0; i<m_armorTypes.Count; i++)
			{
				newDamageType.m_armorTypes.Add(((ArmorTypeInfo)m_armorTypes[i]).Clone());
			}

			newDamageType.m_damagePercentInternal = m_damagePercentInternal;
			newDamageType.m_damagePercentFacility = m_damagePercentFacility;
			newDamageType.m_killedPerDamagePointPopulation = m_killedPerDamagePointPopulation;
			newDamageType.m_killedPerDamagePointCrew = m_killedPerDamagePointCrew;
			newDamageType.m_viralWeapon = m_viralWeapon;

			//special effects
			for (int i=0; i<m_specialEffects.Count; i++)
			{
				newDamageType.m_specialEffects.Add(((SpecialEffectInfo)m_specialEffects[i]).Clone());
			}

			//requirements evaluation
			for (int i=0; i<3; i++)
			{
				for (int j=0; j<(m_requirementsEvaluation[i]).Count; j++)
				{
					// Entries are shared with the source, not cloned.
					newDamageType.m_requirementsEvaluation[i].Add(m_requirementsEvaluation[i][j]);
				}
			}

			//requirements
			for (int i=0; i<m_requirements.Count; i++)
			{
				newDamageType.m_requirements.Add(((Requirement)m_requirements[i]).Clone());
			}

			//abilities
			for (int i=0; i<m_abilities.Count; i++)
			{
				newDamageType.m_abilities.Add(((Ability)m_abilities[i]).Clone());
			}

			return newDamageType;
		}

        /// <summary>
        /// Cuts tile number index, counted from 1 along rows of ten, out of the shared picture
        /// sheet. It returns the tile both scaled to 128 by 128 and at its native 36 by 36.
        /// </summary>
        public static void GetImages(int index, out Image image, out Image iconImage)
        {
            image = null;
            iconImage = null;

            // Index 23 gives row floor(22/10) = 2 and col 23 - 20 = 3, so the tile starts at x =
            // 72, y = 72. Index 10 stays in row 0 at col 10, x = 324.
            int row = (int)Math.Floor((double)(index-1) / (double)DAMAGE_TYPE_IMAGES_PER_ROW);
            int col = index - (row * DAMAGE_TYPE_IMAGES_PER_ROW);
            int srcX = (col-1) * DAMAGE_TYPE_IMAGE_WIDTH;
            int srcY = row * DAMAGE_TYPE_IMAGE_HEIGHT;

            string path = MainForm.GetFilePath(DAMAGE_TYPE_IMAGE_FILE_PATH);
            // An empty path leaves both images null and the static counts unchanged.
            if (path != string.Empty)
            {
                Image imageSrc = Image.FromFile(path);

                // Integer division drops a partial row, so a 200-pixel-tall sheet gives 5 rows and
                // 50 images.
                s_numImageRows = imageSrc.Height / DAMAGE_TYPE_IMAGE_HEIGHT;
                s_numImages = DAMAGE_TYPE_IMAGES_PER_ROW * s_numImageRows;

                // The range check comes after the counts are updated, so Validate sees the sheet
                // size even when this index is rejected. The source is disposed before returning.
                if (index < 1 || index > s_numImages)
                {
                    //bad bad very bad
                    imageSrc.Dispose();
                    return;
                }

                //128x128 dimensions image
                Bitmap bmp = new Bitmap(128, 128, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                // The 36-pixel tile is scaled up to 128 by 128 with bicubic interpolation and
                // anti-aliasing. The 72 dpi resolution is set on this bitmap only.
                bmp.SetResolution(72f, 72f);
                Graphics g = Graphics.FromImage(bmp);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.DrawImage(imageSrc, new Rectangle(0,0,128,128), srcX, srcY, DAMAGE_TYPE_IMAGE_WIDTH, DAMAGE_TYPE_IMAGE_HEIGHT, GraphicsUnit.Pixel);
                g.Dispose();
                image = bmp;

                //36x36 dimensions image
                bmp = new Bitmap(DAMAGE_TYPE_IMAGE_WIDTH, DAMAGE_TYPE_IMAGE_HEIGHT, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                g = Graphics.FromImage(bmp);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                // The same source rectangle is drawn at its own size, so the icon is a 1:1 copy of
                // the tile.
                g.DrawImage(imageSrc, new Rectangle(0,0,DAMAGE_TYPE_IMAGE_WIDTH,DAMAGE_TYPE_IMAGE_HEIGHT), srcX, srcY, DAMAGE_TYPE_IMAGE_WIDTH, DAMAGE_TYPE_IMAGE_HEIGHT, GraphicsUnit.Pixel);
                g.Dispose();
                iconImage = bmp;

                // Image.FromFile keeps the file open until disposal. Both returned bitmaps were
                // drawn into new memory, so they stay usable after this.
                imageSrc.Dispose();
            }
        }
    }
}
