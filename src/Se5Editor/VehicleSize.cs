/*
 * Each VehicleSize is one record of the mod's vehicle size data file. ReadFile loads the records,
 * and ParseLine takes one key and value at a time. Write saves a record, Validate checks it in
 * sections chosen by bit flags, and Clone copies it. Keys for class info, combat info,
 * requirements and abilities go to the helper classes of those names, which fill the lists this
 * class exposes. Setting PictureNumber at once cuts a portrait and an icon out of the default
 * shipset bitmap.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Se5Editor
{
	/// <summary>
	/// The owner interfaces expose the internal lists and section flags, so VehicleSizeClassInfo,
	/// VehicleSizeCombatInfo, Requirement and Ability can parse, write and validate their parts of
	/// this record.
	/// </summary>
	public class VehicleSize : ModData, IVehicleSizeClassInfoOwner, IVehicleSizeCombatInfoOwner, IRequirementsOwner, IAbilitiesOwner, IUnlockable
	{
		#region Static Data

		/// <summary>
		/// The shipset bitmap is a grid of 42 by 42 pixel tiles, nine per row, and GetImages uses
		/// these values to find a tile. The number of rows comes from the bitmap's height.
		/// </summary>
		public const int IMAGE_WIDTH = 42;
		public const int IMAGE_HEIGHT = 42;
		public const int IMAGES_PER_ROW = 9;
		public const string IMAGE_FILE_PATH = @"Empires/Default/Default_ShipSet.bmp";
		
		public const string BASE_FILE_PATH = @"VehicleSizes.txt";
		/// <summary>
		/// ReadFile sets this to the inherited s_fileInfo once all records are read.
		/// </summary>
		public static ModDataFileInfo s_vehicleSizeFileInfo;

		#endregion

		#region Private Data

		private string m_name;
		private string m_description = string.Empty;
		private string m_shortName;
		private string m_code = string.Empty;
		private string m_vehicleType = string.Empty;
		/// <summary>
		/// Defaults to 1. Validate accepts any value from 0 to 65535.
		/// </summary>
		private int m_maximumLevel = 1;
		private string m_tonnageSpaceFormula = string.Empty;
		private string m_tonnageStructureFormula = string.Empty;
		private string m_costMineralsFormula = string.Empty;
		private string m_costOrganicsFormula = string.Empty;
		private string m_costRadioactivesFormula = string.Empty;
		private double m_enginesPerMove;
		private double m_maximumModelSize;

		/// <summary>
		/// This is the 1-based tile number in the shipset bitmap. It is set only through
		/// PictureNumber, which also refreshes both images.
		/// </summary>
		private int m_topDownPictureIndex;
		/// <summary>
		/// Both images stay null if the bitmap path is empty or the index lies outside the bitmap.
		/// </summary>
		private System.Drawing.Image m_image;
		private System.Drawing.Image m_iconImage;

		/// <summary>
		/// Validate needs each texture coordinate in [0,1] and each start no greater than its end.
		/// </summary>
		private double m_textureStartX;
		private double m_textureStartY;
		private double m_textureEndX;
		private double m_textureEndY;
		private ArrayList m_classInfo = new ArrayList();
		private ArrayList m_combatInfo = new ArrayList();

		/// <summary>
		/// The constructor creates exactly three lists, and Clone loops over three.
		/// </summary>
		private ArrayList[] m_requirementsEvaluation;

		private ArrayList m_requirements = new ArrayList();
		/// <summary>
		/// After each record is parsed, ReadFile fills this from Requirement.CalculateDependencies.
		/// </summary>
		private Hashtable m_dependencies = new Hashtable();

		private ArrayList m_abilities = new ArrayList();

		#endregion

		#region Public Properties

		public string ShortName
		{
			get { return m_shortName; }
			set { m_shortName = value; }
		}
		
		public string Description
		{
			get { return m_description; }
			set { m_description = value; }
		}

		public string Code
		{
			get { return m_code; }
			set { m_code = value; }
		}

		public string VehicleType
		{
			get { return m_vehicleType; }
			set { m_vehicleType = value; }
		}

		public int MaximumLevel
		{
			get { return m_maximumLevel; }
			set { m_maximumLevel = value; }
		}

		public string TonnageSpaceFormula
		{
			get { return m_tonnageSpaceFormula; }
			set { m_tonnageSpaceFormula = value; }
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

		public double EnginesPerMove
		{
			get { return m_enginesPerMove; }
			set { m_enginesPerMove = value; }
		}
		public double MaximumModelSize
		{
			get { return m_maximumModelSize; }
			set { m_maximumModelSize = value; }
		}

		public int PictureNumber
		{
			get { return m_topDownPictureIndex; }
			// Every assignment reloads the shipset bitmap from disk, and that includes assignments
			// made during parsing and by Clone.
			set { m_topDownPictureIndex = value; GetImages(m_topDownPictureIndex,out m_image, out m_iconImage); }
		}
		public Image Picture   { get { return m_image; } }
		public Image IconPicture { get { return m_iconImage; } }

		public double TextureStartX
		{
			get { return m_textureStartX; }
			set { m_textureStartX = value; }
		}
		public double TextureStartY
		{
			get { return m_textureStartY; }
			set { m_textureStartY = value; }
		}
		public double TextureEndX
		{
			get { return m_textureEndX; }
			set { m_textureEndX = value; }
		}
		public double TextureEndY
		{
			get { return m_textureEndY; }
			set { m_textureEndY = value; }
		}

		#endregion

		#region Virtual Functions

		/// <summary>
		/// 0xFFFF sets every bit used by ValidateSections, so Validate runs all seven sections.
		/// </summary>
		public override int VALIDATE_ALL_SECTIONS { get { return 0xFFFF; } }
		public override string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		#endregion
		#region IVehicleSizeClassInfoOwner Functions

		/// <summary>
		/// Each owner interface property returns only its own flag from ValidateSections.
		/// </summary>
		public int VALIDATE_SECTION_VEHICLE_SIZE_CLASS_INFO { get { return (int)ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO; } }
		public ArrayList VehicleSizeClassInfoList { get { return m_classInfo; } }

		#endregion
		#region IVehicleSizeCombatInfoOwner Functions

		public int VALIDATE_SECTION_VEHICLE_SIZE_COMBAT_INFO { get { return (int)ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO; } }
		public ArrayList VehicleSizeCombatInfoList { get { return m_combatInfo; } }

		#endregion
		#region IRequirementsOwner Functions

		public int VALIDATE_SECTION_REQUIREMENTS { get { return (int)ValidateSections.VALIDATE_REQUIREMENTS; } }
		public ArrayList[] RequirementsEvaluation { get { return m_requirementsEvaluation; } }
		public ArrayList Requirements { get { return m_requirements; } }

		#endregion
		#region IAbilitiesOwner Functions

		public int VALIDATE_SECTION_ABILITIES { get { return (int)ValidateSections.VALIDATE_ABILITIES; } }
		public ArrayList Abilities { get { return m_abilities; } }

		#endregion
		#region IUnlockable Functions

		public string UnlockableType { get { return "VehicleSize"; } }
		public Hashtable Dependencies
		{
			get { return m_dependencies; }
			set { m_dependencies = value; }
		}

		#endregion

		#region Public Functions

		public VehicleSize() : base()
		{
			// There are three evaluation lists, each created empty so that Clone and callers can
			// add to them without null checks.
			m_requirementsEvaluation = new ArrayList[3];
			for (int i = 0; i < 3; ++i)
				m_requirementsEvaluation[i] = new ArrayList();
		}

		/// <summary>
		/// Returns false without parsing if the data file cannot be opened. Otherwise the loop
		/// relies on ReadData to move currentLine forward. A record that ReadData rejects is not
		/// added, and objectIndex counts only the accepted ones, so the first two accepted records
		/// get indexes 0 and 1 even if a rejected one lies between them. The final result comes
		/// from ReportReadErrors.
		/// </summary>
		public static bool ReadFile(out ArrayList itemList)
		{
			itemList = new ArrayList();

			StringCollection data;
			if (!OpenFileData(BASE_FILE_PATH, out data))
				return false;

			int currentLine;
			MoveToStartOfData(data, out currentLine);
			int objectIndex = 0;
			while (currentLine < data.Count)
			{
				VehicleSize p = new VehicleSize();
				if (p.ReadData(data,ref currentLine,objectIndex))
				{
					// Dependencies are computed only after the whole record is parsed, because
					// they come from the requirements that the requirement keys added.
					p.Dependencies = Requirement.CalculateDependencies(p);
					itemList.Add(p);
					++objectIndex;
				}
			}

			s_vehicleSizeFileInfo = s_fileInfo;

			return ReportReadErrors(BASE_FILE_PATH);
		}
		protected override bool ParseLine(string key, string val, int currentLine)
		{
			key = key.ToLower();
			if (Init(key,val))
				return true;

			// Prefix tests take a whole family of keys. "number of requirements" does not start
			// with "requirement", so it falls through to the switch and is ignored there. Each
			// helper gets currentLine+1 along with the name and the shared ReadErrors list.
			if (key.StartsWith("vehicle portrait") || key.StartsWith("vehicle large portrait")
				|| key.StartsWith("vehicle inv portrait") || key.StartsWith("vehicle inv configuration layout")
				|| key.StartsWith("vehicle xfile class name"))
				VehicleSizeClassInfo.ParseLine(currentLine+1,Name,key,val,this,s_fileInfo.ReadErrors);
			else if (key.StartsWith("space combat") || key.StartsWith("ground combat"))
				VehicleSizeCombatInfo.ParseLine(currentLine+1,Name,key,val,this,s_fileInfo.ReadErrors);
			else if (key.StartsWith("requirement"))
				Requirement.ParseLine(currentLine+1,Name,key,val,this,s_fileInfo.ReadErrors);
            else if (key.StartsWith("ability"))
                Ability.ParseLine(currentLine + 1, Name, key, val, this, s_fileInfo.ReadErrors);
            else
            { 
			    switch (key)
			    {
				    case "short name" : ShortName = val; break;
				    case "description" : Description = val; break;
				    case "code" : Code = val; break;
				    case "vehicle type" : VehicleType = val; break;
				    case "maximum level" : MaximumLevel = Convert.ToInt32(val); break;
				    case "tonnage space formula" : TonnageSpaceFormula = val; break;
				    case "tonnage structure formula" : TonnageStructureFormula = val; break;
				    case "cost minerals formula" : CostMineralsFormula = val; break;
				    case "cost organics formula" : CostOrganicsFormula = val; break;
				    case "cost radioactives formula" : CostRadioactivesFormula = val; break;
				    case "engines per move" : EnginesPerMove = Convert.ToDouble(val); break;
				    case "maximum model size" : MaximumModelSize = Convert.ToDouble(val); break;
				    // Assigning here triggers GetImages, so the bitmap is read while the file is
				    // being parsed.
				    case "vehicle topdown picture index" : PictureNumber = Convert.ToInt32(val); break;
				    case "vehicle texture start x" : TextureStartX = Convert.ToDouble(val); break;
				    case "vehicle texture start y" : TextureStartY = Convert.ToDouble(val); break;
				    case "vehicle texture end x" : TextureEndX = Convert.ToDouble(val); break;
				    case "vehicle texture end y" : TextureEndY = Convert.ToDouble(val); break;
				    // Count keys are read and discarded, because the lists grow one entry per
				    // requirement or ability key.
				    case "number of requirements" : break;
				    case "number of abilities" : break;
			    }
            }
			return true;
		}
		/// <summary>
		/// Writes keys in a fixed order: scalar fields, class info, texture coordinates, combat
		/// info, abilities, requirements. A blank line ends the record.
		/// </summary>
		public void Write(StreamWriter sw)
		{

			WriteLine(sw,GetKeyString("Name")+Name);
			WriteLine(sw,GetKeyString("Short Name")+ShortName);
			WriteLine(sw,GetKeyString("Description")+Description);
			WriteLine(sw,GetKeyString("Code")+Code);
			WriteLine(sw,GetKeyString("Vehicle Type")+VehicleType);
			WriteLine(sw,GetKeyString("Maximum Level")+MaximumLevel.ToString());
			WriteLine(sw,GetKeyString("Tonnage Space Formula")+TonnageSpaceFormula);
			WriteLine(sw,GetKeyString("Tonnage Structure Formula")+TonnageStructureFormula);
			WriteLine(sw,GetKeyString("Cost Minerals Formula")+CostMineralsFormula);
			WriteLine(sw,GetKeyString("Cost Organics Formula")+CostOrganicsFormula);
			WriteLine(sw,GetKeyString("Cost Radioactives Formula")+CostRadioactivesFormula);
			WriteLine(sw,GetKeyString("Engines Per Move")+EnginesPerMove.ToString());
			// This format keeps at least one decimal place. For example, 2 writes as "2.0" and
			// 0.125 as "0.125".
			WriteLine(sw,GetKeyString("Maximum Model Size")+MaximumModelSize.ToString("0.0################"));
			WriteLine(sw,GetKeyString("Vehicle TopDown Picture Index")+PictureNumber.ToString());

			VehicleSizeClassInfo.Write(sw,this);

			// Texture values keep at least two decimal places, so 0.5 writes as "0.50".
			WriteLine(sw,GetKeyString("Vehicle Texture Start X")+TextureStartX.ToString("0.00###############"));
			WriteLine(sw,GetKeyString("Vehicle Texture Start Y")+TextureStartY.ToString("0.00###############"));
			WriteLine(sw,GetKeyString("Vehicle Texture End X")+TextureEndX.ToString("0.00###############"));
			WriteLine(sw,GetKeyString("Vehicle Texture End Y")+TextureEndY.ToString("0.00###############"));

			VehicleSizeCombatInfo.Write(sw,this);

			Ability.Write(sw,this);

			Requirement.Write(sw,this);

			WriteLine(sw,"");
		}

		/// <summary>
		/// Each value is a separate bit, and callers combine them with |. For example, 0x0001 |
		/// 0x0002 = 3 checks only the general fields and the tonnage formulas.
		/// </summary>
		public enum ValidateSections
		{
			VALIDATE_GENERAL = 0x0001,
			VALIDATE_TONNAGE_FORMULAS = 0x0002,
			VALIDATE_COST_FORMULAS = 0x0004,
			VALIDATE_REQUIREMENTS = 0x0008,
			VALIDATE_ABILITIES = 0x0010,
			VALIDATE_VEHICLE_SIZE_CLASS_INFO = 0x0020,
			VALIDATE_VEHICLE_SIZE_COMBAT_INFO = 0x0040,
			VALIDATE_ALL = 0xFFFF
		}
		/// <summary>
		/// m_errors is cleared first, so it holds only the problems found by this call. Returns
		/// true exactly when no selected section added an error.
		/// </summary>
		public override bool Validate(int sections)
		{
			m_errors.Clear();
			if ((sections & (int)ValidateSections.VALIDATE_GENERAL) > 0)
			{
				if (Name == null || Name.Length == 0)
					m_errors.Add("Name is empty");
				if (MaximumLevel < 0 || MaximumLevel > 65535)
					m_errors.Add("Illegal value " + MaximumLevel + " for Maximum Level.  Must be in the range [0,65535]");
				// VehicleType must be a member of the "VehicleType" string group in
				// MainForm.Consts. A null or empty value is rejected before that lookup.
				if (VehicleType == null || VehicleType.Length == 0 || !MainForm.Consts.GetStringGroup("VehicleType").Contains(VehicleType.ToString()))
					m_errors.Add("Illegal Vehicle Type " + VehicleType);
				if (EnginesPerMove < 0.0)
					m_errors.Add("Engines Per Move must be >= 0");
				if (TextureStartX < 0.0 || TextureStartX > 1.0)
					m_errors.Add("Texture Start X must be in the range [0.0,1.0]");
				if (TextureStartY < 0.0 || TextureStartY > 1.0)
					m_errors.Add("Texture Start Y must be in the range [0.0,1.0]");
				if (TextureEndX < 0.0 || TextureEndX > 1.0)
					m_errors.Add("Texture End X must be in the range [0.0,1.0]");
				if (TextureEndY < 0.0 || TextureEndY > 1.0)
					m_errors.Add("Texture End Y must be in the range [0.0,1.0]");
				// The test is strictly less than, so a start equal to its end passes.
				if (TextureEndX < TextureStartX)
					m_errors.Add("Texture Start X must be less than Texture End X");
				if (TextureEndY < TextureStartY)
					m_errors.Add("Texture Start Y must be less than Texture End Y");
			}
			if ((sections & (int)ValidateSections.VALIDATE_TONNAGE_FORMULAS) > 0)
			{
				// MainForm.LastFormulaError is read right after each failed IsValidFormula call,
				// and its text goes into that formula's message.
				if (!MainForm.IsValidFormula(TonnageSpaceFormula))
					m_errors.Add("Illegal Tonnage Space Formula '" + TonnageSpaceFormula + "': " + MainForm.LastFormulaError);
				if (!MainForm.IsValidFormula(TonnageStructureFormula))
					m_errors.Add("Illegal Tonnage Structure Formula '" + TonnageStructureFormula + "': " + MainForm.LastFormulaError);
			}
			if ((sections & (int)ValidateSections.VALIDATE_COST_FORMULAS) > 0)
			{
				if (!MainForm.IsValidFormula(CostMineralsFormula))
					m_errors.Add("Illegal Cost Minerals Formula '" + CostMineralsFormula + "': " + MainForm.LastFormulaError);
				if (!MainForm.IsValidFormula(CostOrganicsFormula))
					m_errors.Add("Illegal Cost Organics Formula '" + CostOrganicsFormula + "': " + MainForm.LastFormulaError);
				if (!MainForm.IsValidFormula(CostRadioactivesFormula))
					m_errors.Add("Illegal Cost Radioactives Formula '" + CostRadioactivesFormula + "': " + MainForm.LastFormulaError);
			}
			if ((sections & (int)ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO) > 0)
				VehicleSizeClassInfo.ValidateSection(this,ref m_errors);
			if ((sections & (int)ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO) > 0)
				VehicleSizeCombatInfo.ValidateSection(this,ref m_errors);
			if ((sections & (int)ValidateSections.VALIDATE_REQUIREMENTS) > 0)
				Requirement.ValidateRequirementsSection(this,ref m_errors);
			if ((sections & (int)ValidateSections.VALIDATE_ABILITIES) > 0)
				Ability.ValidateAbilitiesSection(this,ref m_errors);
			if (m_errors.Count > 0)
				return false;
			return true;
		}
		/// <summary>
		/// Class info, combat info, requirements and abilities are copied through their own Clone
		/// methods. The entries of the requirement evaluation lists are added as the same
		/// references. Dependencies is not copied, so the clone keeps the empty Hashtable its
		/// constructor made. Assigning PictureNumber reloads both images from disk.
		/// </summary>
		public VehicleSize Clone()
		{
			VehicleSize newObj = new VehicleSize();
			newObj.Name = Name;
			newObj.ShortName = ShortName;
			newObj.Description = Description;
			newObj.Code = Code;
			newObj.VehicleType = VehicleType;
			newObj.MaximumLevel = MaximumLevel;
			newObj.TonnageSpaceFormula = TonnageSpaceFormula;
			newObj.TonnageStructureFormula = TonnageStructureFormula;
			newObj.CostMineralsFormula = CostMineralsFormula;
			newObj.CostOrganicsFormula = CostOrganicsFormula;
			newObj.CostRadioactivesFormula = CostRadioactivesFormula;
			newObj.EnginesPerMove = EnginesPerMove;
			newObj.MaximumModelSize = MaximumModelSize;
			newObj.PictureNumber = PictureNumber;
			newObj.TextureStartX = TextureStartX;
			newObj.TextureStartY = TextureStartY;
			newObj.TextureEndX = TextureEndX;
			newObj.TextureEndY = TextureEndY;

			for (int i = 0; i < VehicleSizeClassInfoList.Count; ++i)
				newObj.VehicleSizeClassInfoList.Add(((VehicleSizeClassInfo)VehicleSizeClassInfoList[i]).Clone());
			for (int i = 0; i < VehicleSizeCombatInfoList.Count; ++i)
				newObj.VehicleSizeCombatInfoList.Add(((VehicleSizeCombatInfo)VehicleSizeCombatInfoList[i]).Clone());

			for (int i = 0; i < 3; ++i)
				for (int j = 0; j < m_requirementsEvaluation[i].Count; ++j)
					newObj.m_requirementsEvaluation[i].Add(m_requirementsEvaluation[i][j]);
			for (int i = 0; i < m_requirements.Count; ++i)
				newObj.m_requirements.Add(((Requirement)m_requirements[i]).Clone());
			for (int i = 0; i < m_abilities.Count; ++i)
				newObj.m_abilities.Add(((Ability)m_abilities[i]).Clone());

			return newObj;
		}

		/// <summary>
		/// Both outputs start as null and stay null when the path is empty or the index is out of
		/// range. On success, image is the tile scaled up to 128 by 128 and iconImage is the tile
		/// at its own 42 by 42 size.
		/// </summary>
		public static void GetImages(int index, out Image image,out Image iconImage)
		{
			image = null;
			iconImage = null;

			// Picture indexes are 1-based and run across rows of 9 tiles. The row is 0-based and
			// the column 1-based. Example: index 10 gives row 1, column 1, so the tile starts at
			// x 0, y 42; index 9 gives row 0, column 9, x 336, y 0.
			int row = (int)Math.Floor((double)(index-1) / (double)IMAGES_PER_ROW);
			// For example, index 18 gives row floor(17/9) = 1 and column 18 - 9 = 9, so x is 336
			// and y is 42.
			int column = index - row*IMAGES_PER_ROW;
			int x = (column-1)*IMAGE_WIDTH;
			int y = row*IMAGE_HEIGHT;

			string filePath = MainForm.GetFilePath(IMAGE_FILE_PATH);
			// An empty path from MainForm.GetFilePath skips all drawing.
			if (filePath != string.Empty)
			{
				Image bmp = Bitmap.FromFile(filePath);
				int numRows = bmp.Height / IMAGE_HEIGHT;
				int maxImageIndex = IMAGES_PER_ROW * numRows;
				// The upper limit depends on the bitmap's height. A 420 pixel tall sheet has 10
				// rows, which allows indexes 1 to 90. Index 0 would give row -1, but it is
				// rejected here before any drawing.
				if (index < 1 || index > maxImageIndex)
				{
					bmp.Dispose();
					return;
				}

				// The portrait is a 128 by 128 bitmap in 32 bpp RGB format at 72 dpi, and the 42
				// by 42 tile is stretched to fill it.
				Bitmap imageBitmap = new Bitmap(128,128,PixelFormat.Format32bppRgb);
				imageBitmap.SetResolution(72,72);
				Graphics graphics = Graphics.FromImage(imageBitmap);
				graphics.SmoothingMode = SmoothingMode.AntiAlias;  
				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;  
				graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;  
				graphics.DrawImage(bmp,new Rectangle(0,0,128,128),x,y,IMAGE_WIDTH,IMAGE_HEIGHT,GraphicsUnit.Pixel); 
				graphics.Dispose();
				image = imageBitmap;

				// The icon copies the tile at its own size, with the same quality settings.
				Bitmap iconBitmap = new Bitmap(IMAGE_WIDTH,IMAGE_HEIGHT,PixelFormat.Format32bppRgb);
				graphics = Graphics.FromImage(iconBitmap);
				graphics.SmoothingMode = SmoothingMode.AntiAlias;  
				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;  
				graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;  
				graphics.DrawImage(bmp,new Rectangle(0,0,IMAGE_WIDTH,IMAGE_HEIGHT),x,y,IMAGE_WIDTH,IMAGE_HEIGHT,GraphicsUnit.Pixel); 
				graphics.Dispose();
				iconImage = iconBitmap;
				
				// The source bitmap is disposed only after both copies are drawn. Bitmap.FromFile
				// keeps the file open until then.
				bmp.Dispose();
			}
		}

		#endregion
	}
}
