/*
 * Shows a mod's tech tree in a window. On load it reads the tech areas and the components,
 * facilities, component enhancements and vehicle sizes they unlock, feeds them all into one
 * TechTree, and initializes it. Errors from adding areas, from Init and from the tree's own error
 * list all end up in the read-only Errors box. Painting and clicking both walk the tree's Layers
 * and use the rectangles each node carries, so neither does anything until the tree is
 * initialized. The click handler sets the selected node and the paint handler highlights it.
 */
namespace Se5Editor
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Draws the tech tree of the mod: tech areas in layers, joined by a line from each parent to
    /// each child. Clicking an area lists what it unlocks.
    /// </summary>
    public class TechTreeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Built once with the form and filled only in TechTreeForm_Load; every other handler reads
        /// it and checks IsInitialized first.
        /// </summary>
        private TechTree m_techTree = new TechTree();
        /// <summary>
        /// Null until the first click that hits a node; Paint compares it by reference to pick the
        /// highlight colour.
        /// </summary>
        private ITechTreeNode m_selectedNode;

        #region UI
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button buttonWriteXml;
        private System.Windows.Forms.Panel panelTree;
        private System.Windows.Forms.PictureBox pictureBoxTree;
        private System.Windows.Forms.Label labelUnlocks;
        private System.Windows.Forms.ListBox listBoxUnlocks;
        private System.Windows.Forms.Label labelErrors;
        private System.Windows.Forms.TextBox textBoxErrors;
        #endregion UI

        public TechTreeForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // InitializeComponent never assigns components, so this check keeps Dispose from
                // touching a null container.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonWriteXml = new System.Windows.Forms.Button();
            this.panelTree = new System.Windows.Forms.Panel();
            this.pictureBoxTree = new System.Windows.Forms.PictureBox();
            this.labelUnlocks = new System.Windows.Forms.Label();
            this.listBoxUnlocks = new System.Windows.Forms.ListBox();
            this.labelErrors = new System.Windows.Forms.Label();
            this.textBoxErrors = new System.Windows.Forms.TextBox();
            this.panelTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonWriteXml
            // 
            this.buttonWriteXml.Location = new System.Drawing.Point(8, 8);
            this.buttonWriteXml.Name = "buttonWriteXml";
            this.buttonWriteXml.Size = new System.Drawing.Size(112, 24);
            this.buttonWriteXml.TabIndex = 0;
            this.buttonWriteXml.Text = "Write XML";
            this.buttonWriteXml.Click += new System.EventHandler(this.buttonWriteXml_Click);
            // 
            // panelTree
            // 
            this.panelTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTree.AutoScroll = true;
            this.panelTree.BackColor = System.Drawing.Color.White;
            this.panelTree.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTree.Controls.Add(this.pictureBoxTree);
            this.panelTree.Location = new System.Drawing.Point(8, 40);
            this.panelTree.Name = "panelTree";
            this.panelTree.Size = new System.Drawing.Size(736, 464);
            this.panelTree.TabIndex = 1;
            // 
            // pictureBoxTree
            // 
            this.pictureBoxTree.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxTree.Name = "pictureBoxTree";
            this.pictureBoxTree.Size = new System.Drawing.Size(0, 0);
            this.pictureBoxTree.TabIndex = 0;
            this.pictureBoxTree.TabStop = false;
            this.pictureBoxTree.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxTree_Paint);
            this.pictureBoxTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxTree_MouseDown);
            // 
            // labelUnlocks
            // 
            this.labelUnlocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUnlocks.Location = new System.Drawing.Point(752, 40);
            this.labelUnlocks.Name = "labelUnlocks";
            this.labelUnlocks.Size = new System.Drawing.Size(200, 32);
            this.labelUnlocks.TabIndex = 2;
            this.labelUnlocks.Text = "Click a tech area to list what it unlocks.";
            // 
            // listBoxUnlocks
            // 
            this.listBoxUnlocks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxUnlocks.Location = new System.Drawing.Point(752, 72);
            this.listBoxUnlocks.Name = "listBoxUnlocks";
            this.listBoxUnlocks.Size = new System.Drawing.Size(200, 433);
            this.listBoxUnlocks.TabIndex = 3;
            // 
            // labelErrors
            // 
            this.labelErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelErrors.Location = new System.Drawing.Point(8, 512);
            this.labelErrors.Name = "labelErrors";
            this.labelErrors.Size = new System.Drawing.Size(112, 16);
            this.labelErrors.TabIndex = 4;
            this.labelErrors.Text = "Errors:";
            // 
            // textBoxErrors
            // 
            this.textBoxErrors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxErrors.Location = new System.Drawing.Point(8, 528);
            this.textBoxErrors.Multiline = true;
            this.textBoxErrors.Name = "textBoxErrors";
            this.textBoxErrors.ReadOnly = true;
            this.textBoxErrors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxErrors.Size = new System.Drawing.Size(944, 80);
            this.textBoxErrors.TabIndex = 5;
            this.textBoxErrors.Text = "";
            // 
            // TechTreeForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(960, 616);
            this.Controls.Add(this.buttonWriteXml);
            this.Controls.Add(this.panelTree);
            this.Controls.Add(this.labelUnlocks);
            this.Controls.Add(this.listBoxUnlocks);
            this.Controls.Add(this.labelErrors);
            this.Controls.Add(this.textBoxErrors);
            this.Name = "TechTreeForm";
            this.Text = "Tech Tree";
            this.Load += new System.EventHandler(this.TechTreeForm_Load);
            this.panelTree.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Builds the tree from the tech areas and everything that requires them. A duplicate tech
        /// area, a missing parent or a node left out of the layers is listed under Errors, and the
        /// tree is drawn only when TechTree.Init leaves it initialized.
        /// </summary>
        private void TechTreeForm_Load(object sender, System.EventArgs e)
        {
            this.Text = "Space Empires V Tech Tree - " + Path.GetFileName(MainForm.ModDir);

            StringCollection errors = new StringCollection();

            ArrayList techAreas;
            TechArea.ReadFile(out techAreas);
            foreach (TechArea techArea in techAreas)
            {
                try
                {
                    // Each area is added inside its own try, so one bad area, such as a duplicate,
                    // is logged and the remaining areas still load.
                    m_techTree.AddNode(techArea);
                }
                catch (Exception ex)
                {
                    errors.Add(ex.Message);
                }
            }

            ArrayList unlockables;
            // Every tech area is already in the tree before any unlockable is added, and Init runs
            // only after all four kinds of unlockable are in.
            Component.ReadFile(out unlockables);
            AddUnlockables(unlockables);
            Facility.ReadFile(out unlockables);
            AddUnlockables(unlockables);
            ComponentEnhancement.ReadFile(out unlockables);
            AddUnlockables(unlockables);
            VehicleSize.ReadFile(out unlockables);
            AddUnlockables(unlockables);

            try
            {
                m_techTree.Init();
            }
            catch (Exception ex)
            {
                errors.Add(ex.Message);
            }

            // Init's errors hold both the missing parents and Validate's findings.
            foreach (string error in m_techTree.Errors)
            {
                errors.Add(error);
            }

            // TextBox.Lines takes a string array, so the StringCollection is copied out; an empty
            // collection clears the box.
            string[] lines = new string[errors.Count];
            errors.CopyTo(lines, 0);
            textBoxErrors.Lines = lines;

            // The picture box starts at 0 by 0. Giving it the tree's full size lets the
            // auto-scrolling panel scroll over it. When initialization fails it stays empty, so
            // there is nothing to paint or click.
            if (m_techTree.IsInitialized)
            {
                pictureBoxTree.Size = new Size(m_techTree.GetTreeWidth(), m_techTree.GetTreeHeight());
            }
            buttonWriteXml.Enabled = m_techTree.IsInitialized;
        }

        private void AddUnlockables(ArrayList unlockables)
        {
            foreach (IUnlockable unlockable in unlockables)
            {
                m_techTree.AddUnlockable(unlockable);
            }
        }

        /// <summary>
        /// Edges first, so the nodes cover their ends; each edge runs from the middle of the
        /// parent's right side to the child's cost label.
        /// </summary>
        private void pictureBoxTree_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (!m_techTree.IsInitialized)
            {
                return;
            }

            Graphics g = e.Graphics;
            // NoWrap and NoClip let a cost number run past its CostRect on one line instead of
            // wrapping or being cut off.
            StringFormat costFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);

            foreach (ArrayList layer in m_techTree.Layers)
            {
                foreach (ITechTreeNode node in layer)
                {
                    foreach (TechTreeEdge edge in node.ChildEdges)
                    {
                        // The y of each end is the vertical middle of that node's rectangle, using
                        // integer division: Top 40 and Height 25 give 40 + 12 = 52.
                        g.DrawLine(Pens.Gray, node.DrawingRect.Right, node.DrawingRect.Top + node.DrawingRect.Height / 2,
                            edge.To.CostRect.Left, edge.To.DrawingRect.Top + edge.To.DrawingRect.Height / 2);
                    }
                }
            }

            foreach (ArrayList layer in m_techTree.Layers)
            {
                foreach (ITechTreeNode node in layer)
                {
                    // The fill comes before the outline so the border stays visible; only the node
                    // equal to m_selectedNode gets the yellow fill.
                    g.FillRectangle(node == m_selectedNode ? Brushes.LightYellow : Brushes.WhiteSmoke, node.DrawingRect);
                    g.DrawRectangle(Pens.Black, node.DrawingRect);
                    // A node without an icon still gets its name and cost drawn.
                    if (node.IconPicture != null)
                    {
                        g.DrawImage(node.IconPicture, node.IconRect);
                    }
                    g.DrawString(node.Name, this.Font, Brushes.Black, node.TextRect);
                    g.DrawString(node.LevelCost.ToString(), this.Font, Brushes.DarkBlue, node.CostRect, costFormat);
                }
            }
        }

        /// <summary>
        /// Selects the node under the mouse and lists what it unlocks.
        /// </summary>
        private void pictureBoxTree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!m_techTree.IsInitialized)
            {
                return;
            }

            foreach (ArrayList layer in m_techTree.Layers)
            {
                foreach (ITechTreeNode node in layer)
                {
                    // Mouse coordinates are relative to the picture box, the same space as
                    // DrawingRect, so panel scrolling needs no offset; the first node hit in layer
                    // order wins.
                    if (node.DrawingRect.Contains(e.X, e.Y))
                    {
                        m_selectedNode = node;
                        labelUnlocks.Text = node.Name + " unlocks:";
                        listBoxUnlocks.Items.Clear();
                        foreach (IUnlockable unlockable in node.Unlockables)
                        {
                            listBoxUnlocks.Items.Add(unlockable.Name + " (" + unlockable.UnlockableType + ")");
                        }
                        // Invalidate triggers a repaint so the yellow highlight moves to the new
                        // node. A click on empty space falls through without changing the
                        // selection or the list.
                        pictureBoxTree.Invalidate();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Writes TechTree.DumpTree's XML as TechTree.xml into the mod folder.
        /// </summary>
        private void buttonWriteXml_Click(object sender, System.EventArgs e)
        {
            string path = Path.Combine(MainForm.ModDir, "TechTree.xml");

            StreamWriter sw = null;
            try
            {
                // A StreamWriter opened with only a path overwrites any existing TechTree.xml. If
                // the file cannot be opened, the user is told and nothing is written.
                sw = new StreamWriter(path);
            }
            catch (Exception)
            {
                MessageBox.Show("Tech tree XML failed - cannot open " + path, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_techTree.DumpTree(sw);
            // Close flushes the writer, so the file holds the complete dump only after this call.
            sw.Close();

            MessageBox.Show("Tech tree written to " + path, "Tech Tree", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
