/*
 * Hosts the editor's main window and the static state that the editor's other forms read: the game
 * and editor install folders found in the registry by Main, the current mod folder, up to four
 * recent mod folders, a constants object, and a formula compiler loaded with built-in and
 * constants-defined functions. The constructor warns when se5.exe reports a product version older
 * than 1.58, restores the recent folders from the registry and builds the parser; Dispose writes
 * the recent folders back. Each editor command under Edit reuses one form per EditorFormType slot
 * while that slot is non-null, and first makes sure a valid mod folder under the game's GameTypes
 * folder is set. View commands build a fresh form on every click. GetFilePath resolves a data file
 * by looking in the mod folder first and the game folder second.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

//
// If you add a EditorFormType enum value, also add a MenuItem under Edit.
//

namespace Se5Editor
{
	/// <summary>
	/// Only one instance is expected: the constructor stores itself in the static m_mainForm, the
	/// static SetModDirectory(string) uses it to rebuild the recent-folder submenu, and Dispose
	/// clears it again.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		public const string m_iconPath = "data/devworld.jpg";
		public const string m_readmePath = "readme.txt";
		public const string m_licensePath = "license.txt";
		public const string m_updatesURL = "http://www.editor-updates.example/se5";
		public const string m_malfadorURL = "http://www.malfador.com/Se5.html";
		/// <summary>
		/// Text form of the required game version; the constructor compares the four numeric parts
		/// below against se5.exe, not this string.
		/// </summary>
		public const string m_se5VersionNeeded = "1.58";
		public const int m_se5MajorVersion = 1;
		public const int m_se5MinorVersion = 58;
		public const int m_se5BuildPart = 0;
		public const int m_se5PrivatePart = 0;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFileExit;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItemSetModDirectory;
		private System.Windows.Forms.MenuItem menuItemRecentModDirectories;
		private System.Windows.Forms.MenuItem menuItemEditFacilities;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemHelpAbout;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemHelpHelp;
		private System.Windows.Forms.MenuItem menuItemEditComponents;
		private System.Windows.Forms.PictureBox pictureBoxMainForm;
		private System.Windows.Forms.Label labelEditor;
		private System.Windows.Forms.Label labelAuthor;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.MenuItem menuItemTechAreas;
		private System.Windows.Forms.MenuItem menuItemReadme;
		private System.Windows.Forms.MenuItem menuItemLicense;
		private System.Windows.Forms.MenuItem menuItemComponentEnhancements;
		private System.Windows.Forms.MenuItem menuItemPlanetSizes;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemViewTechTree;
		private System.Windows.Forms.MenuItem menuItemViewWeaponComparison;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItemUseGraphFormulaWizard;
		private System.Windows.Forms.MenuItem menuItemEditVehicleUnitTypes;
		private System.Windows.Forms.MenuItem menuItemEditDamageTypes;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItemEditScripts;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItemViewComponentComparison;
		private System.Windows.Forms.MenuItem menuItemViewFacilityComparison;
		private System.Windows.Forms.MenuItem menuItemViewComponentEnhancementComparison;
		private System.Windows.Forms.MenuItem menuItemViewTechAreaComparison;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItemVehicleSizes;

		/// <summary>
		/// Values index m_editorForms, so they must stay contiguous from zero;
		/// NUM_EDITOR_FORM_TYPES sizes that array and bounds the loops in the constructor and
		/// MainForm_Closing.
		/// </summary>
		public enum EditorFormType
		{
			COMPONENTS = 0,					// ComponentsForm
			COMPONENT_ENHANCEMENTS = 1,		// ComponentEnhancementsForm
			DAMAGE_TYPES = 2,				// DamageTypesForm
			FACILITIES = 3,					// FacilitiesForm
			PLANET_SIZES = 4,				// PlanetSizesForm
			TECH_AREAS = 5,					// TechAreasForm
			VEHICLE_SIZES = 6,				// VehicleSizesForm
			VEHICLE_UNIT_TYPES = 7,			// VehicleUnitTypesForm
			NUM_EDITOR_FORM_TYPES = 8
		};
		private static MainForm m_mainForm = null;
		/// <summary>
		/// One slot per EditorFormType; a null slot makes the next menu click create a new form,
		/// and a non-null one is shown again.
		/// </summary>
		private static EditorForm[] m_editorForms = null;
		private static ScriptEditorForm m_scriptEditorForm = null;
		private static string m_installDir = string.Empty;
		private static string m_se5InstallDir = string.Empty;
		/// <summary>
		/// Lowercased, trimmed and with backslashes when set through SetModDirectory(string); the
		/// ModDir setter stores its value unchanged.
		/// </summary>
		private static string m_modDir = string.Empty;
		private static Consts m_consts = null;
		/// <summary>
		/// Most recent first and never more than four entries; the order matches the items of the
		/// Recent Mod Directories submenu, which the click handler relies on to find the full path.
		/// </summary>
		private static ArrayList m_recentDirectories = null;
		/// <summary>
		/// Shared instance: IsValidFormula replaces its function text on each call, so it holds
		/// only the last formula compiled.
		/// </summary>
		private static dotMath.EqCompiler m_formulaParser = null;
		/// <summary>
		/// Message of the exception from the last failing IsValidFormula call, emptied again by the
		/// next successful one.
		/// </summary>
		private static string m_lastFormulaError = string.Empty;
		/// <summary>
		/// Version part of the assembly's full name, shown in labelVersion and in the About text.
		/// </summary>
		private static string m_editorVersion = string.Empty;
		private static Random m_random = new Random();
		/// <summary>
		/// Flipped by the Edit menu item; starts true to match that item's initial Checked state.
		/// </summary>
		private static bool m_useGraphFormulaWizard = true;
		/// <summary>
		/// Replaced by GetGraphLicense with the value read from Data\GraphLicense.txt; stays "0"
		/// when the file or a matching line is absent.
		/// </summary>
		private static string m_graphLicenseKey = "0";
		private System.ComponentModel.IContainer components;

		public static MainForm main
		{
			get { return m_mainForm; }
		}
		public static string InstallDir
		{
			get { return m_installDir; }
		}
		public static string SE5InstallDir
		{
			get { return m_se5InstallDir; }
		}
		public static string ModDir
		{
			get { return m_modDir; }
			set { m_modDir = value; }
		}
		public static EditorForm[] EditorForms
		{
			get { return m_editorForms; }
		}
		public static ScriptEditorForm ScriptEditorForm
		{
			get { return m_scriptEditorForm; }
			set { m_scriptEditorForm = value; }
		}
		public static Consts Consts
		{
			get { return m_consts; }
		}
		public static ArrayList RecentDirs
		{
			get { return m_recentDirectories; }
		}
		public static dotMath.EqCompiler FormulaParser
		{
			get { return m_formulaParser; }
		}
		public static string LastFormulaError
		{
			get { return m_lastFormulaError; }
		}
		public static bool UseGraphFormulaWizard
		{
			get { return m_useGraphFormulaWizard; }
		}
		public static string GraphLicenseKey
		{
			get { return m_graphLicenseKey; }
		}
		/// <summary>
		/// Order matters: the install folders are stored before anything uses them,
		/// InitializeComponent runs before recent folders are added to its submenu, and the
		/// constants file is read before its ScriptFunc groups are registered with the parser.
		/// </summary>
		public MainForm(string se5InstallDir, string installDir)
		{
			m_mainForm = this;

			m_se5InstallDir = se5InstallDir;
			m_installDir = installDir;
			InitializeComponent();
			
			// Reads the product version of se5.exe in the game folder; GetVersionInfo throws
			// FileNotFoundException if that file is not there.
			System.Diagnostics.FileVersionInfo info = System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(m_se5InstallDir, "se5.exe"));
			//  Version 1.58
			long seVersionNeeded = 15800;

			if (info.ProductMajorPart != MainForm.m_se5MajorVersion || info.ProductMinorPart != MainForm.m_se5MinorVersion || info.ProductBuildPart != MainForm.m_se5BuildPart || info.ProductPrivatePart != MainForm.m_se5PrivatePart)
			{
				long actualSeVersion = info.ProductPrivatePart + info.ProductBuildPart*10 + info.ProductMinorPart*100 + info.ProductMajorPart*10000;
				if(actualSeVersion < seVersionNeeded)
				{
					// The minor parts are printed with two digits, so a minor part of 5 shows as
					// "05".
					MessageBox.Show("This editor is intended for Space Empires V version " + MainForm.m_se5MajorVersion + "." + MainForm.m_se5MinorVersion.ToString("00") + ", " +
						"but the installed Space Empires V version is " + info.ProductMajorPart + "." + info.ProductMinorPart.ToString("00") + "!\n" +
						"!\nData produced by this editor may not be compatible and could cause game errors!\n" +
						"Use at your own risk", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}

			// Created before the try so the list exists even when the registry read stops part
			// way.
			m_recentDirectories = new ArrayList();
			// Any failure opening the editor's registry key or reading a value falls into the
			// empty catch, keeping whichever folders were already added.
			try
			{
				RegistryKey regCurrentUser = Registry.CurrentUser;
				RegistryKey regSoftware = regCurrentUser.OpenSubKey("Software");
				RegistryKey regLantatiaSoftware = regSoftware.OpenSubKey("LantatiaSoftware");
				RegistryKey regEditor = regLantatiaSoftware.OpenSubKey("Space Empires V Editor");
				// Values are numbered 1 to 4, matching the names that Dispose writes.
				for(int x = 1; x <= 4; x++)
				{
					string recentDir = (string)regEditor.GetValue("Recent Directory "+x);
					recentDir = recentDir.ToLower().Trim();
					recentDir = recentDir.Replace("/", "\\");
					if(recentDir != null && !recentDir.Equals(string.Empty))
					{
						m_recentDirectories.Add(recentDir);
						MenuItem menuItemRecentDirectory = new MenuItem();
						// Entries with an empty registry value are skipped, so menu positions can have
						// gaps relative to the "Recent Directory N" numbering.
						menuItemRecentDirectory.Index = (x-1);
						// Shows only the last path segment, so a folder ending in \gametypes\mymod
						// appears as "mymod".
						menuItemRecentDirectory.Text = Path.GetFileName(recentDir);
						menuItemRecentDirectory.Click += new EventHandler(menuItemRecentDirectory_Click);
						this.menuItemRecentModDirectories.MenuItems.Add(menuItemRecentDirectory);
					}
				}
				regEditor.Close();
				regLantatiaSoftware.Close();
				regSoftware.Close();
				// The most recent folder becomes the current mod folder without validation; the
				// Edit and View handlers check it with IsValidModDir before opening a form.
				if(m_recentDirectories.Count > 0)
				{
					m_modDir = (string)m_recentDirectories[0];
				}
			}
			catch(Exception)
			{
			}

			// An assembly full name has the form "Name, Version=a.b.c.d, Culture=...,
			// PublicKeyToken=..."; the second comma-separated part is " Version=a.b.c.d" and the
			// text after its '=' is kept.
			System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
			string exeName = asm.FullName;
			string[] split = exeName.Split(',');
			int startLoc = split[1].IndexOf("=");
			m_editorVersion = split[1].Substring(startLoc+1);

			// Read before the parser is set up, since the ScriptFunc0/1/2 string groups used below
			// come from it.
			m_consts = new Consts();
			m_consts.ReadFile();

			// Registers the fixed-name functions; each added object gives its name through
			// GetFunction and builds per-call copies through CreateInstance.
			m_formulaParser = new dotMath.EqCompiler(false, false);
			m_formulaParser.AddFunction(new CScriptFunc_trunc());
			m_formulaParser.AddFunction(new CScriptFunc_iif());
			m_formulaParser.AddFunction(new CScriptFunc_min());
			m_formulaParser.AddFunction(new CScriptFunc_max());
			m_formulaParser.AddFunction(new CScriptFunc_int());
			m_formulaParser.AddFunction(new CScriptFunc_frac());
			m_formulaParser.AddFunction(new CScriptFunc_round());
			m_formulaParser.AddFunction(new CScriptFunc_exp());
			m_formulaParser.AddFunction(new CScriptFunc_ln());
			m_formulaParser.AddFunction(new CScriptFunc_pi());
			m_formulaParser.AddFunction(new CScriptFunc_power());
			m_formulaParser.AddFunction(new CScriptFunc_sqr());
			m_formulaParser.AddFunction(new CScriptFunc_sqrt());
			m_formulaParser.AddFunction(new CScriptFunc_stringcompare());
			m_formulaParser.AddFunction(new CScriptFunc_not());
			// Every name in the ScriptFunc0, ScriptFunc1 and ScriptFunc2 groups is registered as a
			// named function taking zero, one or two arguments respectively; SetName lowercases
			// each name.
			ArrayList scriptFunc0List = m_consts.GetStringGroup("ScriptFunc0");
			for(int x = 0; x < scriptFunc0List.Count; x++)
			{
				CScriptFunc0 func = new CScriptFunc0();
				func.SetName((string)scriptFunc0List[x]);
				m_formulaParser.AddFunction(func);
			}
			ArrayList scriptFunc1List = m_consts.GetStringGroup("ScriptFunc1");
			for(int x = 0; x < scriptFunc1List.Count; x++)
			{
				CScriptFunc1 func = new CScriptFunc1();
				func.SetName((string)scriptFunc1List[x]);
				m_formulaParser.AddFunction(func);
			}
			ArrayList scriptFunc2List = m_consts.GetStringGroup("ScriptFunc2");
			for(int x = 0; x < scriptFunc2List.Count; x++)
			{
				CScriptFunc2 func = new CScriptFunc2();
				func.SetName((string)scriptFunc2List[x]);
				m_formulaParser.AddFunction(func);
			}

			// Loaded from the editor's own install folder; Image.FromFile throws
			// FileNotFoundException if the image is absent.
			string mainformImagePath = Path.Combine(m_installDir, "Data/mainform_image.jpg");
			this.pictureBoxMainForm.Image = Image.FromFile(mainformImagePath);
			this.labelVersion.Text = "Version " + m_editorVersion;

			// All slots start null, which the loop states explicitly; this array must exist before
			// any menu handler or MainForm_Closing runs.
			m_editorForms = new EditorForm[(int)EditorFormType.NUM_EDITOR_FORM_TYPES];
			for(int x = 0; x < (int)EditorFormType.NUM_EDITOR_FORM_TYPES; x++)
			{
				m_editorForms[x] = null;
			}

			// Runs last; the license file is located relative to m_installDir, which is set at the
			// top of the constructor.
			GetGraphLicense();
		}
		/// <summary>
		/// Saves the recent folders under the editor's registry key whether or not disposing is
		/// true, writing all four numbered values so that folders dropped from the list do not
		/// reappear on the next start; m_mainForm is cleared only after base disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			RegistryKey regCurrentUser = Registry.CurrentUser;
			RegistryKey regSoftware = regCurrentUser.OpenSubKey("Software");
			RegistryKey regLantatiaSoftware = regSoftware.OpenSubKey("LantatiaSoftware");
			// The true argument opens the key writable, which SetValue below needs; the
			// constructor opens it read-only.
			RegistryKey regEditor = regLantatiaSoftware.OpenSubKey("Space Empires V Editor", true);
			for(int x = 0; x < 4; x++)
			{
				string recentKeyName = "Recent Directory " + (x+1);
				// Example: with two recent folders, values 1 and 2 get their paths and values 3
				// and 4 get empty strings, which the constructor skips when reading them back.
				if(x < m_recentDirectories.Count)
				{
					regEditor.SetValue(recentKeyName, m_recentDirectories[x]);
				}
				else
				{
					regEditor.SetValue(recentKeyName, "");
				}
			}
			regEditor.Close();
			regLantatiaSoftware.Close();
			regSoftware.Close();
			base.Dispose( disposing );
			m_mainForm = null;
		}
		/// <summary>
		/// Builds the menus and splash controls; the Edit items follow EditorFormType order
		/// (Vehicle Sizes at Index 6, Vehicle Unit Types at 7), while Scripts and the separator
		/// after it start disabled and hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemSetModDirectory = new System.Windows.Forms.MenuItem();
			this.menuItemRecentModDirectories = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemFileExit = new System.Windows.Forms.MenuItem();
			this.menuItemEdit = new System.Windows.Forms.MenuItem();
			this.menuItemEditComponents = new System.Windows.Forms.MenuItem();
			this.menuItemComponentEnhancements = new System.Windows.Forms.MenuItem();
			this.menuItemEditDamageTypes = new System.Windows.Forms.MenuItem();
			this.menuItemEditFacilities = new System.Windows.Forms.MenuItem();
			this.menuItemPlanetSizes = new System.Windows.Forms.MenuItem();
			this.menuItemTechAreas = new System.Windows.Forms.MenuItem();
			this.menuItemEditVehicleUnitTypes = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemEditScripts = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItemUseGraphFormulaWizard = new MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemViewTechTree = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItemViewComponentComparison = new System.Windows.Forms.MenuItem();
			this.menuItemViewComponentEnhancementComparison = new MenuItem();
			this.menuItemViewFacilityComparison = new System.Windows.Forms.MenuItem();
			this.menuItemViewTechAreaComparison = new MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItemViewWeaponComparison = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemHelpHelp = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemHelpAbout = new System.Windows.Forms.MenuItem();
			this.menuItemReadme = new System.Windows.Forms.MenuItem();
			this.menuItemLicense = new System.Windows.Forms.MenuItem();
			this.pictureBoxMainForm = new System.Windows.Forms.PictureBox();
			this.labelEditor = new System.Windows.Forms.Label();
			this.labelAuthor = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.menuItemVehicleSizes = new MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainForm)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemFile,
																					 this.menuItemEdit,
																					 this.menuItem1,
																					 this.menuItemHelp});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemSetModDirectory,
																						 this.menuItemRecentModDirectories,
																						 this.menuItem2,
																						 this.menuItemFileExit});
			this.menuItemFile.Text = "&File";
			// 
			// menuItemSetModDirectory
			// 
			this.menuItemSetModDirectory.Index = 0;
			this.menuItemSetModDirectory.Text = "Set Mod &Directory";
			this.menuItemSetModDirectory.Click += new System.EventHandler(this.menuItemSetModDirectory_Click);
			// 
			// menuItemRecentModDirectories
			// 
			this.menuItemRecentModDirectories.Index = 1;
			this.menuItemRecentModDirectories.Text = "Recent Mod Directories";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.Text = "-";
			// 
			// menuItemFileExit
			// 
			this.menuItemFileExit.Index = 3;
			this.menuItemFileExit.Text = "e&Xit";
			this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
			// 
			// menuItemEdit
			// 
			this.menuItemEdit.Index = 1;
			this.menuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemEditComponents,
																						 this.menuItemComponentEnhancements,
																						 this.menuItemEditDamageTypes,
																						 this.menuItemEditFacilities,
																						 this.menuItemPlanetSizes,
																						 this.menuItemTechAreas,
																						 this.menuItemVehicleSizes,
																						 this.menuItemEditVehicleUnitTypes,
																						 this.menuItem3,
																						 this.menuItemEditScripts,
																						 this.menuItem5,
																						 this.menuItemUseGraphFormulaWizard});
			this.menuItemEdit.Text = "&Edit";
			// 
			// menuItemEditComponents
			// 
			this.menuItemEditComponents.Index = 0;
			this.menuItemEditComponents.Text = "Components";
			this.menuItemEditComponents.Click += new System.EventHandler(this.menuItemEditComponents_Click);
			// 
			// menuItemComponentEnhancements
			// 
			this.menuItemComponentEnhancements.Index = 1;
			this.menuItemComponentEnhancements.Text = "Component Enhancements";
			this.menuItemComponentEnhancements.Click += new EventHandler(menuItemComponentEnhancements_Click);
			// 
			// menuItemEditDamageTypes
			// 
			this.menuItemEditDamageTypes.Index = 2;
			this.menuItemEditDamageTypes.Text = "Damage Types";
			this.menuItemEditDamageTypes.Click += new System.EventHandler(this.menuItemEditDamageTypes_Click);
			// 
			// menuItemEditFacilities
			// 
			this.menuItemEditFacilities.Index = 3;
			this.menuItemEditFacilities.Text = "Facilities";
			this.menuItemEditFacilities.Click += new System.EventHandler(this.menuItemFacilities_Click);
			// 
			// menuItemPlanetSizes
			// 
			this.menuItemPlanetSizes.Index = 4;
			this.menuItemPlanetSizes.Text = "Planet Sizes";
			this.menuItemPlanetSizes.Click += new System.EventHandler(this.menuItemPlanetSizes_Click);
			// 
			// menuItemTechAreas
			// 
			this.menuItemTechAreas.Index = 5;
			this.menuItemTechAreas.Text = "Tech Areas";
			this.menuItemTechAreas.Click += new System.EventHandler(this.menuItemTechAreas_Click);
			// 
			// menuItemEditVehicleUnitTypes
			// 
			this.menuItemEditVehicleUnitTypes.Index = 7;
			this.menuItemEditVehicleUnitTypes.Text = "Vehicle Unit Types";
			this.menuItemEditVehicleUnitTypes.Click += new System.EventHandler(this.menuItemEditVehicleUnitTypes_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 8;
			this.menuItem3.Text = "-";
			// 
			// menuItemEditScripts
			// 
			this.menuItemEditScripts.Enabled = false;
			this.menuItemEditScripts.Index = 9;
			this.menuItemEditScripts.Text = "Scripts";
			this.menuItemEditScripts.Visible = false;
			this.menuItemEditScripts.Click += new System.EventHandler(this.menuItemEditScripts_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Enabled = false;
			this.menuItem5.Index = 10;
			this.menuItem5.Text = "-";
			this.menuItem5.Visible = false;
			// 
			// menuItemUseGraphFormulaWizard
			// 
			this.menuItemUseGraphFormulaWizard.Checked = true;
			this.menuItemUseGraphFormulaWizard.Index = 11;
			this.menuItemUseGraphFormulaWizard.Text = "Use Graph Formula Wizard";
			this.menuItemUseGraphFormulaWizard.Click += new EventHandler(menuItemUseGraphFormulaWizard_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 2;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemViewTechTree,
																					  this.menuItem7,
																					  this.menuItemViewComponentComparison,
																					  this.menuItemViewComponentEnhancementComparison,
																					  this.menuItemViewFacilityComparison,
																					  this.menuItemViewTechAreaComparison,
																					  this.menuItem6,
																					  this.menuItemViewWeaponComparison});
			this.menuItem1.Text = "View";
			// 
			// menuItemViewTechTree
			// 
			this.menuItemViewTechTree.Index = 0;
			this.menuItemViewTechTree.Text = "Tech Tree";
			this.menuItemViewTechTree.Click += new System.EventHandler(this.menuItemViewTechTree_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 1;
			this.menuItem7.Text = "-";
			// 
			// menuItemViewComponentComparison
			// 
			this.menuItemViewComponentComparison.Index = 2;
			this.menuItemViewComponentComparison.Text = "Component Comparison";
			this.menuItemViewComponentComparison.Click += new System.EventHandler(this.menuItemViewComponentComparison_Click);
			// 
			// menuItemViewComponentEnhancementComparison
			// 
			this.menuItemViewComponentEnhancementComparison.Index = 3;
			this.menuItemViewComponentEnhancementComparison.Text = "Component Enhancement Comparison";
			this.menuItemViewComponentEnhancementComparison.Click += new EventHandler(menuItemViewComponentEnhancementComparison_Click);
			// 
			// menuItemViewFacilityComparison
			// 
			this.menuItemViewFacilityComparison.Index = 4;
			this.menuItemViewFacilityComparison.Text = "Facility Comparison";
			this.menuItemViewFacilityComparison.Click += new System.EventHandler(this.menuItemViewFacilityComparison_Click);
			// 
			// menuItemViewTechAreaComparison
			// 
			this.menuItemViewTechAreaComparison.Index = 5;
			this.menuItemViewTechAreaComparison.Text = "Tech Area Comparison";
			this.menuItemViewTechAreaComparison.Click += new EventHandler(menuItemViewTechAreaComparison_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 6;
			this.menuItem6.Text = "-";
			// 
			// menuItemViewWeaponComparison
			// 
			this.menuItemViewWeaponComparison.Index = 7;
			this.menuItemViewWeaponComparison.Text = "Weapon Comparison";
			this.menuItemViewWeaponComparison.Click += new System.EventHandler(this.menuItemViewWeaponComparison_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 3;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemHelpHelp,
																						 this.menuItem4,
																						 this.menuItemHelpAbout,
																						 this.menuItemReadme,
																						 this.menuItemLicense});
			this.menuItemHelp.Text = "&Help";
			// 
			// menuItemHelpHelp
			// 
			this.menuItemHelpHelp.Index = 0;
			this.menuItemHelpHelp.Text = "Help";
			this.menuItemHelpHelp.Click += new System.EventHandler(this.menuItemHelpHelp_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.Text = "-";
			// 
			// menuItemHelpAbout
			// 
			this.menuItemHelpAbout.Index = 2;
			this.menuItemHelpAbout.Text = "About Space Empires V Editor";
			this.menuItemHelpAbout.Click += new System.EventHandler(this.menuItemHelpAbout_Click);
			// 
			// menuItemReadme
			// 
			this.menuItemReadme.Index = 3;
			this.menuItemReadme.Text = "Readme";
			this.menuItemReadme.Click += new System.EventHandler(this.menuItemReadme_Click);
			// 
			// menuItemLicense
			// 
			this.menuItemLicense.Index = 4;
			this.menuItemLicense.Text = "License";
			this.menuItemLicense.Click += new System.EventHandler(this.menuItemLicense_Click);
			// 
			// pictureBoxMainForm
			// 
			this.pictureBoxMainForm.Location = new System.Drawing.Point(8, 8);
			this.pictureBoxMainForm.Name = "pictureBoxMainForm";
			this.pictureBoxMainForm.Size = new System.Drawing.Size(800, 528);
			this.pictureBoxMainForm.TabIndex = 0;
			this.pictureBoxMainForm.TabStop = false;
			// 
			// labelEditor
			// 
			this.labelEditor.BackColor = System.Drawing.Color.Black;
			this.labelEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelEditor.ForeColor = System.Drawing.Color.White;
			this.labelEditor.Location = new System.Drawing.Point(632, 224);
			this.labelEditor.Name = "labelEditor";
			this.labelEditor.Size = new System.Drawing.Size(152, 40);
			this.labelEditor.TabIndex = 1;
			this.labelEditor.Text = "Editor";
			this.labelEditor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelAuthor
			// 
			this.labelAuthor.BackColor = System.Drawing.Color.Black;
			this.labelAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelAuthor.ForeColor = System.Drawing.Color.White;
			this.labelAuthor.Location = new System.Drawing.Point(664, 304);
			this.labelAuthor.Name = "labelAuthor";
			this.labelAuthor.Size = new System.Drawing.Size(112, 28);
			this.labelAuthor.TabIndex = 2;
			this.labelAuthor.Text = "By Jane Doe";
			this.labelAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelVersion
			// 
			this.labelVersion.BackColor = System.Drawing.Color.Black;
			this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVersion.ForeColor = System.Drawing.Color.White;
			this.labelVersion.Location = new System.Drawing.Point(656, 264);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(112, 32);
			this.labelVersion.TabIndex = 3;
			this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// menuItemVehicleSizes
			// 
			this.menuItemVehicleSizes.Index = 6;
			this.menuItemVehicleSizes.Text = "Vehicle Sizes";
			this.menuItemVehicleSizes.Click += new EventHandler(menuItemVehicleSizes_Click);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(816, 545);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelAuthor);
			this.Controls.Add(this.labelEditor);
			this.Controls.Add(this.pictureBoxMainForm);
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainForm)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Windows Forms needs the UI thread in a single-threaded apartment, which this attribute
		/// gives Main.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Keeps the user's culture but swaps in the en-US number format, so "1.5" in data
			// files and formulas means one and a half whatever the user's locale.
			CultureInfo startupCulture = Thread.CurrentThread.CurrentCulture;
			CultureInfo customCulture = (CultureInfo)startupCulture.Clone();
			// The false argument makes the en-US format ignore any user overrides set in the
			// system's regional settings.
			NumberFormatInfo usNumberFormatInfo = new CultureInfo( "en-US", false ).NumberFormat;
			customCulture.NumberFormat = usNumberFormatInfo;
			Thread.CurrentThread.CurrentCulture = customCulture;

			string se5InstallDir = string.Empty;
			// Each OpenSubKey returns null when a key is missing, so the following call throws and
			// the empty catch leaves se5InstallDir empty.
			try
			{
				RegistryKey regCurrentUser = Registry.CurrentUser;
				RegistryKey regSoftware = regCurrentUser.OpenSubKey("Software");
				RegistryKey regMalfador = regSoftware.OpenSubKey("Malfador Machinations");
				RegistryKey regGame = regMalfador.OpenSubKey("Space Empires V");
				se5InstallDir = (string)regGame.GetValue("Install Directory");
				regGame.Close();
				regMalfador.Close();
				regSoftware.Close();
			}
			catch(Exception)
			{
			}
			// Both a missing value (null from GetValue) and an empty one end the program before
			// any window is created.
			if(se5InstallDir == null || se5InstallDir.Length == 0)
			{
				MessageBox.Show("Could not find Space Empires V install directory!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The editor's own folder is read the same way from the editor's key; without it the
			// data image and license files cannot be located, so startup stops.
			string installDir = string.Empty;
			try
			{
				RegistryKey regCurrentUser = Registry.CurrentUser;
				RegistryKey regSoftware = regCurrentUser.OpenSubKey("Software");
				RegistryKey regLantatiaSoftware = regSoftware.OpenSubKey("LantatiaSoftware");
				RegistryKey regEditor = regLantatiaSoftware.OpenSubKey("Space Empires V Editor");
				installDir = (string)regEditor.GetValue("InstallDir");
				regEditor.Close();
				regLantatiaSoftware.Close();
				regSoftware.Close();
			}
			catch(Exception)
			{
			}
			if(installDir == null || installDir.Length == 0)
			{
				MessageBox.Show("Could not find Space Empires V Editor install directory!\nPlease run the included installer", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Application.Run returns once the main form has closed; closing disposes it, which is
			// when Dispose saves the recent folders.
			Application.Run(new MainForm(se5InstallDir, installDir));
		}
		/// <summary>
		/// Asks every open editor form, then the script editor, to close before the main window
		/// does; a slot still non-null right after its Close counts as that form refusing, and the
		/// main close is cancelled.
		/// </summary>
		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool closeVetoed = false;
			// Stops at the first refusal, so later editor forms are not asked; the script editor
			// below is asked even then.
			for(int x = 0; x < (int)EditorFormType.NUM_EDITOR_FORM_TYPES && !closeVetoed; x++)
			{
				if(m_editorForms[x] != null)
				{
					m_editorForms[x].Close();
				}
				if(m_editorForms[x] != null)
				{
					e.Cancel = true;
					closeVetoed = true;
				}
			}
			if(m_scriptEditorForm != null)
			{
				m_scriptEditorForm.Close();
			}
			if(m_scriptEditorForm != null)
			{
				e.Cancel = true;
			}
		}
		private void menuItemSetModDirectory_Click(object sender, System.EventArgs e)
		{
			SetModDirectory(false);
		}
		private void menuItemRecentDirectory_Click(object sender, System.EventArgs e)
		{
			MenuItem menuItemRecentDirectory = (MenuItem)sender;
			// The menu text holds only the folder name; the full path is the recent directory at
			// the item's position, since the menu lists them in the same order.
			string filePath = (string)m_recentDirectories[menuItemRecentDirectory.Index];
			// No IsValidModDir check is made here; the Edit and View handlers check the folder
			// before opening a form.
			SetModDirectory(filePath);
		}
		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Creates the Components editor on first use, but only once a valid mod folder is set or
		/// the user picks one now; an invalid or cancelled pick returns without opening anything,
		/// and later clicks show the same form again.
		/// </summary>
		private void menuItemEditComponents_Click(object sender, System.EventArgs e)
		{
			if(m_editorForms[(int)EditorFormType.COMPONENTS] == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					// The false argument shows the folder dialog once; an invalid choice warns and
					// returns false.
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_editorForms[(int)EditorFormType.COMPONENTS] = new ComponentsForm();
			}
			m_editorForms[(int)EditorFormType.COMPONENTS].Show();
		}
		/// <summary>
		/// Same open-once pattern as the Components command, using the COMPONENT_ENHANCEMENTS slot.
		/// </summary>
		private void menuItemComponentEnhancements_Click(object sender, EventArgs e)
		{
			if(m_editorForms[(int)EditorFormType.COMPONENT_ENHANCEMENTS] == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_editorForms[(int)EditorFormType.COMPONENT_ENHANCEMENTS] = new ComponentEnhancementsForm();
			}
			m_editorForms[(int)EditorFormType.COMPONENT_ENHANCEMENTS].Show();
		}
		private void menuItemEditDamageTypes_Click(object sender, EventArgs e)
		{
			if(m_editorForms[(int)EditorFormType.DAMAGE_TYPES] == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_editorForms[(int)EditorFormType.DAMAGE_TYPES] = new DamageTypesForm();
			}
			m_editorForms[(int)EditorFormType.DAMAGE_TYPES].Show();
		}
		private void menuItemFacilities_Click(object sender, System.EventArgs e)
		{
			if(m_editorForms[(int)EditorFormType.FACILITIES] == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_editorForms[(int)EditorFormType.FACILITIES] = new FacilitiesForm();
			}
			m_editorForms[(int)EditorFormType.FACILITIES].Show();
		}
		private void menuItemPlanetSizes_Click(object sender, EventArgs e)
		{
			if(m_editorForms[(int)EditorFormType.PLANET_SIZES] == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_editorForms[(int)EditorFormType.PLANET_SIZES] = new PlanetSizesForm();
			}
			m_editorForms[(int)EditorFormType.PLANET_SIZES].Show();
		}
		private void menuItemTechAreas_Click(object sender, EventArgs e)
		{
			if(m_editorForms[(int)EditorFormType.TECH_AREAS] == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_editorForms[(int)EditorFormType.TECH_AREAS] = new TechAreasForm();
			}
			m_editorForms[(int)EditorFormType.TECH_AREAS].Show();
		}
		/// <summary>
		/// Same open-once pattern, using the VEHICLE_SIZES slot; its menu item sits at Index 6 to
		/// match that enum value.
		/// </summary>
		private void menuItemVehicleSizes_Click(object sender, EventArgs e)
		{
			if(m_editorForms[(int)EditorFormType.VEHICLE_SIZES] == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_editorForms[(int)EditorFormType.VEHICLE_SIZES] = new VehicleSizesForm();
			}
			m_editorForms[(int)EditorFormType.VEHICLE_SIZES].Show();
		}
		private void menuItemEditVehicleUnitTypes_Click(object sender, System.EventArgs e)
		{
			if(m_editorForms[(int)EditorFormType.VEHICLE_UNIT_TYPES] == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_editorForms[(int)EditorFormType.VEHICLE_UNIT_TYPES] = new VehicleUnitTypesForm();
			}
			m_editorForms[(int)EditorFormType.VEHICLE_UNIT_TYPES].Show();
		}
		/// <summary>
		/// Same open-once pattern, but the form is kept in m_scriptEditorForm outside the
		/// EditorFormType array, and its menu item starts hidden and disabled.
		/// </summary>
		private void menuItemEditScripts_Click(object sender, System.EventArgs e)
		{
			if(m_scriptEditorForm == null)
			{
				if(!IsValidModDir(m_modDir))
				{
					if(!SetModDirectory(false))
					{
						return;
					}
				}
				m_scriptEditorForm = new ScriptEditorForm();
			}
			m_scriptEditorForm.Show();
		}
		/// <summary>
		/// Flips the shared flag and mirrors it in the check mark; the value is exposed through
		/// UseGraphFormulaWizard.
		/// </summary>
		private void menuItemUseGraphFormulaWizard_Click(object sender, EventArgs e)
		{
			m_useGraphFormulaWizard = !m_useGraphFormulaWizard;
			menuItemUseGraphFormulaWizard.Checked = m_useGraphFormulaWizard;
		}
		/// <summary>
		/// Unlike the Edit commands, view windows are not tracked: every click builds a new one
		/// after the same mod folder check.
		/// </summary>
		private void menuItemViewTechTree_Click(object sender, System.EventArgs e)
		{
			if(!IsValidModDir(m_modDir))
			{
				if(!MainForm.SetModDirectory(false))
				{
					return;
				}
			}
			TechTreeForm form = new TechTreeForm();
			form.Show();
		}
		private void menuItemViewFacilityComparison_Click(object sender, System.EventArgs e)
		{
			if(!IsValidModDir(m_modDir))
			{
				if(!MainForm.SetModDirectory(false))
				{
					return;
				}
			}
			FacilityComparisonForm form = new FacilityComparisonForm();
			form.Show();
		}
		private void menuItemViewComponentComparison_Click(object sender, System.EventArgs e)
		{
			if(!IsValidModDir(m_modDir))
			{
				if(!MainForm.SetModDirectory(false))
				{
					return;
				}
			}
			ComponentComparisonForm form = new ComponentComparisonForm();
			form.Show();
		}
		private void menuItemViewComponentEnhancementComparison_Click(object sender, EventArgs e)
		{
			if(!IsValidModDir(m_modDir))
			{
				if(!MainForm.SetModDirectory(false))
				{
					return;
				}
			}
			ComponentEnhancementComparisonForm form = new ComponentEnhancementComparisonForm();
			form.Show();
		}
		private void menuItemViewTechAreaComparison_Click(object sender, EventArgs e)
		{
			if(!IsValidModDir(m_modDir))
			{
				if(!MainForm.SetModDirectory(false))
				{
					return;
				}
			}
			TechAreaComparisonForm form = new TechAreaComparisonForm();
			form.Show();
		}
		private void menuItemViewWeaponComparison_Click(object sender, System.EventArgs e)
		{
			if(!IsValidModDir(m_modDir))
			{
				if(!MainForm.SetModDirectory(false))
				{
					return;
				}
			}
			WeaponComparisonForm form = new WeaponComparisonForm();
			form.Show();
		}
		/// <summary>
		/// Shown modally; the version line uses m_editorVersion read in the constructor.
		/// </summary>
		private void menuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
			AboutForm form = new AboutForm();
			form.SetAboutText("Space Empires V Editor\nVersion " + m_editorVersion + "\n\n" +
				"by Jane Doe\nauthor@editor-updates.example" + "\n\n" +
				"Additional artwork by John Roe\nProgram icon by Alex Poe" + "\n\n" +
				"This program requires Space Empires V version 1.58 to be installed\n");
			form.SetAboutMalfadorText("Space Empires V is copyright 1998-2006 Malfador Machinations\n\nThanks to Sam Moe for making a great game!\n" +
				"And thanks to all the modders for making it even better!\n");
			form.ShowDialog();
		}
		/// <summary>
		/// Shows readme.txt from the install folder in the list dialog, used here as a read-only
		/// text viewer with an empty second button; if the file cannot be opened or read, nothing
		/// is shown.
		/// </summary>
		private void menuItemReadme_Click(object sender, System.EventArgs e)
		{
			string filePath = Path.Combine(MainForm.InstallDir, m_readmePath);
			StringCollection lines;
			if(!GetFileLines(filePath, out lines))
			{
				return;
			}
			ErrorListForm errorListForm = new ErrorListForm(lines);
			errorListForm.SetButtonText("OK!", string.Empty);
			errorListForm.UnselectText();
			errorListForm.ShowDialog();
		}
		private void menuItemLicense_Click(object sender, System.EventArgs e)
		{
			string filePath = Path.Combine(MainForm.InstallDir, m_licensePath);
			StringCollection lines;
			if(!GetFileLines(filePath, out lines))
			{
				return;
			}
			ErrorListForm errorListForm = new ErrorListForm(lines);
			errorListForm.SetButtonText("OK!", string.Empty);
			errorListForm.UnselectText();
			errorListForm.ShowDialog();
		}
		/// <summary>
		/// Picks one of eight fixed messages at random; Random.Next(8) returns 0 to 7, so the index
		/// is always in range.
		/// </summary>
		private void menuItemHelpHelp_Click(object sender, System.EventArgs e)
		{
			string[] options = new string[8];
			options[0] = "There's no help for you";
			options[1] = "Yes, you DO need help!";
			options[2] = "Ha ha ha ha ha ha!  Do you think this program was made by a tech writer?!?!?";
			options[3] = "RTFM";
			options[4] = "http://www.humor-pages.example/~someone/fun/nietzsche-tech-support.html";
			options[5] = "Your mother was a hamster and your father smelt of elderberries";
			options[6] = "Go away or I shall taunt you a second time";
			options[7] = "Gee, a Modder's guide WOULD be helpful, huh!";
			
			int optionIndex = m_random.Next(options.Length);
			MessageBox.Show(options[optionIndex], "Here's Your Help...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		/// <summary>
		/// Shows a folder picker preset to the game's GameTypes folder and applies the choice only
		/// if IsValidModDir accepts it, returning true only then. With retryUntilValid true the
		/// dialog repeats until a valid folder is chosen. The ShowDialog result is ignored, so
		/// Cancel leaves the preset GameTypes path, which fails validation and shows the warning.
		/// </summary>
		public static bool SetModDirectory(bool retryUntilValid)
		{
			bool validModDir = false;
			FolderBrowserDialog browser = null;
			do
			{
				browser = new FolderBrowserDialog();
				browser.SelectedPath = Path.Combine(MainForm.SE5InstallDir, "GameTypes");
				browser.ShowDialog();
				// Lowercased only for the check; the original casing goes to
				// SetModDirectory(string), which lowercases it itself.
				string newPath =  browser.SelectedPath.ToLower();
				if(MainForm.IsValidModDir(newPath))
				{
					validModDir = true;
					MainForm.SetModDirectory(browser.SelectedPath);
				}
				else
				{
					MessageBox.Show("Invalid mod directory '" + browser.SelectedPath + "'\nDirectory must be a subdirectory of '" + Path.Combine(MainForm.SE5InstallDir, "GameTypes") + "'", "Invalid Mod Directory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}while(!validModDir && retryUntilValid != false);
			return validModDir;
		}
		/// <summary>
		/// Normalizes the path (lowercase, trimmed, forward slashes to backslashes) so the same
		/// folder always compares equal. If it differs from the current mod folder, it moves to the
		/// front of the recent list, the list is cut to four, and the submenu is rebuilt through
		/// m_mainForm, which must exist. Example: from [a, b, c, d], choosing c gives [c, a, b, d]
		/// and choosing a new e gives [e, a, b, c]; choosing the current folder changes nothing.
		/// </summary>
		public static void SetModDirectory(string filePath)
		{
			filePath = filePath.ToLower().Trim();
			filePath = filePath.Replace("/", "\\");
			if(!filePath.Equals(m_modDir))
			{
				m_modDir = filePath;
				// Remove drops only the first match, so the loop repeats until every copy is gone,
				// including duplicates read from the registry.
				while(m_recentDirectories.Contains(m_modDir))
				{
					m_recentDirectories.Remove(m_modDir);
				}
				m_recentDirectories.Insert(0, m_modDir);
				while(m_recentDirectories.Count > 4)
				{
					m_recentDirectories.RemoveAt(m_recentDirectories.Count-1);
				}
				// Cleared and rebuilt so item positions match the new list order, which
				// menuItemRecentDirectory_Click uses to look up the full path.
				m_mainForm.menuItemRecentModDirectories.MenuItems.Clear();
				for(int x = 0; x < m_recentDirectories.Count; x++)
				{
					MenuItem menuItemRecentDirectory = new MenuItem();
					menuItemRecentDirectory.Index = (x-1);
					menuItemRecentDirectory.Text = Path.GetFileName((string)m_recentDirectories[x]);
					menuItemRecentDirectory.Click += new EventHandler(m_mainForm.menuItemRecentDirectory_Click);
					m_mainForm.menuItemRecentModDirectories.MenuItems.Add(menuItemRecentDirectory);
				}
			}
		}
		/// <summary>
		/// Accepts only paths inside the game's GameTypes folder, compared case-insensitively and
		/// with either slash style; null, empty or blank input is rejected first. Example with the
		/// game at C:\Game: "c:/game/gametypes/mymod" passes, while "C:\Game\GameTypes" alone fails
		/// the prefix check for lack of a trailing separator.
		/// </summary>
		public static bool IsValidModDir(string filePath)
		{
			if(filePath == null || filePath.Trim().Equals(string.Empty))
			{
				return false;
			}
			filePath = filePath.ToLower().Replace("/", "\\");
			// The path must start with the GameTypes folder and a separator, so a sibling folder
			// whose name starts with "gametypes" does not pass. The next check rejects a folder
			// named GameTypes, so only its subfolders count.
			bool insideGameTypesDir = filePath.StartsWith(Path.Combine(SE5InstallDir, "gametypes").ToLower().Replace("/", "\\") + "\\");
			// Looks only at the last segment without its extension, so
			// "...\gametypes\sub\gametypes" and "...\gametypes\gametypes.old" are rejected too.
			bool gameTypesFilename = Path.GetFileNameWithoutExtension(filePath).Equals("gametypes");
			if(insideGameTypesDir && !gameTypesFilename)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Mod files override game files: the mod folder is tried first, then the game folder, and
		/// an empty string means neither has the file. With no mod folder set, Path.Combine returns
		/// fileName alone, so the first check is relative to the working directory.
		/// </summary>
		public static string GetFilePath(string fileName)
		{
			string searchPath = Path.Combine(m_modDir, fileName);
			if(File.Exists(searchPath))
			{
				return searchPath;
			}
			searchPath = Path.Combine(m_se5InstallDir, fileName);
			if(File.Exists(searchPath))
			{
				return searchPath;
			}
			return string.Empty;
		}
		internal static bool BogusThumbnailCallback()
		{
			return false;
		}
		/// <summary>
		/// Compiles the text with the shared parser and returns whether that succeeded, storing the
		/// exception message in LastFormulaError on failure and clearing it on success; null or
		/// empty formulas count as valid without compiling.
		/// </summary>
		public static bool IsValidFormula(string formula)
		{
			bool valid = true;
			try
			{
				if(formula != null && formula.Length > 0)
				{
					m_formulaParser.SetFunction(formula);
					m_formulaParser.Compile();
				}
				m_lastFormulaError = string.Empty;
			}
			catch(Exception ex)
			{
				m_lastFormulaError = ex.Message;
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Reads a text file into lines, which is never null on return. On failure it returns
		/// false, and lines holds either a single "Cannot open" message or any lines read so far
		/// followed by an "Error reading" message, so callers can show the collection either way.
		/// </summary>
		public static bool GetFileLines(string filePath, out StringCollection lines)
		{
			lines = new StringCollection();
			bool success = true;
			StreamReader fileReader = null;
			try
			{
				// FileShare.None asks for exclusive access, so the open fails while another handle
				// has the file open.
				FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None);
				fileReader = new StreamReader(fileStream);
			}
			catch(Exception)
			{
				lines.Add("Cannot open " + filePath);
				success = false;
			}
			// Null only when the open failed above, so this returns false with the "Cannot open"
			// line already added.
			if(fileReader == null)
			{
				return false;
			}
			try
			{
				string line = "";
				while((line = fileReader.ReadLine()) != null)
				{
					lines.Add(line);
				}
			}
			catch(Exception e)
			{
				lines.Add("Error reading " + filePath + ": " + e.Message);
				success = false;
			}
			finally
			{
				// Runs on both the success and the error path, closing the reader and with it the
				// FileStream it wraps.
				fileReader.Close();
			}
			return success;
		}
		/// <summary>
		/// Looks for lines of the form "name := value" in Data\GraphLicense.txt under the install
		/// folder; the name is compared trimmed and lowercased, the value is kept trimmed with its
		/// case. A later matching line overrides an earlier one, and a missing or unreadable file
		/// leaves "0".
		/// </summary>
		private void GetGraphLicense()
		{
			m_graphLicenseKey = "0";
			string licensePath = Path.Combine(m_installDir, "Data\\GraphLicense.txt");
			if(File.Exists(licensePath))
			{
				StringCollection lines;
				if(!GetFileLines(licensePath, out lines))
				{
					return;
				}
				for(int x = 0; x < lines.Count; x++)
				{
					int equalSignIndex = lines[x].IndexOf(":=");
					if(equalSignIndex != -1)
					{
						string varName = lines[x].Substring(0, equalSignIndex).Trim().ToLower();
						// Adding 2 skips both characters of ":=", so "Key := abc" yields "abc"
						// after Trim.
						string varValue = lines[x].Substring(equalSignIndex+2).Trim();
						if(varName.Equals("super2d3dgraphlibrary license key"))
						{
							m_graphLicenseKey = varValue;
						}
					}
				}
			}
		}
	}
}
