/*
 * Edits a copy of another text box's formula. The constructor copies the text in, and Insert and
 * typing change only the copy. Each change re-runs MainForm.IsValidFormula and shows the verdict,
 * and OK copies the edited text back. The caller's box is written only in buttonOK_Click, so
 * closing the dialog any other way discards the edits.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Se5Editor
{
	/// <summary>
	/// Edits the formula of a text box: inserts replacement strings at the caret and tells whether
	/// the formula is legal. OK writes the formula back into the text box; Cancel leaves it.
	/// </summary>
	public class FormulaWizard : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Label labelFormula;
		protected System.Windows.Forms.TextBox textBoxFormula;
		protected System.Windows.Forms.Label labelReplacementStrings;
		protected System.Windows.Forms.ListBox listBoxReplacementStrings;
		protected System.Windows.Forms.Button buttonInsert;
		protected System.Windows.Forms.Label labelStatus;
		protected System.Windows.Forms.Button buttonOK;
		protected System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		private TextBox m_textBox;

		public FormulaWizard(TextBox textBox, ArrayList replacementStrings)
		{
			InitializeComponent();

			m_textBox = textBox;
			this.listBoxReplacementStrings.Items.AddRange(replacementStrings.ToArray());
			// TextChanged is already attached at this point, so when this changes the box's text
			// the legality check runs on the opening formula.
			this.textBoxFormula.Text = textBox.Text;
		}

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
			this.labelFormula = new System.Windows.Forms.Label();
			this.textBoxFormula = new System.Windows.Forms.TextBox();
			this.labelReplacementStrings = new System.Windows.Forms.Label();
			this.listBoxReplacementStrings = new System.Windows.Forms.ListBox();
			this.buttonInsert = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelFormula
			// 
			this.labelFormula.Location = new System.Drawing.Point(8, 8);
			this.labelFormula.Name = "labelFormula";
			this.labelFormula.Size = new System.Drawing.Size(200, 16);
			this.labelFormula.TabIndex = 0;
			this.labelFormula.Text = "Formula:";
			// 
			// textBoxFormula
			// 
			this.textBoxFormula.Location = new System.Drawing.Point(8, 26);
			this.textBoxFormula.Name = "textBoxFormula";
			this.textBoxFormula.Size = new System.Drawing.Size(504, 20);
			this.textBoxFormula.TabIndex = 1;
			this.textBoxFormula.TextChanged += new System.EventHandler(this.textBoxFormula_TextChanged);
			// 
			// labelReplacementStrings
			// 
			this.labelReplacementStrings.Location = new System.Drawing.Point(8, 56);
			this.labelReplacementStrings.Name = "labelReplacementStrings";
			this.labelReplacementStrings.Size = new System.Drawing.Size(200, 16);
			this.labelReplacementStrings.TabIndex = 2;
			this.labelReplacementStrings.Text = "Replacement Strings:";
			// 
			// listBoxReplacementStrings
			// 
			this.listBoxReplacementStrings.Location = new System.Drawing.Point(8, 74);
			this.listBoxReplacementStrings.Name = "listBoxReplacementStrings";
			this.listBoxReplacementStrings.Size = new System.Drawing.Size(200, 108);
			this.listBoxReplacementStrings.TabIndex = 3;
			// 
			// buttonInsert
			// 
			this.buttonInsert.Location = new System.Drawing.Point(216, 74);
			this.buttonInsert.Name = "buttonInsert";
			this.buttonInsert.Size = new System.Drawing.Size(80, 24);
			this.buttonInsert.TabIndex = 4;
			this.buttonInsert.Text = "Insert";
			this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new System.Drawing.Point(8, 190);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(504, 32);
			this.labelStatus.TabIndex = 5;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(352, 232);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 24);
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(437, 232);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 24);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormulaWizard
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(520, 264);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.buttonInsert);
			this.Controls.Add(this.listBoxReplacementStrings);
			this.Controls.Add(this.labelReplacementStrings);
			this.Controls.Add(this.textBoxFormula);
			this.Controls.Add(this.labelFormula);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormulaWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Formula Wizard";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void textBoxFormula_TextChanged(object sender, System.EventArgs e)
		{
			// LastFormulaError is read right after IsValidFormula so that it describes this
			// formula; the two calls must stay in this order.
			if (MainForm.IsValidFormula(this.textBoxFormula.Text))
			{
				this.labelStatus.ForeColor = SystemColors.ControlText;
				this.labelStatus.Text = "The formula is legal.";
			}
			else
			{
				this.labelStatus.ForeColor = Color.Red;
				this.labelStatus.Text = "Illegal formula: " + MainForm.LastFormulaError;
			}
		}

		/// <summary>
		/// Replaces the selection, or inserts at the caret when nothing is selected.
		/// </summary>
		private void buttonInsert_Click(object sender, System.EventArgs e)
		{
			// With no list item chosen, the click does nothing.
			if (this.listBoxReplacementStrings.SelectedItem != null)
			{
				this.textBoxFormula.SelectedText = this.listBoxReplacementStrings.SelectedItem.ToString();
				// Focus goes back to the formula so that typing continues after the inserted text.
				this.textBoxFormula.Focus();
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult closes the dialog after this handler runs, so this is the
			// one place the edited formula reaches the caller's box.
			m_textBox.Text = this.textBoxFormula.Text;
		}
	}
}
