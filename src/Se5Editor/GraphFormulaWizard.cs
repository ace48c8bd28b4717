/*
 * Adds a live graph to the formula wizard. Changes to the formula, the graphed variable, the range
 * or a held value each redraw through DrawGraph. DrawGraph hands the text to the shared
 * MainForm.FormulaParser, reads back the variable list and refills the choices only when that list
 * changes. It then evaluates the formula once per whole x and gives the points to the chart. Any
 * exception from parsing or evaluating hides the chart and shows its message in the same place.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Super2d3dGraphLibrary;

namespace Se5Editor
{
	/// <summary>
	/// The formula wizard with a graph: the formula's value as one of its variables runs from
	/// From to To in steps of 1, the other variables held at the values set in the list. An
	/// illegal formula shows its error in place of the graph.
	/// </summary>
	public class GraphFormulaWizard : FormulaWizard
	{
		private System.Windows.Forms.Label labelVariable;
		private System.Windows.Forms.ComboBox comboBoxVariable;
		private System.Windows.Forms.Label labelFrom;
		private System.Windows.Forms.NumericUpDown numericUpDownFrom;
		private System.Windows.Forms.Label labelTo;
		private System.Windows.Forms.NumericUpDown numericUpDownTo;
		private System.Windows.Forms.ListView listViewValues;
		private System.Windows.Forms.ColumnHeader columnHeaderVariable;
		private System.Windows.Forms.ColumnHeader columnHeaderValue;
		private System.Windows.Forms.Label labelValue;
		private System.Windows.Forms.NumericUpDown numericUpDownValue;
		private Super2d3dGraphLibrary.Drawing.Gdi.LineChart chart;
		private System.Windows.Forms.Label labelGraphError;

		/// <summary>
		/// The formula's variables as last listed, joined; the lists are refilled only when it
		/// changes, so typing keeps the choices and values.
		/// </summary>
		private string m_variables = null;
		/// <summary>
		/// The held value of each variable by name; a variable not in it is held at 0.
		/// </summary>
		private Hashtable m_values = new Hashtable();

		public GraphFormulaWizard(TextBox textBox, ArrayList replacementStrings) : base(textBox, replacementStrings)
		{
			// The base constructor has already set the formula text before the graph handler is
			// attached here, so the first graph must be drawn explicitly. The license key is set
			// before that first draw.
			InitializeComponent();

			this.chart.LicenseKey = MainForm.GraphLicenseKey;
			DrawGraph();
		}

		private void InitializeComponent()
		{
			this.labelVariable = new System.Windows.Forms.Label();
			this.comboBoxVariable = new System.Windows.Forms.ComboBox();
			this.labelFrom = new System.Windows.Forms.Label();
			this.numericUpDownFrom = new System.Windows.Forms.NumericUpDown();
			this.labelTo = new System.Windows.Forms.Label();
			this.numericUpDownTo = new System.Windows.Forms.NumericUpDown();
			this.listViewValues = new System.Windows.Forms.ListView();
			this.columnHeaderVariable = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
			this.labelValue = new System.Windows.Forms.Label();
			this.numericUpDownValue = new System.Windows.Forms.NumericUpDown();
			this.chart = new Super2d3dGraphLibrary.Drawing.Gdi.LineChart();
			this.labelGraphError = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxFormula
			// 
			this.textBoxFormula.Size = new System.Drawing.Size(704, 20);
			this.textBoxFormula.TextChanged += new System.EventHandler(this.textBoxFormula_TextChangedGraph);
			// 
			// labelStatus
			// 
			this.labelStatus.Size = new System.Drawing.Size(704, 32);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(552, 528);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(637, 528);
			// 
			// labelVariable
			// 
			this.labelVariable.Location = new System.Drawing.Point(312, 56);
			this.labelVariable.Name = "labelVariable";
			this.labelVariable.Size = new System.Drawing.Size(140, 16);
			this.labelVariable.TabIndex = 8;
			this.labelVariable.Text = "Graph over:";
			// 
			// comboBoxVariable
			// 
			this.comboBoxVariable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxVariable.Location = new System.Drawing.Point(312, 74);
			this.comboBoxVariable.Name = "comboBoxVariable";
			this.comboBoxVariable.Size = new System.Drawing.Size(150, 21);
			this.comboBoxVariable.TabIndex = 9;
			this.comboBoxVariable.SelectedIndexChanged += new System.EventHandler(this.comboBoxVariable_SelectedIndexChanged);
			// 
			// labelFrom
			// 
			this.labelFrom.Location = new System.Drawing.Point(312, 104);
			this.labelFrom.Name = "labelFrom";
			this.labelFrom.Size = new System.Drawing.Size(70, 16);
			this.labelFrom.TabIndex = 10;
			this.labelFrom.Text = "From:";
			// 
			// numericUpDownFrom
			// 
			this.numericUpDownFrom.Location = new System.Drawing.Point(312, 122);
			this.numericUpDownFrom.Maximum = new System.Decimal(10000);
			this.numericUpDownFrom.Minimum = new System.Decimal(-10000);
			this.numericUpDownFrom.Name = "numericUpDownFrom";
			this.numericUpDownFrom.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownFrom.TabIndex = 11;
			this.numericUpDownFrom.Value = new System.Decimal(1);
			this.numericUpDownFrom.ValueChanged += new System.EventHandler(this.numericUpDownRange_ValueChanged);
			// 
			// labelTo
			// 
			this.labelTo.Location = new System.Drawing.Point(392, 104);
			this.labelTo.Name = "labelTo";
			this.labelTo.Size = new System.Drawing.Size(70, 16);
			this.labelTo.TabIndex = 12;
			this.labelTo.Text = "To:";
			// 
			// numericUpDownTo
			// 
			this.numericUpDownTo.Location = new System.Drawing.Point(392, 122);
			this.numericUpDownTo.Maximum = new System.Decimal(10000);
			this.numericUpDownTo.Minimum = new System.Decimal(-10000);
			this.numericUpDownTo.Name = "numericUpDownTo";
			this.numericUpDownTo.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownTo.TabIndex = 13;
			this.numericUpDownTo.Value = new System.Decimal(20);
			this.numericUpDownTo.ValueChanged += new System.EventHandler(this.numericUpDownRange_ValueChanged);
			// 
			// listViewValues
			// 
			this.listViewValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.columnHeaderVariable,
																							 this.columnHeaderValue});
			this.listViewValues.FullRowSelect = true;
			this.listViewValues.GridLines = true;
			this.listViewValues.HideSelection = false;
			this.listViewValues.Location = new System.Drawing.Point(472, 56);
			this.listViewValues.MultiSelect = false;
			this.listViewValues.Name = "listViewValues";
			this.listViewValues.Size = new System.Drawing.Size(240, 100);
			this.listViewValues.TabIndex = 14;
			this.listViewValues.View = System.Windows.Forms.View.Details;
			this.listViewValues.SelectedIndexChanged += new System.EventHandler(this.listViewValues_SelectedIndexChanged);
			// 
			// columnHeaderVariable
			// 
			this.columnHeaderVariable.Text = "Held Variable";
			this.columnHeaderVariable.Width = 140;
			// 
			// columnHeaderValue
			// 
			this.columnHeaderValue.Text = "Value";
			this.columnHeaderValue.Width = 80;
			// 
			// labelValue
			// 
			this.labelValue.Location = new System.Drawing.Point(472, 164);
			this.labelValue.Name = "labelValue";
			this.labelValue.Size = new System.Drawing.Size(48, 16);
			this.labelValue.TabIndex = 15;
			this.labelValue.Text = "Value:";
			// 
			// numericUpDownValue
			// 
			this.numericUpDownValue.DecimalPlaces = 2;
			this.numericUpDownValue.Location = new System.Drawing.Point(520, 162);
			this.numericUpDownValue.Maximum = new System.Decimal(1000000);
			this.numericUpDownValue.Minimum = new System.Decimal(-1000000);
			this.numericUpDownValue.Name = "numericUpDownValue";
			this.numericUpDownValue.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownValue.TabIndex = 16;
			this.numericUpDownValue.ValueChanged += new System.EventHandler(this.numericUpDownValue_ValueChanged);
			// 
			// chart
			// 
			this.chart.Location = new System.Drawing.Point(8, 226);
			this.chart.Name = "chart";
			this.chart.Size = new System.Drawing.Size(704, 294);
			this.chart.TabIndex = 17;
			this.chart.YAxisLabel = "Value";
			// 
			// labelGraphError
			// 
			this.labelGraphError.ForeColor = System.Drawing.Color.Red;
			this.labelGraphError.Location = new System.Drawing.Point(8, 226);
			this.labelGraphError.Name = "labelGraphError";
			this.labelGraphError.Size = new System.Drawing.Size(704, 294);
			this.labelGraphError.TabIndex = 18;
			this.labelGraphError.Visible = false;
			// 
			// GraphFormulaWizard
			// 
			this.ClientSize = new System.Drawing.Size(720, 560);
			this.Controls.Add(this.labelGraphError);
			this.Controls.Add(this.chart);
			this.Controls.Add(this.numericUpDownValue);
			this.Controls.Add(this.labelValue);
			this.Controls.Add(this.listViewValues);
			this.Controls.Add(this.numericUpDownTo);
			this.Controls.Add(this.labelTo);
			this.Controls.Add(this.numericUpDownFrom);
			this.Controls.Add(this.labelFrom);
			this.Controls.Add(this.comboBoxVariable);
			this.Controls.Add(this.labelVariable);
			this.Name = "GraphFormulaWizard";
			this.Text = "Graph Formula Wizard";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void textBoxFormula_TextChangedGraph(object sender, System.EventArgs e)
		{
			DrawGraph();
		}

		private void comboBoxVariable_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FillHeldValues();
			DrawGraph();
		}

		private void numericUpDownRange_ValueChanged(object sender, System.EventArgs e)
		{
			DrawGraph();
		}

		private void listViewValues_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.listViewValues.SelectedItems.Count == 1)
			{
				// Loads the row's held value into the spinner. When that changes the spinner,
				// ValueChanged stores the same number back and redraws.
				this.numericUpDownValue.Value = Convert.ToDecimal(HeldValue(this.listViewValues.SelectedItems[0].Text));
			}
		}

		private void numericUpDownValue_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.listViewValues.SelectedItems.Count == 1)
			{
				ListViewItem row = this.listViewValues.SelectedItems[0];

				// Stored as a double because HeldValue unboxes with (double); a boxed decimal
				// there would throw InvalidCastException.
				m_values[row.Text] = Decimal.ToDouble(this.numericUpDownValue.Value);
				// Shown from the stored double, so 2.50 in the spinner appears as 2.5.
				row.SubItems[1].Text = HeldValue(row.Text).ToString();
				DrawGraph();
			}
		}

		private double HeldValue(string variable)
		{
			// A variable never given a value counts as 0. For example, graphing [%Level%] leaves
			// every other unset variable at 0.
			return m_values.ContainsKey(variable) ? (double)m_values[variable] : 0;
		}

		/// <summary>
		/// Lists every variable but the graphed one with the value it is held at.
		/// </summary>
		private void FillHeldValues()
		{
			this.listViewValues.Items.Clear();

			foreach (string variable in this.comboBoxVariable.Items)
			{
				// With no variable chosen, SelectedItem is null, Equals is false, and every
				// variable is listed.
				if (!variable.Equals(this.comboBoxVariable.SelectedItem))
				{
					ListViewItem row = new ListViewItem(variable);
					row.SubItems.Add(HeldValue(variable).ToString());
					this.listViewValues.Items.Add(row);
				}
			}
		}

		/// <summary>
		/// Offers the formula's variables to graph over, [%Level%] first chosen when the formula
		/// has it.
		/// </summary>
		private void FillVariables(string[] variables)
		{
			this.comboBoxVariable.Items.Clear();
			this.comboBoxVariable.Items.AddRange(variables);

			// Defaults to the first variable when none matches [%level%] in any letter case; if
			// several match, the last one wins.
			int levelIndex = 0;
			for (int i = 0; i < variables.Length; i++)
			{
				if (variables[i].ToLower().Equals("[%level%]"))
				{
					levelIndex = i;
				}
			}

			if (variables.Length > 0)
			{
				this.comboBoxVariable.SelectedIndex = levelIndex;
			}
			else
			{
				// Without variables no selection change fires, so the held list is cleared here
				// directly.
				FillHeldValues();
			}
		}

		private void DrawGraph()
		{
			try
			{
				MainForm.FormulaParser.SetFunction(this.textBoxFormula.Text);

				string[] variables = MainForm.FormulaParser.GetVariableList();

				// m_variables starts as null, so the first draw always fills the lists. The same
				// names in a different order count as a change.
				if (!String.Join("\n", variables).Equals(m_variables))
				{
					// Stored before FillVariables so that the nested DrawGraph, raised through
					// SelectedIndexChanged, finds the list unchanged and does not refill again.
					m_variables = String.Join("\n", variables);
					FillVariables(variables);
				}

				// Null when the formula has no variables; each x then gives the same constant
				// value.
				string graphed = (string)this.comboBoxVariable.SelectedItem;
				Series series = new Series();

				// Default range 1 to 20 gives 20 points. From above To gives an empty series.
				for (int x = Decimal.ToInt32(this.numericUpDownFrom.Value); x <= Decimal.ToInt32(this.numericUpDownTo.Value); x++)
				{
					// The parser is shared through MainForm, so every variable is set for each
					// point instead of relying on values left in it.
					foreach (string variable in variables)
					{
						MainForm.FormulaParser.SetVariable(variable, HeldValue(variable));
					}
					if (graphed != null)
					{
						// Set after the held values so that it overrides the graphed variable's
						// held value.
						MainForm.FormulaParser.SetVariable(graphed, x);
					}

					series.Add(x, MainForm.FormulaParser.Calculate());
				}

				this.chart.Title = this.textBoxFormula.Text;
				this.chart.XAxisLabel = graphed;
				this.chart.Series = series;
				this.chart.Visible = true;
				this.labelGraphError.Visible = false;
			}
			catch (Exception ex)
			{
				// The previous series stays in the hidden chart until a later draw succeeds.
				this.labelGraphError.Text = "No graph: " + ex.Message;
				this.labelGraphError.Visible = true;
				this.chart.Visible = false;
			}
		}
	}
}
