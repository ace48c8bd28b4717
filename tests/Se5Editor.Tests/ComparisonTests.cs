/*
 * Opens each comparison window through its View menu handler and checks its rows, its column
 * sorting and chosen cells. Each test calls Editor.Start first. Open runs the named handler by its
 * name and takes the newest entry in Application.OpenForms. The helpers find cells by header text
 * and row name, not by position. The level control and the Ground button are changed in place to
 * show that the list is recomputed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The View comparison windows, each opened through its View menu handler on the stand-in data.
	/// </summary>
	public class ComparisonTests
	{
		[Fact]
		public void ComponentComparison()
		{
			Editor.Start();
			ComponentComparisonForm form = (ComponentComparisonForm)Open("menuItemViewComponentComparison_Click");
			ListView list = Editor.Field<ListView>(form, "listViewComparison");

			// The names are sorted before comparing, so the check does not depend on the list's
			// initial order.
			Assert.Equal(new string[] { "Armor Plate", "Homing Missile", "Laser Cannon", "Phased Shield Generator", "Plasma Rifle", "Shield Generator" }, Sorted(Column(list, "Name")));
			// 10 after 8 shows a numeric sort; as text, "10" would come before "3".
			AssertSorts(form, list, "Maximum Level", "3", "5", "8", "10", "12", "20");
			Assert.Equal("20", Cell(list, "Armor Plate", "Tonnage Structure"));
			Assert.Equal("25", Cell(list, "Armor Plate", "Cost Minerals"));
			Assert.Equal("1", Cell(list, "Armor Plate", "Requires Armor"));
			// An empty cell means the component has no such requirement.
			Assert.Equal("", Cell(list, "Laser Cannon", "Requires Armor"));

			// Setting Value changes the level, and the assertions below expect the recomputed
			// cells, for example tonnage going from 20 to 60.
			Editor.Field<NumericUpDown>(form, "numericUpDownLevel").Value = 3;

			Assert.Equal("60", Cell(list, "Armor Plate", "Tonnage Structure"));
			Assert.Equal("35", Cell(list, "Armor Plate", "Cost Minerals"));
		}

		[Fact]
		public void ComponentEnhancementComparison()
		{
			Editor.Start();
			Form form = Open("menuItemViewComponentEnhancementComparison_Click");
			ListView list = Editor.Field<ListView>(form, "listViewComparison");

			// The test checks the type here instead of casting, because no typed member is used.
			Assert.IsType<ComponentEnhancementComparisonForm>(form);
			Assert.Equal(new string[] { "Heavy Mount", "Rapid Fire Mount" }, Sorted(Column(list, "Name")));
			AssertSorts(form, list, "Maximum Level", "3", "12");
			Assert.Equal("H", Cell(list, "Heavy Mount", "Code"));
			Assert.Equal("2", Cell(list, "Rapid Fire Mount", "Requires Energy Weapons"));
		}

		[Fact]
		public void FacilityComparison()
		{
			Editor.Start();
			Form form = Open("menuItemViewFacilityComparison_Click");
			ListView list = Editor.Field<ListView>(form, "listViewComparison");

			Assert.IsType<FacilityComparisonForm>(form);
			Assert.Equal(new string[] { "Armor Works", "Mineral Miner", "Planetary Shield Generator" }, Sorted(Column(list, "Name")));
			AssertSorts(form, list, "Maximum Level", "1", "3", "10");
			Assert.Equal("200", Cell(list, "Mineral Miner", "Tonnage Structure"));

			Editor.Field<NumericUpDown>(form, "numericUpDownLevel").Value = 2;

			Assert.Equal("400", Cell(list, "Mineral Miner", "Tonnage Structure"));
			Assert.Equal("200", Cell(list, "Mineral Miner", "Cost Minerals"));
		}

		[Fact]
		public void TechAreaComparison()
		{
			Editor.Start();
			Form form = Open("menuItemViewTechAreaComparison_Click");
			ListView list = Editor.Field<ListView>(form, "listViewComparison");

			Assert.IsType<TechAreaComparisonForm>(form);
			Assert.Equal(new string[] { "Advanced Shields", "Armor", "Energy Weapons", "Shields" }, Sorted(Column(list, "Name")));
			AssertSorts(form, list, "Level Cost", "500", "750", "1000", "2000");
			Assert.Equal("2", Cell(list, "Shields", "Requires Armor"));
			Assert.Equal("3", Cell(list, "Advanced Shields", "Requires Shields"));
		}

		[Fact]
		public void WeaponComparisonSwitchesBetweenSpaceAndGround()
		{
			Editor.Start();
			Form form = Open("menuItemViewWeaponComparison_Click");
			ListView list = Editor.Field<ListView>(form, "listViewComparison");

			Assert.IsType<WeaponComparisonForm>(form);
			Assert.Equal(new string[] { "Homing Missile", "Laser Cannon" }, Sorted(Column(list, "Name")));
			AssertSorts(form, list, "Reload Rate MS", "2000", "3000");
			Assert.Equal("5", Cell(list, "Laser Cannon", "Min Damage At Range"));
			Assert.Equal("2", Cell(list, "Laser Cannon", "Min Damage Modifier"));

			// Only the formula column is expected to move with the level, from 2 to 8.
			Editor.Field<NumericUpDown>(form, "numericUpDownLevel").Value = 4;
			Assert.Equal("8", Cell(list, "Laser Cannon", "Min Damage Modifier"));

			// Checking Ground unchecks Space, whose handler refills the list with ground weapons
			// only.
			Editor.Field<RadioButton>(form, "radioButtonGround").Checked = true;

			// A single row needs no sorting before the comparison.
			Assert.Equal(new string[] { "Plasma Rifle" }, Column(list, "Name"));
			Assert.Equal("2", Cell(list, "Plasma Rifle", "Min Damage At Range"));
			Assert.Equal("8", Cell(list, "Plasma Rifle", "Min Damage Modifier"));
		}

		/// <summary>
		/// Runs the View menu handler and returns the window it opened.
		/// </summary>
		private static Form Open(string handler)
		{
			Editor.Menu(handler);
			// This assumes the handler opened a form. If it opened none, an earlier open form is
			// returned.
			return Application.OpenForms[Application.OpenForms.Count - 1];
		}

		/// <summary>
		/// A click on the header sorts the column ascending, numbers as numbers; a second click
		/// reverses.
		/// </summary>
		private static void AssertSorts(Form form, ListView list, string header, params string[] ascending)
		{
			// The same click is sent twice; the second click on the same header reverses the
			// order.
			ColumnClickEventArgs click = new ColumnClickEventArgs(Index(list, header));

			Editor.Call(form, "listViewComparison_ColumnClick", list, click);
			Assert.Equal(ascending, Column(list, header));

			Editor.Call(form, "listViewComparison_ColumnClick", list, click);
			// Reverses the caller's params array in place; this is harmless because each call
			// builds a new one.
			Array.Reverse(ascending);
			Assert.Equal(ascending, Column(list, header));
		}

		private static int Index(ListView list, string header)
		{
			foreach (ColumnHeader column in list.Columns)
			{
				if (column.Text == header)
				{
					return column.Index;
				}
			}
			// An unknown header fails the test with its name rather than with an index error.
			throw new ArgumentException("No column " + header);
		}

		private static string[] Column(ListView list, string header)
		{
			int index = Index(list, header);
			string[] texts = new string[list.Items.Count];
			for (int i = 0; i < texts.Length; i++)
			{
				// SubItems[0] is the row's own text, so subitem indexes line up with column
				// indexes.
				texts[i] = list.Items[i].SubItems[index].Text;
			}
			return texts;
		}

		private static string Cell(ListView list, string name, string header)
		{
			foreach (ListViewItem row in list.Items)
			{
				// The first row with that name wins, so a later duplicate row would never be read.
				if (row.Text == name)
				{
					return row.SubItems[Index(list, header)].Text;
				}
			}
			throw new ArgumentException("No row " + name);
		}

		private static string[] Sorted(string[] texts)
		{
			// Sorts in place and returns the same array, so the argument itself is reordered.
			Array.Sort(texts);
			return texts;
		}
	}
}
