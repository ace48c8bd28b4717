using System;
using System.Collections;
using System.Windows.Forms;

namespace Se5Editor
{
	/// <summary>
	/// The View comparison windows, after the Comparison tab of PlanetSizesForm: one row per entry
	/// of a data file, one column per value, then one column per tech area that an entry requires,
	/// holding the level it requires. Formulas show their value at the level chosen in the window.
	/// A click on a column header sorts by it; a second click reverses.
	/// </summary>
	public abstract class ComparisonForm : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Label labelLevel;
		protected System.Windows.Forms.NumericUpDown numericUpDownLevel;
		protected System.Windows.Forms.Button buttonComparisonRecalculate;
		protected System.Windows.Forms.ListView listViewComparison;
		private System.ComponentModel.Container components = null;

		ListViewColumnTypeSorter m_lvwColumnSorter;
		private ArrayList m_items;
		private ArrayList m_techAreas = new ArrayList();
		private ArrayList m_columnTypes = new ArrayList();

		protected ComparisonForm()
		{
			InitializeComponent();

			m_lvwColumnSorter = new ListViewColumnTypeSorter();
			this.listViewComparison.ListViewItemSorter = m_lvwColumnSorter;
		}

		#region For the windows

		/// <summary>
		/// The entries of the window's file, read through its data class.
		/// </summary>
		protected abstract ArrayList ReadItems();

		/// <summary>
		/// Adds the columns between Name and the tech areas, with AddColumn.
		/// </summary>
		protected abstract void AddColumns();

		/// <summary>
		/// Adds the row's cells for the columns of AddColumns, in the same order.
		/// </summary>
		protected abstract void AddCells(ListViewItem row, ModData item);

		/// <summary>
		/// Whether the entry has a row; every entry by default.
		/// </summary>
		protected virtual bool IsListed(ModData item)
		{
			return true;
		}

		protected void AddColumn(string text, ListViewColumnTypeSorter.SortType sortType)
		{
			this.listViewComparison.Columns.Add(text, 100, HorizontalAlignment.Left);
			m_columnTypes.Add(sortType);
		}

