/*
 * Holds the script editor window: a file tree on the left, a tab control beside it, a menu strip
 * and a status strip, all placed by InitializeComponent. The constructor builds this layout. On
 * load the window title shows the mod directory's last path segment. Disposing releases the
 * designer components and clears MainForm.ScriptEditorForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using dotMath;

namespace Se5Editor
{
	/// <summary>
	/// Script Editor Form
	/// </summary>
	public class ScriptEditorForm : Form
	{
		public const string SCRIPTS_BASE_FILE_PATH = @"Utilities\ScriptParser";
		public const string SCRIPTS_MOD_FILE_PATH = @"Scripts";			

		public virtual string BaseFilePath { get { return m_baseFilePath; } set { m_baseFilePath = value; } }
		private string m_baseFilePath = string.Empty;

		public const string SCRIPTS_FILE_PATH_EMPIRES = @"SE5EmpireScripts";
		public const string SCRIPTS_FILE_PATH_MAIN = @"SE5MainScripts";
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView treeViewFiles;
		private System.Windows.Forms.MenuStrip menuStripScriptEditorForm;
		private System.Windows.Forms.StatusStrip statusStripScriptEditorForm;
		private System.Windows.Forms.TabControl tabControlScript;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			// This runs whether disposing is true or false, so MainForm's reference is cleared on
			// every dispose path.
			MainForm.ScriptEditorForm = null;
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.treeViewFiles = new System.Windows.Forms.TreeView();
			this.menuStripScriptEditorForm = new System.Windows.Forms.MenuStrip();
			this.statusStripScriptEditorForm = new System.Windows.Forms.StatusStrip();
			this.tabControlScript = new System.Windows.Forms.TabControl();
			this.SuspendLayout();
			// 
			// treeViewFiles
			// 
			this.treeViewFiles.Location = new System.Drawing.Point(13, 35);
			this.treeViewFiles.Name = "treeViewFiles";
			this.treeViewFiles.Size = new System.Drawing.Size(198, 628);
			this.treeViewFiles.TabIndex = 0;
			// 
			// menuStripScriptEditorForm
			// 
			this.menuStripScriptEditorForm.Location = new System.Drawing.Point(0, 0);
			this.menuStripScriptEditorForm.Name = "menuStripScriptEditorForm";
			this.menuStripScriptEditorForm.Size = new System.Drawing.Size(1113, 24);
			this.menuStripScriptEditorForm.TabIndex = 2;
			this.menuStripScriptEditorForm.Text = "menuStrip1";
			// 
			// statusStripScriptEditorForm
			// 
			this.statusStripScriptEditorForm.Location = new System.Drawing.Point(0, 671);
			this.statusStripScriptEditorForm.Name = "statusStripScriptEditorForm";
			this.statusStripScriptEditorForm.Size = new System.Drawing.Size(1113, 22);
			this.statusStripScriptEditorForm.TabIndex = 3;
			this.statusStripScriptEditorForm.Text = "statusStrip1";
			// 
			// tabControlScript
			// 
			this.tabControlScript.Location = new System.Drawing.Point(218, 35);
			this.tabControlScript.Name = "tabControlScript";
			this.tabControlScript.SelectedIndex = 0;
			this.tabControlScript.Size = new System.Drawing.Size(883, 628);
			this.tabControlScript.TabIndex = 1;
			// 
			// ScriptEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1113, 693);
			this.Controls.Add(this.statusStripScriptEditorForm);
			this.Controls.Add(this.tabControlScript);
			this.Controls.Add(this.treeViewFiles);
			this.Controls.Add(this.menuStripScriptEditorForm);
			this.MainMenuStrip = this.menuStripScriptEditorForm;
			this.Name = "ScriptEditorForm";
			this.Text = "ScriptEditorForm";
			this.Load += new System.EventHandler(this.ScriptEditorForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public ScriptEditorForm()
		{
			// InitializeComponent also hooks up the Load handler that sets the title, so it must
			// run before the form is shown.
			InitializeComponent();
		}

		private void ScriptEditorForm_Load(object sender, System.EventArgs e)
		{
			// Path.GetFileName keeps only the last segment, for example "C:\Mods\MyMod" gives
			// "MyMod"; a trailing separator gives an empty name.
			string title = "Space Empires V Script Editor - " + Path.GetFileName(MainForm.ModDir);
			this.Text = title;
		}

	}
}
