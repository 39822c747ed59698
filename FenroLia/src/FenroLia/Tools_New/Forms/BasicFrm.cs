/*
 * A Windows Forms dialog with a fixed-width left column, which holds a titled tree, a bordered
 * detail panel to its right and a Close button at the bottom right. The constructor builds the
 * controls through InitializeComponent, the button's Click handler closes the form, and Dispose
 * releases any designer container before the base form.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using FenroLia.Tools.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace FenroLia.Tools_New.Forms
{
    /// <summary>
    /// Base for the tool dialogs; derived forms fill ParaTree and Pnl_Detail.
    /// </summary>
    public class BasicFrm : BasicToolForm
    {
        #region 屬性定義

        
        private System.ComponentModel.IContainer components;

        

        #endregion

        public BasicFrm()
        {

            // This must run before any other code touches the controls, since every control field
            // stays null until this call assigns it.
            InitializeComponent();
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The null check lets Dispose run even when no component container was created.
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, and a handler there may cancel it.
            this.Close();
        }

        #region Windows Form Designer generated code
        
        private System.Windows.Forms.Panel Pnl_Left;
        private System.Windows.Forms.Panel Pnl_Tree;
        /// <summary>
        /// Its PathSeparator is ";", so a node's path reads like "ObjName;Child".
        /// </summary>
        private DevComponents.AdvTree.AdvTree ParaTree;
        private DevComponents.AdvTree.Node Node_ObjName;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.PanelEx Pnl_Title;
        /// <summary>
        /// This panel is anchored on all four sides, so it widens and grows taller with the form,
        /// while Pnl_Left only grows taller.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_Detail;
        /// <summary>
        /// Anchoring to the bottom and right keeps the button in the lower-right corner when the
        /// form is resized.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX Btn_Close;

        /// <summary>
        /// Pnl_Tree is added to Pnl_Left before Pnl_Title so the top-docked title claims its 36
        /// pixels first and the tree fills the rest. Swapping them leaves the tree's top hidden
        /// under the title.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pnl_Left = new System.Windows.Forms.Panel();
            this.ParaTree = new DevComponents.AdvTree.AdvTree();
            this.Node_ObjName = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.Pnl_Title = new DevComponents.DotNetBar.PanelEx();
            this.Pnl_Detail = new System.Windows.Forms.Panel();
            this.Btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.Pnl_Tree = new System.Windows.Forms.Panel();
            this.Pnl_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParaTree)).BeginInit();
            this.Pnl_Tree.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Left
            // 
            this.Pnl_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.Pnl_Left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Left.Controls.Add(this.Pnl_Tree);
            this.Pnl_Left.Controls.Add(this.Pnl_Title);
            this.Pnl_Left.Location = new System.Drawing.Point(4, 10);
            this.Pnl_Left.Name = "Pnl_Left";
            this.Pnl_Left.Size = new System.Drawing.Size(218, 343);
            this.Pnl_Left.TabIndex = 0;
            // 
            // ParaTree
            // 
            this.ParaTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.ParaTree.AllowDrop = true;
            this.ParaTree.BackColor = System.Drawing.SystemColors.Window;
            this.ParaTree.BackgroundStyle.Class = "TreeBorderKey";
            this.ParaTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ParaTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParaTree.Location = new System.Drawing.Point(0, 0);
            this.ParaTree.Name = "ParaTree";
            this.ParaTree.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.Node_ObjName});
            this.ParaTree.NodesConnector = this.nodeConnector1;
            this.ParaTree.NodeStyle = this.elementStyle1;
            this.ParaTree.PathSeparator = ";";
            this.ParaTree.Size = new System.Drawing.Size(212, 301);
            this.ParaTree.Styles.Add(this.elementStyle1);
            this.ParaTree.TabIndex = 1;
            this.ParaTree.Text = "advTree1";
            // 
            // Node_ObjName
            // 
            this.Node_ObjName.Expanded = true;
            this.Node_ObjName.Name = "Node_ObjName";
            this.Node_ObjName.Text = "ObjName";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // Pnl_Title
            // 
            this.Pnl_Title.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pnl_Title.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pnl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Title.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Title.Name = "Pnl_Title";
            this.Pnl_Title.Size = new System.Drawing.Size(216, 36);
            this.Pnl_Title.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pnl_Title.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Pnl_Title.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Pnl_Title.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pnl_Title.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Pnl_Title.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pnl_Title.Style.GradientAngle = 90;
            this.Pnl_Title.TabIndex = 2;
            // 
            // Pnl_Detail
            // 
            this.Pnl_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.Pnl_Detail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Detail.Location = new System.Drawing.Point(228, 10);
            this.Pnl_Detail.Name = "Pnl_Detail";
            this.Pnl_Detail.Size = new System.Drawing.Size(422, 343);
            this.Pnl_Detail.TabIndex = 1;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Close.Location = new System.Drawing.Point(554, 359);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(96, 27);
            this.Btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Close.TabIndex = 2;
            this.Btn_Close.Text = "Close";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Pnl_Tree
            // 
            this.Pnl_Tree.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_Tree.Controls.Add(this.ParaTree);
            this.Pnl_Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Tree.Location = new System.Drawing.Point(0, 36);
            this.Pnl_Tree.Name = "Pnl_Tree";
            this.Pnl_Tree.Size = new System.Drawing.Size(216, 305);
            this.Pnl_Tree.TabIndex = 0;
            // 
            // BasicFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 388);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Pnl_Detail);
            this.Controls.Add(this.Pnl_Left);
            this.DoubleBuffered = true;
            this.Name = "BasicFrm";
            this.Text = "BasicFrm";
            this.Pnl_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ParaTree)).EndInit();
            this.Pnl_Tree.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
    }
}
