namespace RiverRaidDesigner
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblWallMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMousePos = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblYOffset = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFuel = new System.Windows.Forms.ToolStripButton();
            this.btnShip = new System.Windows.Forms.ToolStripButton();
            this.btnHeli = new System.Windows.Forms.ToolStripButton();
            this.btnTree = new System.Windows.Forms.ToolStripButton();
            this.btnJet = new System.Windows.Forms.ToolStripButton();
            this.btnHouse = new System.Windows.Forms.ToolStripButton();
            this.btnBridge = new System.Windows.Forms.ToolStripButton();
            this.btnFlip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGrid = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pictureBox1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1264, 683);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1264, 730);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripContainer1_KeyDown);
            this.toolStripContainer1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripContainer1_KeyDown);
            this.toolStripContainer1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripContainer1_KeyPress);
            this.toolStripContainer1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripContainer1_KeyUp);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblWallMode,
            this.lblMousePos,
            this.lblYOffset,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1264, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // lblWallMode
            // 
            this.lblWallMode.Name = "lblWallMode";
            this.lblWallMode.Size = new System.Drawing.Size(118, 17);
            this.lblWallMode.Text = "toolStripStatusLabel1";
            // 
            // lblMousePos
            // 
            this.lblMousePos.Name = "lblMousePos";
            this.lblMousePos.Size = new System.Drawing.Size(118, 17);
            this.lblMousePos.Text = "toolStripStatusLabel1";
            // 
            // lblYOffset
            // 
            this.lblYOffset.Name = "lblYOffset";
            this.lblYOffset.Size = new System.Drawing.Size(118, 17);
            this.lblYOffset.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(392, 17);
            this.toolStripStatusLabel1.Text = "Press W or S to scroll, Right-click to place and Left-click to undo/remove.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1264, 683);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton12,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.btnFuel,
            this.btnShip,
            this.btnHeli,
            this.btnTree,
            this.btnJet,
            this.btnHouse,
            this.btnBridge,
            this.btnFlip,
            this.toolStripSeparator2,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripSeparator3,
            this.btnGrid,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1264, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStrip1_KeyDown);
            this.toolStrip1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStrip1_KeyPress);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton12.Text = "New";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton1.Text = "Save";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(37, 22);
            this.toolStripButton2.Text = "Load";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFuel
            // 
            this.btnFuel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFuel.Image = ((System.Drawing.Image)(resources.GetObject("btnFuel.Image")));
            this.btnFuel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFuel.Name = "btnFuel";
            this.btnFuel.Size = new System.Drawing.Size(37, 22);
            this.btnFuel.Text = "FUEL";
            this.btnFuel.Click += new System.EventHandler(this.btnFuel_Click);
            // 
            // btnShip
            // 
            this.btnShip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnShip.Image = ((System.Drawing.Image)(resources.GetObject("btnShip.Image")));
            this.btnShip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShip.Name = "btnShip";
            this.btnShip.Size = new System.Drawing.Size(36, 22);
            this.btnShip.Text = "SHIP";
            this.btnShip.Click += new System.EventHandler(this.btnShip_Click);
            // 
            // btnHeli
            // 
            this.btnHeli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnHeli.Image = ((System.Drawing.Image)(resources.GetObject("btnHeli.Image")));
            this.btnHeli.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHeli.Name = "btnHeli";
            this.btnHeli.Size = new System.Drawing.Size(35, 22);
            this.btnHeli.Text = "HELI";
            this.btnHeli.Click += new System.EventHandler(this.btnHeli_Click);
            // 
            // btnTree
            // 
            this.btnTree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTree.Image = ((System.Drawing.Image)(resources.GetObject("btnTree.Image")));
            this.btnTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTree.Name = "btnTree";
            this.btnTree.Size = new System.Drawing.Size(37, 22);
            this.btnTree.Text = "TREE";
            this.btnTree.Click += new System.EventHandler(this.btnTree_Click);
            // 
            // btnJet
            // 
            this.btnJet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnJet.Image = ((System.Drawing.Image)(resources.GetObject("btnJet.Image")));
            this.btnJet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnJet.Name = "btnJet";
            this.btnJet.Size = new System.Drawing.Size(28, 22);
            this.btnJet.Text = "JET";
            this.btnJet.Click += new System.EventHandler(this.btnJet_Click);
            // 
            // btnHouse
            // 
            this.btnHouse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnHouse.Image = ((System.Drawing.Image)(resources.GetObject("btnHouse.Image")));
            this.btnHouse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHouse.Name = "btnHouse";
            this.btnHouse.Size = new System.Drawing.Size(49, 22);
            this.btnHouse.Text = "HOUSE";
            this.btnHouse.Click += new System.EventHandler(this.btnHouse_Click);
            // 
            // btnBridge
            // 
            this.btnBridge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBridge.Image = ((System.Drawing.Image)(resources.GetObject("btnBridge.Image")));
            this.btnBridge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBridge.Name = "btnBridge";
            this.btnBridge.Size = new System.Drawing.Size(45, 22);
            this.btnBridge.Text = "Bridge";
            this.btnBridge.Click += new System.EventHandler(this.btnBridge_Click);
            // 
            // btnFlip
            // 
            this.btnFlip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFlip.Image = ((System.Drawing.Image)(resources.GetObject("btnFlip.Image")));
            this.btnFlip.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnFlip.Name = "btnFlip";
            this.btnFlip.Size = new System.Drawing.Size(23, 22);
            this.btnFlip.Text = "toolStripButton3";
            this.btnFlip.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(62, 22);
            this.toolStripButton9.Text = "INTERIOR";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(63, 22);
            this.toolStripButton10.Text = "EXTERIOR";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnGrid
            // 
            this.btnGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnGrid.Image")));
            this.btnGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGrid.Name = "btnGrid";
            this.btnGrid.Size = new System.Drawing.Size(65, 22);
            this.btnGrid.Text = "Show Grid";
            this.btnGrid.Click += new System.EventHandler(this.btnGrid_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(106, 22);
            this.toolStripButton3.Text = "Generate Random";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 730);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "River Raid X Level Editor (Alpha)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnFuel;
        private System.Windows.Forms.ToolStripButton btnShip;
        private System.Windows.Forms.ToolStripButton btnHeli;
        private System.Windows.Forms.ToolStripButton btnTree;
        private System.Windows.Forms.ToolStripButton btnJet;
        private System.Windows.Forms.ToolStripButton btnHouse;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnBridge;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripStatusLabel lblWallMode;
        private System.Windows.Forms.ToolStripStatusLabel lblMousePos;
        private System.Windows.Forms.ToolStripStatusLabel lblYOffset;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton btnGrid;
        private System.Windows.Forms.ToolStripButton btnFlip;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
