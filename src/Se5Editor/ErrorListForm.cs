/*
 * Displays a collection of text lines in a read-only, unwrapped, scrollable text box, with one
 * visible button and one hidden one. The lines are read in OnLoad, not in the constructor.
 * SetButtonText relabels both buttons, and ShowCancelButton reveals the second. button_Click
 * closes the window itself only when it was opened modelessly.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace Se5Editor
{
	/// <summary>
	/// Shows a list of lines (validation errors, the readme, the license). The first button
	/// answers Yes, the second, shown only after ShowCancelButton, answers Cancel.
	/// </summary>
	public class ErrorListForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxErrors;
		private System.Windows.Forms.Button buttonFirst;
		private System.Windows.Forms.Button buttonSecond;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shown when the form loads, so lines added after construction show too.
		/// </summary>
		private StringCollection m_lines;

		public ErrorListForm(StringCollection lines)
		{
			InitializeComponent();

			m_lines = lines;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			// CopyTo fills an array sized to Count because TextBox.Lines takes a string[]; an
			// empty collection leaves the box blank.
			string[] text = new string[m_lines.Count];
			m_lines.CopyTo(text, 0);
			this.textBoxErrors.Lines = text;
			// Leaves the caret at the start with nothing highlighted once the lines are in.
			this.UnselectText();
			base.OnLoad(e);
		}

		public void SetButtonText(string first, string second)
		{
			this.buttonFirst.Text = first;
			this.buttonSecond.Text = second;
		}

		public void ShowCancelButton()
		{
			this.buttonSecond.Show();
		}

		public void UnselectText()
		{
			this.textBoxErrors.SelectionStart = 0;
			this.textBoxErrors.SelectionLength = 0;
		}

		/// <summary>
		/// A button's DialogResult closes the form only when it was shown with ShowDialog.
		/// </summary>
		private void button_Click(object sender, System.EventArgs e)
		{
			if (!this.Modal)
			{
				this.Close();
			}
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
			this.textBoxErrors = new System.Windows.Forms.TextBox();
			this.buttonFirst = new System.Windows.Forms.Button();
			this.buttonSecond = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBoxErrors
			// 
			this.textBoxErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxErrors.Location = new System.Drawing.Point(8, 8);
			this.textBoxErrors.Multiline = true;
			this.textBoxErrors.Name = "textBoxErrors";
			this.textBoxErrors.ReadOnly = true;
			this.textBoxErrors.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxErrors.Size = new System.Drawing.Size(576, 320);
			this.textBoxErrors.TabIndex = 0;
			this.textBoxErrors.WordWrap = false;
			// 
			// buttonFirst
			// 
			this.buttonFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonFirst.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonFirst.Location = new System.Drawing.Point(360, 336);
			this.buttonFirst.Name = "buttonFirst";
			this.buttonFirst.Size = new System.Drawing.Size(104, 24);
			this.buttonFirst.TabIndex = 1;
			this.buttonFirst.Text = "OK";
			this.buttonFirst.Click += new System.EventHandler(this.button_Click);
			// 
			// buttonSecond
			// 
			this.buttonSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSecond.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonSecond.Location = new System.Drawing.Point(480, 336);
			this.buttonSecond.Name = "buttonSecond";
			this.buttonSecond.Size = new System.Drawing.Size(104, 24);
			this.buttonSecond.TabIndex = 2;
			this.buttonSecond.Visible = false;
			this.buttonSecond.Click += new System.EventHandler(this.button_Click);
			// 
			// ErrorListForm
			// 
			this.AcceptButton = this.buttonFirst;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 368);
			this.Controls.Add(this.buttonSecond);
			this.Controls.Add(this.buttonFirst);
			this.Controls.Add(this.textBoxErrors);
			this.Name = "ErrorListForm";
			this.Text = "Space Empires V Editor";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
