/*
 * Shows a fixed-size dialog with two centred labels whose text the caller sets through the two
 * setter methods, and an OK button that is the accept button and returns DialogResult.OK, so Enter
 * or a click closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Se5Editor
{
	/// <summary>
	/// Help › About: the editor's text and the game's copyright text.
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelAbout;
		private System.Windows.Forms.Label labelAboutMalfador;
		private System.Windows.Forms.Button buttonOK;
		private System.ComponentModel.Container components = null;

		public AboutForm()
		{
			InitializeComponent();
		}

		public void SetAboutText(string text)
		{
			this.labelAbout.Text = text;
		}

		public void SetAboutMalfadorText(string text)
		{
			this.labelAboutMalfador.Text = text;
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
			this.labelAbout = new System.Windows.Forms.Label();
			this.labelAboutMalfador = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelAbout
			// 
			this.labelAbout.Location = new System.Drawing.Point(8, 8);
			this.labelAbout.Name = "labelAbout";
			this.labelAbout.Size = new System.Drawing.Size(400, 160);
			this.labelAbout.TabIndex = 0;
			this.labelAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelAboutMalfador
			// 
			this.labelAboutMalfador.Location = new System.Drawing.Point(8, 176);
			this.labelAboutMalfador.Name = "labelAboutMalfador";
			this.labelAboutMalfador.Size = new System.Drawing.Size(400, 80);
			this.labelAboutMalfador.TabIndex = 1;
			this.labelAboutMalfador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(168, 264);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(416, 296);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelAboutMalfador);
			this.Controls.Add(this.labelAbout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "AboutForm";
			this.Text = "About Space Empires V Editor";
			this.ResumeLayout(false);
		}
	}
}
