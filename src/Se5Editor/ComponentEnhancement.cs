/*
 * Loads component enhancement records from a text data file, lets them be edited and checked, and
 * writes them back in the same key format. ReadFile opens the file through base helpers, then
 * keeps creating an item and calling ReadData, which passes each key and value to ParseLine until
 * a record ends. Requirement and ability keys are handed to the Requirement and Ability helpers
 * together with this object. Each record that reads successfully gets its dependency table built
 * from its requirements before it is added to the list. Write emits a fixed key order that
 * ParseLine can read back, and Validate gathers messages into m_errors for whichever sections are
 * flagged.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace Se5Editor
{
    public class ComponentEnhancement : ModData, IRequirementsOwner, IAbilitiesOwner, IUnlockable
    {
        /// <summary>
        /// Relative data file name, used both to open the file and to report read errors for it.
        /// </summary>
        public const string BASE_FILE_PATH = "ComponentEnhancements.txt";
        /// <summary>
        /// Set only at the end of ReadFile, from the base class's static s_fileInfo, so this type
        /// keeps the file info of its last read.
        /// </summary>
        public static ModDataFileInfo s_itemsFileInfo;

        /// <summary>
        /// Bit flags that can be combined; for example 1 | 4 = 5 checks the general fields and
        /// abilities but skips requirements. VALIDATE_ALL sets every bit, so it includes all three
        /// sections.
        /// </summary>
        [Flags()]
        public enum ValidateSections
        {
            VALIDATE_GENERAL = 1,
            VALIDATE_REQUIREMENTS = 2,
            VALIDATE_ABILITIES = 4,
            VALIDATE_ALL = 0xffff
        };


        public string LongName
        {
            get
            {
                return m_longName;
            }
            set
            {
                m_longName = value;
            }
        }

        public string ShortName
        {
            get
            {
                return m_shortName;
            }
            set
            {
                m_shortName = value;
            }
        }

        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                m_description = value;
            }
        }

        public int PictureNumber
        {
            get
            {
                return m_pictureNumber;
            }
            set
            {
                m_pictureNumber = value;
                // Every picture number change reloads the image. Picture becomes null when no
                // matching bitmap is found, and Validate reports that case.
                m_image = GetImage(m_pictureNumber);
            }
        }

        public Image Picture
        {
            get
            {
                return m_image;
            }
        }


        public string Code
        {
            get
            {
                return m_code;
            }
            set
            {
                m_code = value;
            }
        }

        public int MaximumLevel
        {
            get
            {
                return m_maximumLevel;
            }
            set
            {
                m_maximumLevel = value;
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so ParseLine and callers add vehicle types to
        /// it directly.
        /// </summary>
        public ArrayList AllowedVehicleTypes
        {
            get
            {
                return m_canBePlacedOnVehicleTypes;
            }
        }

        [Browsable(false)]
        public override int VALIDATE_ALL_SECTIONS
        {
            get
            {
                return (int)ValidateSections.VALIDATE_ALL;
            }
        }

        /// <summary>
        /// Maps onto the long name, which is the record label passed to the requirement and ability
        /// parsers for their messages.
        /// </summary>
        [Browsable(false)]
        public override string Name
        {
            get
            {
                return m_longName;
            }
            set
            {
                m_longName = value;
            }
        }

        [Browsable(false)]
        public int VALIDATE_SECTION_REQUIREMENTS
        {
            get
            {
                return (int)ValidateSections.VALIDATE_REQUIREMENTS;
            }
        }

        /// <summary>
        /// Always three lists, created in the constructor, so none is null.
        /// </summary>
        public ArrayList[] RequirementsEvaluation
        {
            get
            {
                return m_requirementsEvaluation;
            }
        }

        public ArrayList Requirements
        {
            get
            {
                return m_requirements;
            }
        }


        [Browsable(false)]
        public int VALIDATE_SECTION_ABILITIES
        {
            get
            {
                return (int)ValidateSections.VALIDATE_ABILITIES;
            }
        }

        public ArrayList Abilities
        {
            get
            {
                return m_abilities;
            }
        }

        [Browsable(false)]
        public string UnlockableType
        {
            get
            {
                return "ComponentEnhancement";
            }
        }

        [Browsable(false)]
        public Hashtable Dependencies
        {
            get
            {
                return m_dependencies;
            }
            set
            {
                m_dependencies = value;
            }
        }


        string m_longName;
        string m_shortName;
        int m_pictureNumber;
        Image m_image;
        string m_code;

        string m_description = String.Empty; // Component Enhancements need no description

        /// <summary>
        /// Defaults to 1 when a record has no "maximum level" key.
        /// </summary>
        int m_maximumLevel = 1;


        ArrayList m_canBePlacedOnVehicleTypes = new ArrayList();

        ArrayList m_requirements = new ArrayList();
        Hashtable m_dependencies = new Hashtable();

        ArrayList[] m_requirementsEvaluation;

        ArrayList m_abilities = new ArrayList();

        public ComponentEnhancement()
        {
            // The fixed count of 3 must match the loop in Clone.
            m_requirementsEvaluation = new ArrayList[3];
            for (int t = 0; t < 3; t++)
                m_requirementsEvaluation[t] = new ArrayList();
        }

        /// <summary>
        /// Returns false only when the file cannot be opened, and otherwise returns whatever
        /// ReportReadErrors returns. itemList is non-null even when opening fails.
        /// </summary>
        public static bool ReadFile(out ArrayList itemList)
        {
            itemList = new ArrayList();

            StringCollection lines;
            if (OpenFileData(BASE_FILE_PATH, out lines) == false)
                return false;

            // advance to the start of the first record
            int i;
            MoveToStartOfData(lines, out i);

            int itemNum = 0; // first record is 0
            while (i < lines.Count)
            {
                ComponentEnhancement item = new ComponentEnhancement();
                // ReadData moves i past the lines it consumes, and the loop depends on that to
                // end. A record that fails is dropped without using up an item number.
                if (item.ReadData(lines, ref i, itemNum))
                {
                    // This runs only after the whole record is read, so every requirement line has
                    // been seen before dependencies are derived.
                    item.Dependencies = Requirement.CalculateDependencies(item);
                    itemList.Add(item);
                    itemNum++;
                }
            }

            s_itemsFileInfo = s_fileInfo;

            return ReportReadErrors(BASE_FILE_PATH);
        }


        protected override bool ParseLine(string key, string val, int currentLine)
        {
            // Lowercasing makes key matching case-insensitive, and the unknown-key message shows
            // the lowercased form.
            key = key.ToLower();
            if (key.Equals("long name"))
            {
                // A second "long name" key makes this return false while a record is already
                // started. The base reader then ends the record there and starts the next one on
                // that line, so every record must begin with its long name.
                if (m_initialized == false)
                {
                    LongName = val;
                    m_initialized = true;
                }
                else
                    return false;
            }
            else if (key.StartsWith("requirement"))
            {
                // currentLine is zero-based, so adding 1 gives the line number shown to the user.
                // Keys such as "number of requirements" do not start with "requirement", so they
                // fall through to the switch below.
                Requirement.ParseLine(currentLine + 1, Name, key, val, this, s_fileInfo.ReadErrors);
            }
            else if (key.StartsWith("ability"))
            {
                Ability.ParseLine(currentLine + 1, Name, key, val, this, s_fileInfo.ReadErrors);
            }
            else
            {
                switch (key)
                {
                    case "number of requirements":
                    case "number of abilities":
                        // ignore, we recount them when writing out file
                        break;
                    case "short name":
                        ShortName = val;
                        break;
                    case "description":
                        Description = val;
                        break;
                    case "picture number":
                        // Convert.ToInt32 throws on text that is not a number, and nothing here
                        // catches it. Setting the property also reloads the picture.
                        PictureNumber = Convert.ToInt32(val);
                        break;
                    case "code":
                        Code = val;
                        break;
                    case "maximum level":
                        MaximumLevel = Convert.ToInt32(val);
                        break;
                    case "can be placed on vehicle types":
                        // "ship, weapons platform" becomes "ship" and "weapon platform". An empty
                        // value still yields one empty entry, which Validate then reports as an
                        // unknown vehicle type.
                        string[] vehicleTypes = val.Split(',');
                        foreach (string part in vehicleTypes)
                            if (part.Trim().Equals("weapons platform")) // old file format had "weapons platform" with an s
                                AllowedVehicleTypes.Add("weapon platform");
                            else
                                AllowedVehicleTypes.Add(part.Trim());
                        break;
                    default:
                        // An unknown key is recorded, but the method still returns true, so the
                        // record stays open and reading continues.
                        s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": unknown key '" + key + "'");
                        break;
                }
            }

            // Returning true tells the base reader that the line belongs to the current record.
            return true;
        }


        public void Write(StreamWriter sw)
        {
            // Long Name is written first because reading treats that key as the start of a new
            // record.
            WriteLine(sw, GetKeyString("Long Name") + LongName);
            WriteLine(sw, GetKeyString("Short Name") + ShortName);
            WriteLine(sw, GetKeyString("Description") + Description);
            WriteLine(sw, GetKeyString("Picture Number") + PictureNumber);
            WriteLine(sw, GetKeyString("Code") + Code);
            WriteLine(sw, GetKeyString("Maximum Level") + MaximumLevel);
            // Joined with ", ", which ParseLine splits on the comma and trims back into separate
            // entries.
            WriteLine(sw, GetKeyString("Can Be Placed On Vehicle Types") + JoinStrings(", ", AllowedVehicleTypes));

            Ability.Write(sw, this);
            Requirement.Write(sw, this);

            // A blank line separates this record from the next one in the file.
            WriteLine(sw, ""); // blank line between records
        }


        public override bool Validate(int sections)
        {
            // clean out previous validation
            m_errors.Clear();

            if ((sections & (int)ValidateSections.VALIDATE_GENERAL) != 0)
            {
                if (LongName == null || LongName.Length == 0)
                    m_errors.Add("Long Name is empty");

                if (ShortName == null || ShortName.Length == 0)
                    m_errors.Add("Short Name is empty");

                // A number below 1 is rejected even if a file exists, and a missing bitmap shows
                // up as a null Picture.
                if (PictureNumber < 1 || Picture == null)
                    m_errors.Add("Invalid Picture # " + PictureNumber + ": missing image file " + Path.Combine(MainForm.SE5InstallDir, "Pictures\\Mounts\\Mount_" + PictureNumber.ToString("000") + ".bmp"));

                // The code must be exactly one character: "A" passes, but "" and "AB" each add an
                // error.
                if (Code == null || Code.Length == 0)
                    m_errors.Add("Code is empty");
                else
                    if (Code.Length > 1)
                        m_errors.Add("Code " + Code + " is invalid - must be 1 letter");

                // The bounds are inclusive, so both 0 and 65535 are accepted.
                if (MaximumLevel < 0 || MaximumLevel > 65535)
                    m_errors.Add("Illegal value " + MaximumLevel + " for Maximum Level.  Must be in the range [0,65535]");

                // Each entry must appear in the "VehicleType" string group. Duplicate entries are
                // not looked for.
                ArrayList types = MainForm.Consts.GetStringGroup("VehicleType");
                for (int i = 0; i < AllowedVehicleTypes.Count; i++)
                    if (types.Contains(AllowedVehicleTypes[i]) == false)
                        m_errors.Add("Unknown Vehicle Type '" + AllowedVehicleTypes[i] + "'");

                // Checked separately because the loop above reports nothing for an empty list.
                if (AllowedVehicleTypes.Count == 0)
                    m_errors.Add("Must have at least one value for Allowed Vehicle Types");
            }

            // Passed by ref so the helper appends to the same error list.
            if ((sections & (int)ValidateSections.VALIDATE_REQUIREMENTS) != 0)
                Requirement.ValidateRequirementsSection(this, ref m_errors);

            if ((sections & (int)ValidateSections.VALIDATE_ABILITIES) != 0)
                Ability.ValidateAbilitiesSection(this, ref m_errors);


            // With sections set to 0, nothing is checked and the result is true, after the old
            // errors have been cleared.
            if (m_errors.Count > 0)
                return false;
            else
                return true;
        }

        public static Image GetImage(int index)
        {
            // The index is padded to three digits: 7 gives "Mount_007.bmp", while 1234 gives
            // "Mount_1234.bmp". An empty path means no file was found, and the method then returns
            // null.
            string path = MainForm.GetFilePath("Pictures/Mounts/Mount_" + index.ToString("000") + ".bmp");
            if (path != String.Empty)
                return Image.FromFile(path);
            else
                return null;
        }

        /// <summary>
        /// Strings and vehicle type entries are copied as references into new lists. Requirements
        /// and abilities are cloned one by one. The picture is reloaded through the property
        /// instead of sharing the Image, and Dependencies stays as the new object's empty table.
        /// </summary>
        public ComponentEnhancement Clone()
        {
            ComponentEnhancement ret = new ComponentEnhancement();

            ret.m_longName = m_longName;
            ret.m_shortName = m_shortName;
            ret.m_description = m_description;
            ret.PictureNumber = m_pictureNumber;
            ret.m_code = m_code;
            ret.m_maximumLevel = m_maximumLevel;
            for (int i = 0; i < m_canBePlacedOnVehicleTypes.Count; i++)
                ret.m_canBePlacedOnVehicleTypes.Add(m_canBePlacedOnVehicleTypes[i]);
            for (int t = 0; t < 3; t++)
                for (int i = 0; i < m_requirementsEvaluation[t].Count; i++)
                    ret.m_requirementsEvaluation[t].Add(m_requirementsEvaluation[t][i]);
            for (int i = 0; i < m_requirements.Count; i++)
                ret.m_requirements.Add(((Requirement)m_requirements[i]).Clone());
            for (int i = 0; i < m_abilities.Count; i++)
                ret.m_abilities.Add(((Ability)m_abilities[i]).Clone());

            return ret;
        }
    }
}
