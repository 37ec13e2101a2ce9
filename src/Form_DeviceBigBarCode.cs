/*
 * Lets the user place and style two labels over a background picture: Label_BigBarCode, whose
 * designer font is "Code 128", and Label_BigBarCodeNUMBER, which carries the digits. Dragging a
 * label with the left button moves it inside groupBox1 and shows its coordinates live in the
 * status bar. Releasing the mouse, or confirming a font in the double-click dialog, writes that
 * label's position and font fields under the "BIGBARCODE" section through IniFile, logs the same
 * values via LogRecord, then calls Form_Main.ReadIniInfo. Load places both labels from
 * Form_Main.IniFileInfo. The two labels share the mouse_offset field, which MouseDown sets and
 * MouseMove reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// 设置大标的样式
    /// </summary>
    public class Form_DeviceBigBarCode : System.Windows.Forms.Form
    {
        /// <summary>
        /// Negated grab point inside the pressed label, in that label's own client coordinates;
        /// both labels share it, and each MouseDown overwrites it before the drag that reads it.
        /// </summary>
        System.Drawing.Point mouse_offset;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Added to groupBox1 after the two labels, so it sits beneath them in z-order and they
        /// stay visible and clickable over the image.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Panel 0 shows the number label's X/Y and panel 1 the barcode label's; every handler
        /// below writes only its own panel index.
        /// </summary>
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel2;
        private System.Windows.Forms.Label Label_BigBarCodeNUMBER;
        private System.Windows.Forms.Label Label_BigBarCode;

        /// <summary> 
        /// 构造函数
        /// </summary>
        public Form_DeviceBigBarCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user restyle the barcode label; on OK it persists the label's full position and
        /// font set, not just the changed font.
        /// </summary>
        private void Label_BigBarCode_MouseDoubleClick(object o, MouseEventArgs e)
        {
        
            // The cast assumes this handler is wired only to a Label, as InitializeComponent does.
            Label label1 = (Label)o;

            FontDialog fontDlg = new FontDialog();
            // Seeding the dialog with the current font and color means OK with no changes keeps
            // the label as it was.
            fontDlg.Font = label1.Font;
            fontDlg.Color = label1.ForeColor;
            fontDlg.ShowColor = true;
            fontDlg.ShowEffects = true;
            fontDlg.FontMustExist = true;
            // Cancel returns before anything is written, so neither the label nor the INI values
            // change.
            if (fontDlg.ShowDialog() == DialogResult.OK)
            {
                label1.Font = fontDlg.Font;
                label1.ForeColor = fontDlg.Color;

                //把当前的位置设备统计

                statusBar1.Panels[1].Text = "X:" + Label_BigBarCode.Location.X.ToString() + " Y:" + Label_BigBarCode.Location.Y.ToString();
                // Position is saved again although a double-click does not move the label, so all
                // BIGBARCODE keys are rewritten together.
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODELOCALX", Label_BigBarCode.Location.X.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODELOCALY", Label_BigBarCode.Location.Y.ToString());

                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEFONTNAME", Label_BigBarCode.Font.Name.ToString());
                // Font.Size is a float formatted with the current culture, e.g. 9 gives "9" and
                // 10.5 gives "10.5" where the decimal separator is a dot.
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEFONTSIZE", Label_BigBarCode.Font.Size.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODESTRIKEOUT", Label_BigBarCode.Font.Strikeout.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEITALIC", Label_BigBarCode.Font.Italic.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEUNDERLINE", Label_BigBarCode.Font.Underline.ToString());
                // FontStyle.ToString yields flag names, e.g. Bold | Italic gives "Bold, Italic",
                // and Regular gives "Regular".
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODESTYLE", Label_BigBarCode.Font.Style.ToString());
                // Records the saved values with the current local time as the second argument and
                // an empty third argument.
                LogRecord.InsertLogInfoDB("设置中标 设置成功 BIGBARCODELOCALX:" + Label_BigBarCode.Location.X.ToString() + " BIGBARCODELOCALY:" + Label_BigBarCode.Location.Y.ToString() + " BIGBARCODEFONTNAME:" + Label_BigBarCode.Font.Name.ToString()
                    + " BIGBARCODEFONTSIZE:" + Label_BigBarCode.Font.Size.ToString() + " BIGBARCODESTRIKEOUT:" + Label_BigBarCode.Font.Strikeout.ToString() + " BIGBARCODEITALIC:" + Label_BigBarCode.Font.Italic.ToString() + " BIGBARCODEUNDERLINE:"
                    + Label_BigBarCode.Font.Underline.ToString() + " BIGBARCODESTYLE:" + Label_BigBarCode.Font.Style.ToString(), DateTime.Now.ToString(), "");

                // Called only after every WriteString above has run.
                Form_Main.ReadIniInfo();
            }
              
        }

        private void Label_BigBarCode_MouseDown(object sender, MouseEventArgs e)
        {
            // Example: pressing at (10,4) inside the label stores (-10,-4), so the drag keeps that
            // point under the cursor.
            mouse_offset = new Point(-e.X, -e.Y);
        }

        private void Label_BigBarCode_MouseMove(object o, MouseEventArgs e)
        {
             Label label1 = (Label)o;
            // Set on every move, pressed or not.
            label1.Cursor = Cursors.Arrow;

            // Only a left-button drag moves the label; other buttons fall through, though MouseUp
            // still saves on release.
            if (e.Button == MouseButtons.Left)
            {
                // Screen cursor plus the negated grab point gives the label's new top-left in
                // screen coordinates, e.g. cursor (500,300) with offset (-10,-4) gives (490,296).
                Point mouse_pos = Control.MousePosition;
                mouse_pos.Offset(mouse_offset.X, mouse_offset.Y);
                // PointToClient needs a parent; with none the location is left unchanged but the
                // status text still refreshes.
                if (label1.Parent != null)
                {
                    // Converts to the parent's client coordinates; if groupBox1's client origin is
                    // at screen (100,150), the example above puts the label at (390,146).
                    label1.Location = label1.Parent.PointToClient(mouse_pos);
                }
                // Only display; nothing is persisted until MouseUp.
                statusBar1.Panels[1].Text = "X:" +Label_BigBarCode.Location.X.ToString() + " Y:" + Label_BigBarCode.Location.Y.ToString();
            }
        }

        /// <summary>
        /// Runs on every button release over the label, including the clicks that precede a
        /// double-click, so settings are saved even when the label did not move.
        /// </summary>
        private void Label_BigBarCode_MouseUp(object sender, MouseEventArgs e)
        {
             Label label1 = (Label)sender;
            int X = label1.Location.X;
            int Y = label1.Location.Y;

            // Either negative coordinate resets both, e.g. (-5,40) becomes (0,0), not (0,40);
            // nothing limits the right or bottom edge.
            if (X < 0 || Y < 0)
            {
                label1.Location = new Point(0, 0);
                  
            }

            statusBar1.Panels[1].Text = "X:" + Label_BigBarCode.Location.X.ToString() + " Y:" + Label_BigBarCode.Location.Y.ToString();
            // Values come from the label after the reset above, so a negative position never
            // reaches the INI file.
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODELOCALX", Label_BigBarCode.Location.X.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODELOCALY", Label_BigBarCode.Location.Y.ToString());

            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEFONTNAME", Label_BigBarCode.Font.Name.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEFONTSIZE", Label_BigBarCode.Font.Size.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODESTRIKEOUT", Label_BigBarCode.Font.Strikeout.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEITALIC", Label_BigBarCode.Font.Italic.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEUNDERLINE", Label_BigBarCode.Font.Underline.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODESTYLE", Label_BigBarCode.Font.Style.ToString());
            LogRecord.InsertLogInfoDB("设置中标 设置成功 BIGBARCODELOCALX:" + Label_BigBarCode.Location.X.ToString() + " BIGBARCODELOCALY:" + Label_BigBarCode.Location.Y.ToString() + " BIGBARCODEFONTNAME:" + Label_BigBarCode.Font.Name.ToString()
                + " BIGBARCODEFONTSIZE:" + Label_BigBarCode.Font.Size.ToString() + " BIGBARCODESTRIKEOUT:" + Label_BigBarCode.Font.Strikeout.ToString() + " BIGBARCODEITALIC:" + Label_BigBarCode.Font.Italic.ToString() + " BIGBARCODEUNDERLINE:"
                + Label_BigBarCode.Font.Underline.ToString() + " BIGBARCODESTYLE:" + Label_BigBarCode.Font.Style.ToString(), DateTime.Now.ToString(), "");
            // Runs after every release, whether or not the label moved.
            Form_Main.ReadIniInfo();
        }

        /// <summary>
        /// Same flow as the barcode label's double-click, but for the number label, using the
        /// BIGBARCODENUMBER* keys and status panel 0.
        /// </summary>
        private void Label_BigBarCodeNUMBER_MouseDoubleClick(object o, MouseEventArgs e)
        {
            Label label1 = (Label)o;

            FontDialog fontDlg = new FontDialog();
            fontDlg.Font = label1.Font;
            fontDlg.Color = label1.ForeColor;
            fontDlg.ShowColor = true;
            fontDlg.ShowEffects = true;
            fontDlg.FontMustExist = true;
            if (fontDlg.ShowDialog() == DialogResult.OK)
            {
                label1.Font = fontDlg.Font;
                label1.ForeColor = fontDlg.Color;
                // Panel 0 belongs to the number label; panel 1 stays untouched here.
                statusBar1.Panels[0].Text = "X:" + Label_BigBarCodeNUMBER.Location.X.ToString() + " Y:" + Label_BigBarCodeNUMBER.Location.Y.ToString();
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERLOCALX", Label_BigBarCodeNUMBER.Location.X.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERLOCALY", Label_BigBarCodeNUMBER.Location.Y.ToString());

                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERFONTNAME", Label_BigBarCodeNUMBER.Font.Name.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERFONTSIZE", Label_BigBarCodeNUMBER.Font.Size.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERSTRIKEOUT", Label_BigBarCodeNUMBER.Font.Strikeout.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERITALIC", Label_BigBarCodeNUMBER.Font.Italic.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERUNDERLINE", Label_BigBarCodeNUMBER.Font.Underline.ToString());
                IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERSTYLE", Label_BigBarCodeNUMBER.Font.Style.ToString());
                LogRecord.InsertLogInfoDB("设置中标 设置成功 BIGBARCODENUMBERLOCALX:" + Label_BigBarCodeNUMBER.Location.X.ToString() + " BIGBARCODENUMBERLOCALY:" + Label_BigBarCodeNUMBER.Location.Y.ToString() + " BIGBARCODENUMBERFONTNAME:" + Label_BigBarCodeNUMBER.Font.Name.ToString()
                    + " BIGBARCODENUMBERFONTSIZE:" + Label_BigBarCodeNUMBER.Font.Size.ToString() + " BIGBARCODENUMBERSTRIKEOUT:" + Label_BigBarCodeNUMBER.Font.Strikeout.ToString() + " BIGBARCODENUMBERITALIC:" + Label_BigBarCodeNUMBER.Font.Italic.ToString() + " BIGBARCODENUMBERUNDERLINE:"
                    + Label_BigBarCodeNUMBER.Font.Underline.ToString() + " BIGBARCODENUMBERSTYLE:" + Label_BigBarCodeNUMBER.Font.Style.ToString(), DateTime.Now.ToString(), "");

                Form_Main.ReadIniInfo();
            }
             
        }

        /// <summary>
        /// Same offset capture as the barcode label, writing into the shared mouse_offset field.
        /// </summary>
        private void Label_BigBarCodeNUMBER_MouseDown(object sender, MouseEventArgs e)
        {
             mouse_offset = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// Mirrors the barcode label's drag; the cursor-to-location arithmetic and parent check are
        /// identical.
        /// </summary>
        private void Label_BigBarCodeNUMBER_MouseMove(object o, MouseEventArgs e)
        {
            Label label1 = (Label)o;
            label1.Cursor = Cursors.Arrow;

            if (e.Button == MouseButtons.Left)
            {
                Point mouse_pos = Control.MousePosition;
                mouse_pos.Offset(mouse_offset.X, mouse_offset.Y);
                if (label1.Parent != null)
                {
                    label1.Location = label1.Parent.PointToClient(mouse_pos);
                }
                // Live coordinates only; persistence waits for MouseUp.
                statusBar1.Panels[0].Text = "X:" + Label_BigBarCodeNUMBER.Location.X.ToString() + " Y:" + Label_BigBarCodeNUMBER.Location.Y.ToString();
            }
        }

        /// <summary>
        /// Saves the number label's position and font on every release, after the
        /// negative-coordinate reset below.
        /// </summary>
        private void Label_BigBarCodeNUMBER_MouseUp(object sender, MouseEventArgs e)
        {
            Label label1 = (Label)sender;
            int X = label1.Location.X;
            int Y = label1.Location.Y;

            // Same rule as the barcode label: one negative coordinate sends the label to (0,0).
            if (X < 0 || Y < 0)
            {
                label1.Location = new Point(0, 0);

            }

            statusBar1.Panels[0].Text = "X:" + Label_BigBarCodeNUMBER.Location.X.ToString() + " Y:" + Label_BigBarCodeNUMBER.Location.Y.ToString();
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERLOCALX", Label_BigBarCodeNUMBER.Location.X.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERLOCALY", Label_BigBarCodeNUMBER.Location.Y.ToString());

            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERFONTNAME", Label_BigBarCodeNUMBER.Font.Name.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERFONTSIZE", Label_BigBarCodeNUMBER.Font.Size.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERSTRIKEOUT", Label_BigBarCodeNUMBER.Font.Strikeout.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERITALIC", Label_BigBarCodeNUMBER.Font.Italic.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERUNDERLINE", Label_BigBarCodeNUMBER.Font.Underline.ToString());
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODENUMBERSTYLE", Label_BigBarCodeNUMBER.Font.Style.ToString());
            LogRecord.InsertLogInfoDB("设置中标 设置成功 BIGBARCODENUMBERLOCALX:" + Label_BigBarCodeNUMBER.Location.X.ToString() + " BIGBARCODENUMBERLOCALY:" + Label_BigBarCodeNUMBER.Location.Y.ToString() + " BIGBARCODENUMBERFONTNAME:" + Label_BigBarCodeNUMBER.Font.Name.ToString()
                + " BIGBARCODENUMBERFONTSIZE:" + Label_BigBarCodeNUMBER.Font.Size.ToString() + " BIGBARCODENUMBERSTRIKEOUT:" + Label_BigBarCodeNUMBER.Font.Strikeout.ToString() + " BIGBARCODENUMBERITALIC:" + Label_BigBarCodeNUMBER.Font.Italic.ToString() + " BIGBARCODENUMBERUNDERLINE:"
                + Label_BigBarCodeNUMBER.Font.Underline.ToString() + " BIGBARCODENUMBERSTYLE:" + Label_BigBarCodeNUMBER.Font.Style.ToString(), DateTime.Now.ToString(), "");

            // Runs after every release, as on the barcode label.
            Form_Main.ReadIniInfo();
        }

        /// <summary>
        /// Replaces the designer locations and fonts with the values Form_Main.IniFileInfo holds,
        /// then fills both status panels so they match before any drag.
        /// </summary>
        private void Form_DeviceBigBarCode_Load(object sender, EventArgs e)
        {
            // Designer coordinates such as (228,134) apply only until this line runs.
            Label_BigBarCodeNUMBER.Location = new System.Drawing.Point(Form_Main.IniFileInfo.BIGBARCODENUMBERLOCALX, Form_Main.IniFileInfo.BIGBARCODENUMBERLOCALY);
            // The saved style carries the italic, underline, strikeout and bold flags.
            Label_BigBarCodeNUMBER.Font = new Font(Form_Main.IniFileInfo.BIGBARCODENUMBERFONTNAME, Form_Main.IniFileInfo.BIGBARCODENUMBERFONTSIZE, Form_Main.IniFileInfo.BIGBARCODENUMBERSTYLE);

            // Likewise overrides the designer "Code 128" 9-point font and position with the stored
            // ones.
            Label_BigBarCode.Location = new System.Drawing.Point(Form_Main.IniFileInfo.BIGBARCODELOCALX, Form_Main.IniFileInfo.BIGBARCODELOCALY);
            Label_BigBarCode.Font = new Font(Form_Main.IniFileInfo.BIGBARCODEFONTNAME, Form_Main.IniFileInfo.BIGBARCODEFONTSIZE, Form_Main.IniFileInfo.BIGBARCODESTYLE);
            // Set after the labels are placed so the text reflects the loaded coordinates.
            statusBar1.Panels[1].Text = "X:" + Label_BigBarCode.Location.X.ToString() + " Y:" + Label_BigBarCode.Location.Y.ToString();
            statusBar1.Panels[0].Text = "X:" + Label_BigBarCodeNUMBER.Location.X.ToString() + " Y:" + Label_BigBarCodeNUMBER.Location.Y.ToString();
        }

        /// <summary>
        /// Frees the components container only when disposing is true; base.Dispose runs in both
        /// cases.
        /// </summary>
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
        /// Builds the controls, adds both labels to groupBox1 ahead of pictureBox1, and wires every
        /// mouse handler and the Load handler above; each label gets its own four handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DeviceBigBarCode));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_BigBarCodeNUMBER = new System.Windows.Forms.Label();
            this.Label_BigBarCode = new System.Windows.Forms.Label();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(737, 643);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label_BigBarCodeNUMBER);
            this.groupBox1.Controls.Add(this.Label_BigBarCode);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(743, 663);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置大标";
            // 
            // Label_BigBarCodeNUMBER
            // 
            this.Label_BigBarCodeNUMBER.AutoSize = true;
            this.Label_BigBarCodeNUMBER.Location = new System.Drawing.Point(228, 134);
            this.Label_BigBarCodeNUMBER.Name = "Label_BigBarCodeNUMBER";
            this.Label_BigBarCodeNUMBER.Size = new System.Drawing.Size(161, 12);
            this.Label_BigBarCodeNUMBER.TabIndex = 6;
            this.Label_BigBarCodeNUMBER.Text = "01234  56789  01234  56789";
            this.Label_BigBarCodeNUMBER.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Label_BigBarCodeNUMBER_MouseMove);
            this.Label_BigBarCodeNUMBER.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Label_BigBarCodeNUMBER_MouseDoubleClick);
            this.Label_BigBarCodeNUMBER.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_BigBarCodeNUMBER_MouseDown);
            this.Label_BigBarCodeNUMBER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_BigBarCodeNUMBER_MouseUp);
            // 
            // Label_BigBarCode
            // 
            this.Label_BigBarCode.AutoSize = true;
            this.Label_BigBarCode.Font = new System.Drawing.Font("Code 128", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_BigBarCode.Location = new System.Drawing.Point(228, 109);
            this.Label_BigBarCode.Name = "Label_BigBarCode";
            this.Label_BigBarCode.Size = new System.Drawing.Size(65, 12);
            this.Label_BigBarCode.TabIndex = 5;
            this.Label_BigBarCode.Text = "01234 56789 01234 56789";
            this.Label_BigBarCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Label_BigBarCode_MouseMove);
            this.Label_BigBarCode.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Label_BigBarCode_MouseDoubleClick);
            this.Label_BigBarCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_BigBarCode_MouseDown);
            this.Label_BigBarCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_BigBarCode_MouseUp);
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 641);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(743, 22);
            this.statusBar1.TabIndex = 6;
            this.statusBar1.Text = "statusBar1";
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Width = 350;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Name = "statusBarPanel2";
            this.statusBarPanel2.Width = 350;
            // 
            // Form_DeviceBigBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 663);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DeviceBigBarCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置大标";
            this.Load += new System.EventHandler(this.Form_DeviceBigBarCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