		/// <summary>
		/// The formula's value with [%Level%] at the chosen level and any other variable at 0; the
		/// formula itself when it does not calculate.
		/// </summary>
		protected string FormulaValue(string formula)
		{
			try
			{
				MainForm.FormulaParser.SetFunction(formula);
				MainForm.FormulaParser.SetVariable("[%Level%]", Decimal.ToDouble(this.numericUpDownLevel.Value));
				return MainForm.FormulaParser.Calculate().ToString();
			}
			catch (Exception)
			{
				return formula;
			}
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.labelLevel = new System.Windows.Forms.Label();
			this.numericUpDownLevel = new System.Windows.Forms.NumericUpDown();
			this.buttonComparisonRecalculate = new System.Windows.Forms.Button();
			this.listViewComparison = new System.Windows.Forms.ListView();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevel)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonComparisonRecalculate
			// 
			this.buttonComparisonRecalculate.Location = new System.Drawing.Point(8, 8);
			this.buttonComparisonRecalculate.Name = "buttonComparisonRecalculate";
			this.buttonComparisonRecalculate.Size = new System.Drawing.Size(120, 24);
			this.buttonComparisonRecalculate.TabIndex = 0;
			this.buttonComparisonRecalculate.Text = "Recalculate";
			this.buttonComparisonRecalculate.Click += new System.EventHandler(this.buttonComparisonRecalculate_Click);
			// 
			// labelLevel
			// 
			this.labelLevel.Location = new System.Drawing.Point(144, 12);
			this.labelLevel.Name = "labelLevel";
			this.labelLevel.Size = new System.Drawing.Size(40, 16);
			this.labelLevel.TabIndex = 1;
			this.labelLevel.Text = "Level:";
			// 
			// numericUpDownLevel
			// 
			this.numericUpDownLevel.Location = new System.Drawing.Point(184, 10);
			this.numericUpDownLevel.Maximum = new System.Decimal(1000);
			this.numericUpDownLevel.Minimum = new System.Decimal(1);
			this.numericUpDownLevel.Name = "numericUpDownLevel";
			this.numericUpDownLevel.Size = new System.Drawing.Size(64, 20);
			this.numericUpDownLevel.TabIndex = 2;
			this.numericUpDownLevel.Value = new System.Decimal(1);
			this.numericUpDownLevel.ValueChanged += new System.EventHandler(this.numericUpDownLevel_ValueChanged);
			// 
			// listViewComparison
			// 
			this.listViewComparison.AllowColumnReorder = true;
			this.listViewComparison.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewComparison.FullRowSelect = true;
			this.listViewComparison.GridLines = true;
			this.listViewComparison.HideSelection = false;
			this.listViewComparison.Location = new System.Drawing.Point(8, 40);
			this.listViewComparison.MultiSelect = false;
			this.listViewComparison.Name = "listViewComparison";
			this.listViewComparison.Size = new System.Drawing.Size(776, 512);
			this.listViewComparison.TabIndex = 3;
			this.listViewComparison.View = System.Windows.Forms.View.Details;
			this.listViewComparison.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewComparison_ColumnClick);
			// 
			// ComparisonForm
			// 
			this.ClientSize = new System.Drawing.Size(792, 560);
			this.Controls.Add(this.listViewComparison);
			this.Controls.Add(this.numericUpDownLevel);
			this.Controls.Add(this.labelLevel);
			this.Controls.Add(this.buttonComparisonRecalculate);
			this.Name = "ComparisonForm";
			this.Load += new System.EventHandler(this.ComparisonForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevel)).EndInit();
			this.ResumeLayout(false);
		}

		private void ComparisonForm_Load(object sender, System.EventArgs e)
		{
			ReadFile();
		}

		private void buttonComparisonRecalculate_Click(object sender, System.EventArgs e)
		{
			// Reads the file again, so entries saved by an editor since show up.
			ReadFile();
		}

		private void numericUpDownLevel_ValueChanged(object sender, System.EventArgs e)
		{
			FillComparisonList();
		}

		/// <summary>
		/// Clicking the column already sorted reverses the direction. Clicking any other column
		/// sorts it ascending.
		/// </summary>
		private void listViewComparison_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if ( e.Column == m_lvwColumnSorter.SortColumn )
			{
				if (m_lvwColumnSorter.Order == SortOrder.Ascending)
				{
					m_lvwColumnSorter.Order = SortOrder.Descending;
				}
				else
				{
					m_lvwColumnSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				m_lvwColumnSorter.SortColumn = e.Column;
				m_lvwColumnSorter.Order = SortOrder.Ascending;
			}

			this.listViewComparison.Sort();
		}

		/// <summary>
		/// Reads the entries and sets up the columns, then fills the rows.
		/// </summary>
		private void ReadFile()
		{
			m_items = ReadItems();

			m_techAreas.Clear();
			foreach (ModData item in m_items)
			{
				foreach (string techArea in Dependencies(item).Keys)
				{
					if (!m_techAreas.Contains(techArea))
					{
						m_techAreas.Add(techArea);
					}
				}
			}
			m_techAreas.Sort();

			this.listViewComparison.Items.Clear();
			this.listViewComparison.Columns.Clear();
			m_columnTypes.Clear();

			AddColumn("Name", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			AddColumns();
			foreach (string techArea in m_techAreas)
			{
				AddColumn("Requires " + techArea, ListViewColumnTypeSorter.SortType.NUMERIC);
			}
			m_lvwColumnSorter.Init(m_columnTypes);

			// A column sorted before may be gone when the file changed.
			if (m_lvwColumnSorter.SortColumn >= m_columnTypes.Count)
			{
				m_lvwColumnSorter.SortColumn = 0;
			}

			FillComparisonList();

			// Each column as wide as the wider of its header and its entries.
			for (int i = 0; i < this.listViewComparison.Columns.Count; i++)
			{
				this.listViewComparison.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.HeaderSize);
				int headerWidth = this.listViewComparison.Columns[i].Width;
				this.listViewComparison.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
				this.listViewComparison.Columns[i].Width = Math.Max(headerWidth, this.listViewComparison.Columns[i].Width);
			}
		}

		protected void FillComparisonList()
		{
			this.listViewComparison.Items.Clear();

			foreach (ModData item in m_items)
			{
				if (IsListed(item))
				{
					ListViewItem row = new ListViewItem(item.Name);
					AddCells(row, item);

					Hashtable dependencies = Dependencies(item);
					foreach (string techArea in m_techAreas)
					{
						row.SubItems.Add(dependencies.ContainsKey(techArea) ? dependencies[techArea].ToString() : "");
					}

					this.listViewComparison.Items.Add(row);
				}
			}
		}

		/// <summary>
		/// The tech areas and levels the entry requires; tech areas, which have no Dependencies,
		/// have them worked out from their requirements the same way.
		/// </summary>
		private static Hashtable Dependencies(ModData item)
		{
			if (item is IUnlockable)
			{
				return ((IUnlockable)item).Dependencies;
			}
			return Requirement.CalculateDependencies((IRequirementsOwner)item);
		}
	}
}
