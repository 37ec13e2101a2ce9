namespace BarCode
{
    partial class Form_DeviceSmallBarCode
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DeviceSmallBarCode));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_SmallBarCodeNUMBER2 = new System.Windows.Forms.Label();
            this.Label_SmallBarCode2 = new System.Windows.Forms.Label();
            this.Label_SmallBarCodeNUMBER1 = new System.Windows.Forms.Label();
            this.Label_SmallBarCode1 = new System.Windows.Forms.Label();
            this.pictureBox_SmallBarCode = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.单排SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.双排DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel4 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel5 = new System.Windows.Forms.StatusBarPanel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SmallBarCode)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel5)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label_SmallBarCodeNUMBER2);
            this.groupBox1.Controls.Add(this.Label_SmallBarCode2);
            this.groupBox1.Controls.Add(this.Label_SmallBarCodeNUMBER1);
            this.groupBox1.Controls.Add(this.Label_SmallBarCode1);
            this.groupBox1.Controls.Add(this.pictureBox_SmallBarCode);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(748, 664);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置小标";
            // 
            // Label_SmallBarCodeNUMBER2
            // 
            this.Label_SmallBarCodeNUMBER2.AutoSize = true;
            this.Label_SmallBarCodeNUMBER2.Location = new System.Drawing.Point(353, 162);
            this.Label_SmallBarCodeNUMBER2.Name = "Label_SmallBarCodeNUMBER2";
            this.Label_SmallBarCodeNUMBER2.Size = new System.Drawing.Size(161, 12);
            this.Label_SmallBarCodeNUMBER2.TabIndex = 4;
            this.Label_SmallBarCodeNUMBER2.Text = "01234  56789  01234  56789";
            this.Label_SmallBarCodeNUMBER2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCodeNUMBER2_MouseMove);
            this.Label_SmallBarCodeNUMBER2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCodeNUMBER2_MouseDoubleClick);
            this.Label_SmallBarCodeNUMBER2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCodeNUMBER2_MouseDown);
            this.Label_SmallBarCodeNUMBER2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCodeNUMBER2_MouseUp);
            // 
            // Label_SmallBarCode2
            // 
            this.Label_SmallBarCode2.AutoSize = true;
            this.Label_SmallBarCode2.Font = new System.Drawing.Font("Code 128", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_SmallBarCode2.Location = new System.Drawing.Point(353, 137);
            this.Label_SmallBarCode2.Name = "Label_SmallBarCode2";
            this.Label_SmallBarCode2.Size = new System.Drawing.Size(65, 12);
            this.Label_SmallBarCode2.TabIndex = 3;
            this.Label_SmallBarCode2.Text = "01234 56789 01234 56789";
            this.Label_SmallBarCode2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCode2_MouseMove);
            this.Label_SmallBarCode2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCode2_MouseDoubleClick);
            this.Label_SmallBarCode2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCode2_MouseDown);
            this.Label_SmallBarCode2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCode2_MouseUp);
            // 
            // Label_SmallBarCodeNUMBER1
            // 
            this.Label_SmallBarCodeNUMBER1.AutoSize = true;
            this.Label_SmallBarCodeNUMBER1.Location = new System.Drawing.Point(119, 162);
            this.Label_SmallBarCodeNUMBER1.Name = "Label_SmallBarCodeNUMBER1";
            this.Label_SmallBarCodeNUMBER1.Size = new System.Drawing.Size(161, 12);
            this.Label_SmallBarCodeNUMBER1.TabIndex = 2;
            this.Label_SmallBarCodeNUMBER1.Text = "01234  56789  01234  56789";
            this.Label_SmallBarCodeNUMBER1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCodeNUMBER1_MouseMove);
            this.Label_SmallBarCodeNUMBER1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCodeNUMBER1_MouseDoubleClick);
            this.Label_SmallBarCodeNUMBER1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCodeNUMBER1_MouseDown);
            this.Label_SmallBarCodeNUMBER1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCodeNUMBER1_MouseUp);
            // 
            // Label_SmallBarCode1
            // 
            this.Label_SmallBarCode1.AutoSize = true;
            this.Label_SmallBarCode1.Font = new System.Drawing.Font("Code 128", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_SmallBarCode1.Location = new System.Drawing.Point(119, 137);
            this.Label_SmallBarCode1.Name = "Label_SmallBarCode1";
            this.Label_SmallBarCode1.Size = new System.Drawing.Size(65, 12);
            this.Label_SmallBarCode1.TabIndex = 1;
            this.Label_SmallBarCode1.Text = "01234 56789 01234 56789";
            this.Label_SmallBarCode1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCode1_MouseMove);
            this.Label_SmallBarCode1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCode1_MouseDoubleClick);
            this.Label_SmallBarCode1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCode1_MouseDown);
            this.Label_SmallBarCode1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_SmallBarCode1_MouseUp);
            // 
            // pictureBox_SmallBarCode
            // 
            this.pictureBox_SmallBarCode.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox_SmallBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_SmallBarCode.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_SmallBarCode.Image")));
            this.pictureBox_SmallBarCode.Location = new System.Drawing.Point(3, 17);
            this.pictureBox_SmallBarCode.Name = "pictureBox_SmallBarCode";
            this.pictureBox_SmallBarCode.Size = new System.Drawing.Size(742, 644);
            this.pictureBox_SmallBarCode.TabIndex = 0;
            this.pictureBox_SmallBarCode.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单排SToolStripMenuItem,
            this.双排DToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 48);
            // 
            // 单排SToolStripMenuItem
            // 
            this.单排SToolStripMenuItem.Name = "单排SToolStripMenuItem";
            this.单排SToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.单排SToolStripMenuItem.Text = "单排(&S)";
            this.单排SToolStripMenuItem.Click += new System.EventHandler(this.单排SToolStripMenuItem_Click);
            // 
            // 双排DToolStripMenuItem
            // 
            this.双排DToolStripMenuItem.Name = "双排DToolStripMenuItem";
            this.双排DToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.双排DToolStripMenuItem.Text = "双排(&D)";
            this.双排DToolStripMenuItem.Click += new System.EventHandler(this.双排DToolStripMenuItem_Click);
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 642);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2,
            this.statusBarPanel3,
            this.statusBarPanel4,
            this.statusBarPanel5});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(748, 22);
            this.statusBar1.TabIndex = 4;
            this.statusBar1.Text = "statusBar1";
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Width = 120;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Name = "statusBarPanel2";
            this.statusBarPanel2.Width = 120;
            // 
            // statusBarPanel3
            // 
            this.statusBarPanel3.Name = "statusBarPanel3";
            this.statusBarPanel3.Width = 120;
            // 
            // statusBarPanel4
            // 
            this.statusBarPanel4.Name = "statusBarPanel4";
            this.statusBarPanel4.Width = 120;
            // 
            // statusBarPanel5
            // 
            this.statusBarPanel5.Name = "statusBarPanel5";
            this.statusBarPanel5.Width = 120;
            // 
            // Form_DeviceSmallBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 664);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DeviceSmallBarCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置小标";
            this.Load += new System.EventHandler(this.Form_DeviceSmallBarCode_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SmallBarCode)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox_SmallBarCode;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 单排SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 双排DToolStripMenuItem;
        private System.Windows.Forms.Label Label_SmallBarCodeNUMBER2;
        private System.Windows.Forms.Label Label_SmallBarCode2;
        private System.Windows.Forms.Label Label_SmallBarCodeNUMBER1;
        private System.Windows.Forms.Label Label_SmallBarCode1;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel2;
        private System.Windows.Forms.StatusBarPanel statusBarPanel3;
        private System.Windows.Forms.StatusBarPanel statusBarPanel4;
        private System.Windows.Forms.StatusBarPanel statusBarPanel5;
    }
}
