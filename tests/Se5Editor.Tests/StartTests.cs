/*
 * Covers starting the editor and its main window: the real Main entry, mod directory checks and
 * the recent list, exit with unsaved or removed entries, the Help menu texts, and a full
 * edit-validate-save-reopen pass on the Planet Sizes editor with its comparison tab. Most tests
 * begin with Editor.Start and reach handlers by name. Dialogs raised on the way are answered
 * through Editor.Answer, and TextsOf turns the dialogs it returns into their titles for matching.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The start, the File and Help menus, and the Planet Sizes editor.
	/// </summary>
	public class StartTests
	{
		[Fact]
		public void MainOpensTheMainWindow()
		{
			Editor.Install();
			string version = null;
			ArrayList menus = new ArrayList();
			// Main is called only after this timer starts, so its ticks run inside Main's message
			// loop. Once the window is visible, the tick stops the timer, reads the window and
			// closes it, which lets Main return.
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				MainForm main = MainForm.main;
				if (main != null && main.Visible)
				{
					timer.Stop();
					version = Editor.Field<Label>(main, "labelVersion").Text;
					Assert.NotNull(Editor.Field<PictureBox>(main, "pictureBoxMainForm").Image);
					foreach (MenuItem item in main.Menu.MenuItems)
					{
						menus.Add(item.Text);
					}
					main.Close();
				}
			};
			timer.Start();

			Editor.Call(typeof(MainForm), "Main");

			// version is set only in the tick, so it stays null if the window never became
			// visible.
			Assert.StartsWith("Version 1.0.0", version);
			Assert.Equal(new object[] { "&File", "&Edit", "View", "&Help" }, menus.ToArray());
		}

		[Fact]
		public void SetModDirectoryTakesOnlyAModUnderGameTypes()
		{
			Editor.Start();
			string modDir = MainForm.ModDir;

			// The dialog titles include Invalid Mod Directory, and ModDir keeps its old value.
			ArrayList dialogs = Editor.Answer(DialogResult.OK, delegate { Editor.Menu("menuItemSetModDirectory_Click"); });

			Assert.Contains("Invalid Mod Directory", TextsOf(dialogs));
			Assert.Equal(modDir, MainForm.ModDir);
			Assert.True(MainForm.IsValidModDir(Editor.ModDir));
			// A valid mod folder lies under the game's gametypes folder; gametypes itself and a
			// path outside the game are both rejected.
			Assert.False(MainForm.IsValidModDir(Path.Combine(Editor.GameDir, "gametypes")));
			Assert.False(MainForm.IsValidModDir("/tmp/testmod"));
		}

		[Fact]
		public void RecentModDirectoriesLastAcrossAStart()
		{
			MainForm main = Editor.Start();
			main.Dispose();

			// A new MainForm built from the same folders lists testmod first under recent
			// directories, so the list outlasted the disposed window.
			main = new MainForm(Editor.GameDir, Editor.InstallDir);
			MenuItem recent = Editor.Field<MenuItem>(main, "menuItemRecentModDirectories").MenuItems[0];
			Assert.Equal("testmod", recent.Text);

			// ModDir is cleared so the asserts below show that the click itself restored it.
			MainForm.ModDir = string.Empty;
			recent.PerformClick();

			Assert.True(MainForm.IsValidModDir(MainForm.ModDir));
			Assert.EndsWith("testmod", MainForm.ModDir);
			main.Dispose();
		}

		[Fact]
		public void ExitAsksAboutUnsavedEdits()
		{
			MainForm main = Editor.Start();
			PlanetSizesForm form = OpenPlanetSizes();
			// Setting Value directly marks the entry modified, unlike the text boxes, which need
			// LostFocus.
			Editor.Field<NumericUpDown>(form, "numericUpDownMaxPopulation").Value = 1234;

			// Cancel on the single prompt keeps both windows; answering No afterwards discards the
			// edit, clears the form's slot and hides the main window.
			ArrayList dialogs = Editor.Answer(DialogResult.Cancel, delegate { Editor.Menu("menuItemFileExit_Click"); });

			Assert.Single(dialogs);
			Assert.True(main.Visible);
			Assert.Same(form, MainForm.EditorForms[(int)MainForm.EditorFormType.PLANET_SIZES]);

			Editor.Answer(DialogResult.No, delegate { Editor.Menu("menuItemFileExit_Click"); });

			Assert.Null(MainForm.EditorForms[(int)MainForm.EditorFormType.PLANET_SIZES]);
			Assert.False(main.Visible);
		}

		[Fact]
		public void ExitAsksAboutADeletion()
		{
			MainForm main = Editor.Start();
			PlanetSizesForm form = OpenPlanetSizes();
			// A removed entry counts as an unsaved change, so Exit prompts just as it does for an
			// edit.
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonItemsListViewRemove_Click", form, EventArgs.Empty); });

			ArrayList dialogs = Editor.Answer(DialogResult.Cancel, delegate { Editor.Menu("menuItemFileExit_Click"); });

			Assert.Single(dialogs);
			Assert.True(main.Visible);
		}

		[Fact]
		public void HelpMenuShowsItsTexts()
		{
			Editor.Start();

			Assert.Contains("Here's Your Help...", TextsOf(Editor.Answer(DialogResult.OK, delegate { Editor.Menu("menuItemHelpHelp_Click"); })));

			AboutForm about = (AboutForm)Editor.Answer(DialogResult.OK, delegate { Editor.Menu("menuItemHelpAbout_Click"); })[0];
			Assert.Contains("Version 1.0.0", Editor.Field<Label>(about, "labelAbout").Text);

			string[] readme = File.ReadAllLines(Path.Combine(Editor.InstallDir, "readme.txt"));
			// Readme and license are shown in an ErrorListForm whose lines match the files in the
			// install folder one for one.
			ErrorListForm readmeForm = (ErrorListForm)Editor.Answer(DialogResult.Yes, delegate { Editor.Menu("menuItemReadme_Click"); })[0];
			Assert.Equal(readme, Editor.Field<TextBox>(readmeForm, "textBoxErrors").Lines);

			string[] license = File.ReadAllLines(Path.Combine(Editor.InstallDir, "license.txt"));
			ErrorListForm licenseForm = (ErrorListForm)Editor.Answer(DialogResult.Yes, delegate { Editor.Menu("menuItemLicense_Click"); })[0];
			Assert.Equal(license, Editor.Field<TextBox>(licenseForm, "textBoxErrors").Lines);
		}

		[Fact]
		public void PlanetSizesEditValidateSaveAndCompare()
		{
			Editor.Start();
			PlanetSizesForm form = OpenPlanetSizes();
			ListView list = Editor.Field<ListView>(form, "PlanetSizeList");
			Assert.Equal(4, list.Items.Count);

			Editor.Field<NumericUpDown>(form, "numericUpDownMaxPopulation").Value = 1234;
			Assert.Equal("True", list.Items[0].SubItems[(int)PlanetSizesForm.ListColumn.Modified].Text);

			TextBox name = Editor.Field<TextBox>(form, "textBoxName");
			string oldName = name.Text;
			// A name already used by another entry is refused on LostFocus and the old name
			// returns; an empty name is accepted but Validate reports it.
			name.Text = list.Items[1].Text;
			Editor.Call(form, "textBoxName_LostFocus", name, EventArgs.Empty);
			Assert.Equal(oldName, name.Text);
			name.Text = "";
			Editor.Call(form, "textBoxName_LostFocus", name, EventArgs.Empty);
			Editor.Call(form, "buttonValidate_Click", form, EventArgs.Empty);
			Assert.True(form.CurrentItem.Errors.Contains("Name is empty"));
			name.Text = oldName;
			Editor.Call(form, "textBoxName_LostFocus", name, EventArgs.Empty);
			// Validate All reports "No Errors!" once the name is restored.
			ErrorListForm noErrors = (ErrorListForm)Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonValidateAll_Click", form, EventArgs.Empty); })[0];
			Assert.Contains("No Errors!", Editor.Field<TextBox>(noErrors, "textBoxErrors").Text);

			ArrayList dialogs = Editor.Answer(DialogResult.OK, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Assert.Contains("Success!", TextsOf(dialogs));
			string filePath = Path.Combine(Editor.ModDataDir, "PlanetSize.txt");
			// Saving keeps the previous file as .bak beside the new one.
			Assert.True(File.Exists(filePath + ".bak"));
			Assert.Contains("1234", File.ReadAllText(filePath));

			form.Dispose();
			form = OpenPlanetSizes();
			Assert.Equal(1234, Editor.Field<NumericUpDown>(form, "numericUpDownMaxPopulation").Value);

			Editor.Field<TabControl>(form, "tabControlPlanetSize").SelectedIndex = 1;
			ListView comparison = Editor.Field<ListView>(form, "listViewComparison");
			// Tab 1 holds the comparison list; the first click on column 1 sorts ascending (300,
			// then 1234), and the second click reverses it (4000 first).
			Editor.Call(form, "listViewComparison_ColumnClick", comparison, new ColumnClickEventArgs(1));
			Assert.Equal("300", comparison.Items[0].SubItems[1].Text);
			Assert.Equal("1234", comparison.Items[1].SubItems[1].Text);
			Editor.Call(form, "listViewComparison_ColumnClick", comparison, new ColumnClickEventArgs(1));
			Assert.Equal("4000", comparison.Items[0].SubItems[1].Text);
		}

		/// <summary>
		/// Edit › Planet Sizes, with the first entry selected.
		/// </summary>
		private static PlanetSizesForm OpenPlanetSizes()
		{
			Editor.Menu("menuItemPlanetSizes_Click");
			PlanetSizesForm form = (PlanetSizesForm)MainForm.EditorForms[(int)MainForm.EditorFormType.PLANET_SIZES];
			Editor.Field<ListView>(form, "PlanetSizeList").Items[0].Selected = true;
			return form;
		}

		/// <summary>
		/// Collects each dialog's title in order, for exact matching with Assert.Contains.
		/// </summary>
		private static string[] TextsOf(ArrayList forms)
		{
			ArrayList texts = new ArrayList();
			foreach (Form form in forms)
			{
				texts.Add(form.Text);
			}
			return (string[])texts.ToArray(typeof(string));
		}
	}
}
