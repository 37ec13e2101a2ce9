/*
 * Lets the user place and style two rows of small-label text over a preview picture, each row with
 * one barcode label and one number label. On load it reads positions, fonts and the
 * single/double-row flag from Form_Main.IniFileInfo. Dragging a label with the left button moves
 * it, releasing the button saves it, and double-clicking opens a font dialog whose result is also
 * saved. Each save writes section SMALLBARCODE through IniFile.GetInstance, logs the values with
 * LogRecord.InsertLogInfoDB and then calls Form_Main.ReadIniInfo. All four drag handlers share one
 * mouse_offset field, and the five status bar panels mirror the state: 0 barcode row 1, 1 number
 * row 1, 2 barcode row 2, 3 number row 2, 4 row mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    public partial class Form_DeviceSmallBarCode : Form
    {
        /// <summary>
        /// Builds only the designer controls; the saved layout is applied later by the Load handler
        /// from whatever Form_Main.IniFileInfo holds when the form loads.
        /// </summary>
        public Form_DeviceSmallBarCode()
        {
            InitializeComponent();

        }

        #region
        /// <summary>
        /// 加载小标设置
        /// </summary>
        private void Form_DeviceSmallBarCode_Load(object sender, EventArgs e)
        {
            // Positions come from the cached IniFileInfo values and are applied as they are, with
            // no range check on load.
            Label_SmallBarCodeNUMBER1.Location = new Point(Form_Main.IniFileInfo.SMALLBARCODENUMBERLOCALX1, Form_Main.IniFileInfo.SMALLBARCODENUMBERLOCALY1);
            // One Font object is built for the number text and assigned to both number labels,
            // matching the save handlers, which write both rows' number fonts to the same
            // unsuffixed SMALLBARCODENUMBER* font keys.
            Font FontNUMBER = new Font(Form_Main.IniFileInfo.SMALLBARCODENUMBERFONTNAME, Form_Main.IniFileInfo.SMALLBARCODENUMBERFONTSIZE, Form_Main.IniFileInfo.SMALLBARCODENUMBERSTYLE);
            Label_SmallBarCodeNUMBER1.Font = FontNUMBER;

            
            Label_SmallBarCode1.Location = new Point(Form_Main.IniFileInfo.SMALLBARCODELOCALX1, Form_Main.IniFileInfo.SMALLBARCODELOCALY1);
            // Likewise one barcode font serves both barcode rows; only the X/Y position keys
            // differ per row, by suffix 1 or 2.
            Font FontBarCode = new Font(Form_Main.IniFileInfo.SMALLBARCODEFONTNAME, Form_Main.IniFileInfo.SMALLBARCODEFONTSIZE, Form_Main.IniFileInfo.SMALLBARCODESTYLE);
            Label_SmallBarCode1.Font = FontBarCode;
            
            
            
            
            // Row 2 gets its own stored position but reuses the row 1 number font instance, so
            // both number labels open in the same font.
            Label_SmallBarCodeNUMBER2.Location = new Point(Form_Main.IniFileInfo.SMALLBARCODENUMBERLOCALX2, Form_Main.IniFileInfo.SMALLBARCODENUMBERLOCALY2);
            Label_SmallBarCodeNUMBER2.Font = FontNUMBER;

            Label_SmallBarCode2.Location = new Point(Form_Main.IniFileInfo.SMALLBARCODELOCALX2, Form_Main.IniFileInfo.SMALLBARCODELOCALY2);
            Label_SmallBarCode2.Font = FontBarCode;

            // Panels are filled from the labels' Location after assignment, so they show exactly
            // what was applied, using the same panel indices the drag and font handlers update.
            statusBar1.Panels[0].Text = "X1:" + Label_SmallBarCode1.Location.X.ToString() + " Y1:" + Label_SmallBarCode1.Location.Y.ToString();
            statusBar1.Panels[1].Text = "X1:" + Label_SmallBarCodeNUMBER1.Location.X.ToString() + " Y1:" + Label_SmallBarCodeNUMBER1.Location.Y.ToString();
            statusBar1.Panels[2].Text = "X2:" + Label_SmallBarCode2.Location.X.ToString() + " Y2:" + Label_SmallBarCode2.Location.Y.ToString();
            statusBar1.Panels[3].Text = "X2:" + Label_SmallBarCodeNUMBER2.Location.X.ToString() + " Y2:" + Label_SmallBarCodeNUMBER2.Location.Y.ToString();

            // The flag is compared as the exact text "True"; "true", an empty value or anything
            // else falls to single-row mode. The menu handlers write exactly "True" or "False".
            if (Form_Main.IniFileInfo.SMALLBARCODESDFLAG == "True")
            {
                Label_SmallBarCode1.Visible = true;
                Label_SmallBarCodeNUMBER1.Visible = true;
                Label_SmallBarCode2.Visible = true;
                Label_SmallBarCodeNUMBER2.Visible = true;
                statusBar1.Panels[4].Text = "双排";
            }
            else
            {
                // Single-row mode hides the row 2 labels but keeps their loaded positions, so
                // switching to double-row shows them where they were saved.
                Label_SmallBarCode1.Visible = true;
                Label_SmallBarCodeNUMBER1.Visible = true;
                Label_SmallBarCode2.Visible = false;
                Label_SmallBarCodeNUMBER2.Visible = false;
                statusBar1.Panels[4].Text = "单排";
            }
        }
        /// <summary>
        /// Context-menu item on the preview picture that switches to single-row mode: the visible
        /// change comes first, then the flag is written, logged and Form_Main.ReadIniInfo is
        /// called.
        /// </summary>
        private void 单排SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Label_SmallBarCode1.Visible = true;
            Label_SmallBarCodeNUMBER1.Visible = true;
            Label_SmallBarCode2.Visible = false;
            Label_SmallBarCodeNUMBER2.Visible = false;
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESDFLAG", "False");
            // The log call takes the message, the current time as a culture-formatted string and
            // an empty third argument, the same shape every save in this form uses.
            LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODESDFLAG:False", System.DateTime.Now.ToString(), "");
            // Called last, after the INI write and the log entry, the order every save path in
            // this form follows.
            Form_Main.ReadIniInfo();
            statusBar1.Panels[4].Text = "单排";
        }

        /// <summary>
        /// Mirror of the single-row handler: shows all four labels and stores "True", the exact
        /// text the Load check looks for.
        /// </summary>
        private void 双排DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Label_SmallBarCode1.Visible = true;
            Label_SmallBarCodeNUMBER1.Visible = true;
            Label_SmallBarCode2.Visible = true;
            Label_SmallBarCodeNUMBER2.Visible = true;
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESDFLAG", "True");
            LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODESDFLAG:True", System.DateTime.Now.ToString(), "");
            Form_Main.ReadIniInfo();
            statusBar1.Panels[4].Text = "双排";
        }
        #endregion







        #region  文本框1可以双击修改字体属性
        /// <summary>
        /// 双击本文框修改属性
        /// </summary>
        private void Label_SmallBarCodeNUMBER1_MouseDoubleClick(object o, MouseEventArgs e)
        {
            // A new dialog is created on each double-click and seeded with the clicked label's
            // current font and colour, so it opens on the label's present settings.
            FontDialog fontDlg = new FontDialog();
            fontDlg.Font = ((Control)o).Font;
            fontDlg.Color = ((Control)o).ForeColor;
            fontDlg.ShowColor = true;
            fontDlg.ShowEffects = true;
            // FontMustExist makes the dialog refuse font names that are not installed, so only an
            // existing font name reaches the INI through this path.
            fontDlg.FontMustExist = true;            
            // On Cancel nothing is applied, written or logged; only OK continues.
            if (fontDlg.ShowDialog() == DialogResult.OK)
            {
                ((Control)o).Font = fontDlg.Font;
                ((Control)o).ForeColor = fontDlg.Color;

                // The position does not change here, but the panel is refreshed with it before
                // saving.
                statusBar1.Panels[1].Text = "X1:" + Label_SmallBarCodeNUMBER1.Location.X.ToString() + " Y1:" + Label_SmallBarCodeNUMBER1.Location.Y.ToString();

                // Position is saved together with the font, so a font change also re-saves the
                // current position. Only position and font are stored; the colour from the dialog
                // stays on the label.
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALX1", Label_SmallBarCodeNUMBER1.Location.X.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALY1", Label_SmallBarCodeNUMBER1.Location.Y.ToString());
                // The font keys have no row suffix; the row 2 number handlers write the same keys,
                // so the last font chosen on either number label is the one Load applies to both.
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERFONTNAME", Label_SmallBarCodeNUMBER1.Font.Name.ToString());

                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERFONTSIZE", Label_SmallBarCodeNUMBER1.Font.Size.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERSTRIKEOUT", Label_SmallBarCodeNUMBER1.Font.Strikeout.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERITALIC", Label_SmallBarCodeNUMBER1.Font.Italic.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERUNDERLINE", Label_SmallBarCodeNUMBER1.Font.Underline.ToString());
                // FontStyle is a flags enum, so ToString writes names such as "Regular" or "Bold,
                // Italic"; the Strikeout, Italic and Underline keys above hold parts of this same
                // value as "True" or "False".
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERSTYLE", Label_SmallBarCodeNUMBER1.Font.Style.ToString());


                // The message repeats each written key and value in the same order, read back from
                // the label after the change.
                LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODENUMBERLOCALX1:" + Label_SmallBarCodeNUMBER1.Location.X.ToString() + " SMALLBARCODENUMBERLOCALY1:" + Label_SmallBarCodeNUMBER1.Location.Y.ToString() + " SMALLBARCODENUMBERFONTNAME:" + Label_SmallBarCodeNUMBER1.Font.Name.ToString() + " SMALLBARCODENUMBERFONTSIZE:" + Label_SmallBarCodeNUMBER1.Font.Size.ToString() + " SMALLBARCODENUMBERSTRIKEOUT:" + Label_SmallBarCodeNUMBER1.Font.Strikeout.ToString() + " SMALLBARCODENUMBERITALIC:" + Label_SmallBarCodeNUMBER1.Font.Italic.ToString() + " SMALLBARCODENUMBERUNDERLINE:" + Label_SmallBarCodeNUMBER1.Font.Underline.ToString() + " SMALLBARCODENUMBERSTYLE:" + Label_SmallBarCodeNUMBER1.Font.Style.ToString(), System.DateTime.Now.ToString(), "");
                Form_Main.ReadIniInfo();

                
            }
        }

        /// <summary>
        /// Negated offset from a label's top-left corner to the grab point; set by whichever
        /// label's MouseDown ran last and read by all four MouseMove handlers.
        /// </summary>
        private Point mouse_offset;
        private void Label_SmallBarCodeNUMBER1_MouseDown(object o, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the label, so a press at (10, 4) inside it stores (-10,
            // -4).
            mouse_offset = new Point(-e.X, -e.Y);

        }

        /// <summary>
        /// 鼠标移动文本框位置
        /// </summary>
        private void Label_SmallBarCodeNUMBER1_MouseMove(object o, MouseEventArgs e)
        {
            ((Control)o).Cursor = System.Windows.Forms.Cursors.Arrow;
            // Only a drag with the left button held moves the label; hovering or other buttons
            // just set the cursor.
            if (e.Button == MouseButtons.Left)
            {
                // Control.MousePosition is in screen coordinates, which is why the offset is
                // applied before converting to the parent's client area.
                Point mousePos = Control.MousePosition;
                // Example: pointer at screen (500, 300) with offset (-10, -4) gives (490, 296),
                // the screen point where the label's top-left must go so the grab point stays
                // under the pointer.
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                // The label sits inside groupBox1, so its Location is in that box's client
                // coordinates; without a parent the move is skipped.
                if (((Control)o).Parent != null)
                {
                    ((Control)o).Location = ((Control)o).Parent.PointToClient(mousePos);
                }

                // Panel 1 shows live coordinates during the drag; nothing is saved until MouseUp.
                statusBar1.Panels[1].Text = "X1:" + Label_SmallBarCodeNUMBER1.Location.X.ToString() + " Y1:" + Label_SmallBarCodeNUMBER1.Location.Y.ToString();
            }
        }

        /// <summary>
        /// 结束移动 位置为负时移回原点并保存设置
        /// </summary>
        private void Label_SmallBarCodeNUMBER1_MouseUp(object o, MouseEventArgs e)
        {
            // MouseUp fires after any button release on this label, including a right-click or the
            // clicks of a double-click, so position and font are saved even when nothing moved.
            int labelLocationX = Label_SmallBarCodeNUMBER1.Location.X;
            int labelLocationY = Label_SmallBarCodeNUMBER1.Location.Y;


            // Only negative coordinates are corrected; there is no upper limit, so a label dropped
            // past the right or bottom edge is saved at that position.
            if (labelLocationX < 0 || labelLocationY < 0)
            {
                // Both coordinates are reset when either is negative: a drop at (-5, 120) becomes
                // (0, 0), not (0, 120).
                Label_SmallBarCodeNUMBER1.Location = new Point(0, 0);
            }

            statusBar1.Panels[1].Text = "X1:" + Label_SmallBarCodeNUMBER1.Location.X.ToString() + " Y1:" + Label_SmallBarCodeNUMBER1.Location.Y.ToString();

            // The full set of row 1 number settings is rewritten on each release, not only the
            // moved coordinates, so these keys match what the label shows.
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALX1", Label_SmallBarCodeNUMBER1.Location.X.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALY1", Label_SmallBarCodeNUMBER1.Location.Y.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERFONTNAME", Label_SmallBarCodeNUMBER1.Font.Name.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERFONTSIZE", Label_SmallBarCodeNUMBER1.Font.Size.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERSTRIKEOUT", Label_SmallBarCodeNUMBER1.Font.Strikeout.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERITALIC", Label_SmallBarCodeNUMBER1.Font.Italic.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERUNDERLINE", Label_SmallBarCodeNUMBER1.Font.Underline.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERSTYLE", Label_SmallBarCodeNUMBER1.Font.Style.ToString());


            LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODENUMBERLOCALX1:" + Label_SmallBarCodeNUMBER1.Location.X.ToString() + " SMALLBARCODENUMBERLOCALY1:" + Label_SmallBarCodeNUMBER1.Location.Y.ToString() + " SMALLBARCODENUMBERFONTNAME:" + Label_SmallBarCodeNUMBER1.Font.Name.ToString() + " SMALLBARCODENUMBERFONTSIZE:" + Label_SmallBarCodeNUMBER1.Font.Size.ToString() + " SMALLBARCODENUMBERSTRIKEOUT:" + Label_SmallBarCodeNUMBER1.Font.Strikeout.ToString() + " SMALLBARCODENUMBERITALIC:" + Label_SmallBarCodeNUMBER1.Font.Italic.ToString() + " SMALLBARCODENUMBERUNDERLINE:" + Label_SmallBarCodeNUMBER1.Font.Underline.ToString() + " SMALLBARCODENUMBERSTYLE:" + Label_SmallBarCodeNUMBER1.Font.Style.ToString(), System.DateTime.Now.ToString(), "");
            // Called after the INI write and log entry, as in the other save paths.
            Form_Main.ReadIniInfo();

        }

        #endregion






        #region 文本框2可以双击修改字体属性
        /// <summary>
        /// 双击本文框修改属性
        /// </summary>
        private void Label_SmallBarCode1_MouseDoubleClick(object o, MouseEventArgs e)
        {
            // Same dialog flow as the number label's handler, but for the row 1 barcode label,
            // which the designer gives the "Code 128" font; results go to the SMALLBARCODE* keys
            // and panel 0.
            FontDialog fontDlg = new FontDialog();
            fontDlg.Font = ((Control)o).Font;
            fontDlg.Color = ((Control)o).ForeColor;
            fontDlg.ShowColor = true;
            fontDlg.ShowEffects = true;
            fontDlg.FontMustExist = true;
            
            // Cancelling leaves the barcode label, the INI and the log untouched.
            if (fontDlg.ShowDialog() == DialogResult.OK)
            {
                ((Control)o).Font = fontDlg.Font;
                ((Control)o).ForeColor = fontDlg.Color;

                statusBar1.Panels[0].Text = "X1:" + Label_SmallBarCode1.Location.X.ToString() + " Y1:" + Label_SmallBarCode1.Location.Y.ToString();

                // SMALLBARCODELOCALX1/Y1 are row 1's position keys; panel 0 was refreshed just
                // above with the same values.
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALX1", Label_SmallBarCode1.Location.X.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALY1", Label_SmallBarCode1.Location.Y.ToString());
                // These barcode font keys are also written by the row 2 barcode handlers, and Load
                // applies one barcode font to both rows.
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEFONTNAME", Label_SmallBarCode1.Font.Name.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEFONTSIZE", Label_SmallBarCode1.Font.Size.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESTRIKEOUT", Label_SmallBarCode1.Font.Strikeout.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEITALIC", Label_SmallBarCode1.Font.Italic.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEUNDERLINE", Label_SmallBarCode1.Font.Underline.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESTYLE", Label_SmallBarCode1.Font.Style.ToString());

                LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODELOCALX1:" + Label_SmallBarCode1.Location.X.ToString() + " SMALLBARCODELOCALY1:" + Label_SmallBarCode1.Location.Y.ToString() + " SMALLBARCODEFONTNAME:" + Label_SmallBarCode1.Font.Name.ToString() + " SMALLBARCODEFONTSIZE:" + Label_SmallBarCode1.Font.Size.ToString() + " SMALLBARCODESTRIKEOUT:" + Label_SmallBarCode1.Font.Strikeout.ToString() + " SMALLBARCODEITALIC:" + Label_SmallBarCode1.Font.Italic.ToString() + " SMALLBARCODEUNDERLINE:" + Label_SmallBarCode1.Font.Underline.ToString() + " SMALLBARCODESTYLE:" + Label_SmallBarCode1.Font.Style.ToString(), System.DateTime.Now.ToString(), "");
                Form_Main.ReadIniInfo();

                
            }
        }

       
        /// <summary>
        /// Fills the shared mouse_offset; it holds this label's grab point because each drag on
        /// this label starts with this MouseDown.
        /// </summary>
        private void Label_SmallBarCode1_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);

        }

        /// <summary>
        /// 鼠标移动文本框位置
        /// </summary>
        private void Label_SmallBarCode1_MouseMove(object o, MouseEventArgs e)
        {
            ((Control)o).Cursor = System.Windows.Forms.Cursors.Arrow;
            // Same drag logic as the row 1 number label, but the live readout goes to panel 0.
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                if (((Control)o).Parent != null)
                {
                    ((Control)o).Location = ((Control)o).Parent.PointToClient(mousePos);
                }

                statusBar1.Panels[0].Text = "X1:" + Label_SmallBarCode1.Location.X.ToString() + " Y1:" + Label_SmallBarCode1.Location.Y.ToString();
            }
        }

        /// <summary>
        /// 结束移动 位置为负时移回原点并保存设置
        /// </summary>
        private void Label_SmallBarCode1_MouseUp(object sender, MouseEventArgs e)
        {
            // Saves on every button release, even without a move, after the clamp below.
            int labelLocationX = Label_SmallBarCode1.Location.X;
            int labelLocationY = Label_SmallBarCode1.Location.Y;


            // Same rule as the other labels: a drop at (30, -2) becomes (0, 0).
            if (labelLocationX < 0 || labelLocationY < 0)
            {
                Label_SmallBarCode1.Location = new Point(0, 0);
            }

            statusBar1.Panels[0].Text = "X1:" + Label_SmallBarCode1.Location.X.ToString() + " Y1:" + Label_SmallBarCode1.Location.Y.ToString();

            // Rewrites row 1's barcode position and the shared barcode font keys.
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALX1", Label_SmallBarCode1.Location.X.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALY1", Label_SmallBarCode1.Location.Y.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEFONTNAME", Label_SmallBarCode1.Font.Name.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEFONTSIZE", Label_SmallBarCode1.Font.Size.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESTRIKEOUT", Label_SmallBarCode1.Font.Strikeout.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEITALIC", Label_SmallBarCode1.Font.Italic.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEUNDERLINE", Label_SmallBarCode1.Font.Underline.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESTYLE", Label_SmallBarCode1.Font.Style.ToString());

            LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODELOCALX1:" + Label_SmallBarCode1.Location.X.ToString() + " SMALLBARCODELOCALY1:" + Label_SmallBarCode1.Location.Y.ToString() + " SMALLBARCODEFONTNAME:" + Label_SmallBarCode1.Font.Name.ToString() + " SMALLBARCODEFONTSIZE:" + Label_SmallBarCode1.Font.Size.ToString() + " SMALLBARCODESTRIKEOUT:" + Label_SmallBarCode1.Font.Strikeout.ToString() + " SMALLBARCODEITALIC:" + Label_SmallBarCode1.Font.Italic.ToString() + " SMALLBARCODEUNDERLINE:" + Label_SmallBarCode1.Font.Underline.ToString() + " SMALLBARCODESTYLE:" + Label_SmallBarCode1.Font.Style.ToString(), System.DateTime.Now.ToString(), "");
            Form_Main.ReadIniInfo();
            
        }
        #endregion











        #region 文本框3可以双击修改字体属性
        /// <summary>
        /// 双击本文框修改属性
        /// </summary>
        private void Label_SmallBarCodeNUMBER2_MouseDoubleClick(object o, MouseEventArgs e)
        {
            // Row 2 number label: same dialog steps, with the result written to the X2/Y2 position
            // keys and the shared number font keys, and the readout on panel 3.
            FontDialog fontDlg = new FontDialog();
            fontDlg.Font = ((Control)o).Font;
            fontDlg.Color = ((Control)o).ForeColor;
            fontDlg.ShowColor = true;
            fontDlg.ShowEffects = true;
            fontDlg.FontMustExist = true;
            
            if (fontDlg.ShowDialog() == DialogResult.OK)
            {
                ((Control)o).Font = fontDlg.Font;
                ((Control)o).ForeColor = fontDlg.Color;

                statusBar1.Panels[3].Text = "X2:" + Label_SmallBarCodeNUMBER2.Location.X.ToString() + " Y2:" + Label_SmallBarCodeNUMBER2.Location.Y.ToString();

                // Row 2 has its own position keys, with suffix 2.
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALX2", Label_SmallBarCodeNUMBER2.Location.X.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALY2", Label_SmallBarCodeNUMBER2.Location.Y.ToString());
                // The same unsuffixed keys the row 1 number handlers write, so a font chosen here
                // is also what Load gives row 1's number label.
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERFONTNAME", Label_SmallBarCodeNUMBER2.Font.Name.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERFONTSIZE", Label_SmallBarCodeNUMBER2.Font.Size.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERSTRIKEOUT", Label_SmallBarCodeNUMBER2.Font.Strikeout.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERITALIC", Label_SmallBarCodeNUMBER2.Font.Italic.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERUNDERLINE", Label_SmallBarCodeNUMBER2.Font.Underline.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERSTYLE", Label_SmallBarCodeNUMBER2.Font.Style.ToString());

                LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODENUMBERLOCALX2:" + Label_SmallBarCodeNUMBER2.Location.X.ToString() + " SMALLBARCODENUMBERLOCALY2:" + Label_SmallBarCodeNUMBER2.Location.Y.ToString() + " SMALLBARCODENUMBERFONTNAME:" + Label_SmallBarCodeNUMBER2.Font.Name.ToString() + " SMALLBARCODENUMBERFONTSIZE:" + Label_SmallBarCodeNUMBER2.Font.Size.ToString() + " SMALLBARCODENUMBERSTRIKEOUT:" + Label_SmallBarCodeNUMBER2.Font.Strikeout.ToString() + " SMALLBARCODENUMBERITALIC:" + Label_SmallBarCodeNUMBER2.Font.Italic.ToString() + " SMALLBARCODENUMBERUNDERLINE:" + Label_SmallBarCodeNUMBER2.Font.Underline.ToString() + " SMALLBARCODENUMBERSTYLE:" + Label_SmallBarCodeNUMBER2.Font.Style.ToString(), System.DateTime.Now.ToString(), "");
                Form_Main.ReadIniInfo();

                
            }
        }

        
        /// <summary>
        /// Shares mouse_offset with the other three labels.
        /// </summary>
        private void Label_SmallBarCodeNUMBER2_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);

        }

        /// <summary>
        /// 鼠标移动文本框位置
        /// </summary>
        private void Label_SmallBarCodeNUMBER2_MouseMove(object o, MouseEventArgs e)
        {
            ((Control)o).Cursor = System.Windows.Forms.Cursors.Arrow;
            // Row 2 number drag; live coordinates go to panel 3 labelled X2/Y2.
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                if (((Control)o).Parent != null)
                {
                    ((Control)o).Location = ((Control)o).Parent.PointToClient(mousePos);
                }

                statusBar1.Panels[3].Text = "X2:" + Label_SmallBarCodeNUMBER2.Location.X.ToString() + " Y2:" + Label_SmallBarCodeNUMBER2.Location.Y.ToString();
            }
        }

        /// <summary>
        /// 结束移动 位置为负时移回原点并保存设置
        /// </summary>
        private void Label_SmallBarCodeNUMBER2_MouseUp(object sender, MouseEventArgs e)
        {
            // Saves on release like the row 1 handlers, but to the row 2 number keys.
            int labelLocationX = Label_SmallBarCodeNUMBER2.Location.X;
            int labelLocationY = Label_SmallBarCodeNUMBER2.Location.Y;


            // A label dropped above or left of the group box origin snaps to (0, 0).
            if (labelLocationX < 0 || labelLocationY < 0)
            {
                Label_SmallBarCodeNUMBER2.Location = new Point(0, 0);
            }
            statusBar1.Panels[3].Text = "X2:" + Label_SmallBarCodeNUMBER2.Location.X.ToString() + " Y2:" + Label_SmallBarCodeNUMBER2.Location.Y.ToString();

            // The row 2 number position is stored separately; the font fields overwrite the shared
            // number font keys.
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALX2", Label_SmallBarCodeNUMBER2.Location.X.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALY2", Label_SmallBarCodeNUMBER2.Location.Y.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERFONTNAME", Label_SmallBarCodeNUMBER2.Font.Name.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERFONTSIZE", Label_SmallBarCodeNUMBER2.Font.Size.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERSTRIKEOUT", Label_SmallBarCodeNUMBER2.Font.Strikeout.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERITALIC", Label_SmallBarCodeNUMBER2.Font.Italic.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERUNDERLINE", Label_SmallBarCodeNUMBER2.Font.Underline.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODENUMBERSTYLE", Label_SmallBarCodeNUMBER2.Font.Style.ToString());

            LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODENUMBERLOCALX2:" + Label_SmallBarCodeNUMBER2.Location.X.ToString() + " SMALLBARCODENUMBERLOCALY2:" + Label_SmallBarCodeNUMBER2.Location.Y.ToString() + " SMALLBARCODENUMBERFONTNAME:" + Label_SmallBarCodeNUMBER2.Font.Name.ToString() + " SMALLBARCODENUMBERFONTSIZE:" + Label_SmallBarCodeNUMBER2.Font.Size.ToString() + " SMALLBARCODENUMBERSTRIKEOUT:" + Label_SmallBarCodeNUMBER2.Font.Strikeout.ToString() + " SMALLBARCODENUMBERITALIC:" + Label_SmallBarCodeNUMBER2.Font.Italic.ToString() + " SMALLBARCODENUMBERUNDERLINE:" + Label_SmallBarCodeNUMBER2.Font.Underline.ToString() + " SMALLBARCODENUMBERSTYLE:" + Label_SmallBarCodeNUMBER2.Font.Style.ToString(), System.DateTime.Now.ToString(), "");
            Form_Main.ReadIniInfo();

        }

        #endregion








        #region 文本框4可以双击修改字体属性
        /// <summary>
        /// 双击本文框修改属性
        /// </summary>
        private void Label_SmallBarCode2_MouseDoubleClick(object o, MouseEventArgs e)
        {
            // Row 2 barcode label; its readout uses panel 2 and its font goes to the shared
            // barcode font keys.
            FontDialog fontDlg = new FontDialog();
            fontDlg.Font = ((Control)o).Font;
            fontDlg.Color = ((Control)o).ForeColor;
            fontDlg.ShowColor = true;
            fontDlg.ShowEffects = true;
            fontDlg.FontMustExist = true;
            
            // Only OK applies and saves the new font and colour.
            if (fontDlg.ShowDialog() == DialogResult.OK)
            {
                ((Control)o).Font = fontDlg.Font;
                ((Control)o).ForeColor = fontDlg.Color;

                statusBar1.Panels[2].Text = "X2:" + Label_SmallBarCode2.Location.X.ToString() + " Y2:" + Label_SmallBarCode2.Location.Y.ToString();

                // Row 2 barcode position keys, suffix 2.
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALX2", Label_SmallBarCode2.Location.X.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALY2", Label_SmallBarCode2.Location.Y.ToString());
                // Overwrites the font keys also used for row 1's barcode label.
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEFONTNAME", Label_SmallBarCode2.Font.Name.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEFONTSIZE", Label_SmallBarCode2.Font.Size.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESTRIKEOUT", Label_SmallBarCode2.Font.Strikeout.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEITALIC", Label_SmallBarCode2.Font.Italic.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEUNDERLINE", Label_SmallBarCode2.Font.Underline.ToString());
                IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESTYLE", Label_SmallBarCode2.Font.Style.ToString());

                LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODELOCALX2:" + Label_SmallBarCode2.Location.X.ToString() + " SMALLBARCODELOCALY2:" + Label_SmallBarCode2.Location.Y.ToString() + " SMALLBARCODEFONTNAME:" + Label_SmallBarCode2.Font.Name.ToString() + " SMALLBARCODEFONTSIZE:" + Label_SmallBarCode2.Font.Size.ToString() + " SMALLBARCODESTRIKEOUT:" + Label_SmallBarCode2.Font.Strikeout.ToString() + " SMALLBARCODEITALIC:" + Label_SmallBarCode2.Font.Italic.ToString() + " SMALLBARCODEUNDERLINE:" + Label_SmallBarCode2.Font.Underline.ToString() + " SMALLBARCODESTYLE:" + Label_SmallBarCode2.Font.Style.ToString(), System.DateTime.Now.ToString(), "");

                Form_Main.ReadIniInfo();

                
            }
        }

       
        /// <summary>
        /// Same shared offset capture as the other labels.
        /// </summary>
        private void Label_SmallBarCode2_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);

        }

        /// <summary>
        /// 鼠标移动文本框位置
        /// </summary>
        private void Label_SmallBarCode2_MouseMove(object o, MouseEventArgs e)
        {
            ((Control)o).Cursor = System.Windows.Forms.Cursors.Arrow;
            // Left-button drag of the row 2 barcode label, with the readout on panel 2.
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                if (((Control)o).Parent != null)
                {
                    ((Control)o).Location = ((Control)o).Parent.PointToClient(mousePos);
                }

                statusBar1.Panels[2].Text = "X2:" + Label_SmallBarCode2.Location.X.ToString() + " Y2:" + Label_SmallBarCode2.Location.Y.ToString();
            }
        }

        /// <summary>
        /// 结束移动 位置为负时移回原点并保存设置
        /// </summary>
        private void Label_SmallBarCode2_MouseUp(object sender, MouseEventArgs e)
        {
            // Final save for the row 2 barcode label after any release.
            int labelLocationX = Label_SmallBarCode2.Location.X;
            int labelLocationY = Label_SmallBarCode2.Location.Y;


            // Any negative coordinate resets both to (0, 0).
            if (labelLocationX < 0 || labelLocationY < 0)
            {
                Label_SmallBarCode2.Location = new Point(0, 0);
            }

            statusBar1.Panels[2].Text = "X2:" + Label_SmallBarCode2.Location.X.ToString() + " Y2:" + Label_SmallBarCode2.Location.Y.ToString();

            // Writes the row 2 barcode position and the shared barcode font keys, then logs and
            // calls Form_Main.ReadIniInfo.
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALX2", Label_SmallBarCode2.Location.X.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALY2", Label_SmallBarCode2.Location.Y.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEFONTNAME", Label_SmallBarCode2.Font.Name.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEFONTSIZE", Label_SmallBarCode2.Font.Size.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESTRIKEOUT", Label_SmallBarCode2.Font.Strikeout.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEITALIC", Label_SmallBarCode2.Font.Italic.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODEUNDERLINE", Label_SmallBarCode2.Font.Underline.ToString());
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODESTYLE", Label_SmallBarCode2.Font.Style.ToString());

            LogRecord.InsertLogInfoDB("设置小标 设置成功 SMALLBARCODELOCALX2:" + Label_SmallBarCode2.Location.X.ToString() + " SMALLBARCODELOCALY2:" + Label_SmallBarCode2.Location.Y.ToString() + " SMALLBARCODEFONTNAME:" + Label_SmallBarCode2.Font.Name.ToString() + " SMALLBARCODEFONTSIZE:" + Label_SmallBarCode2.Font.Size.ToString() + " SMALLBARCODESTRIKEOUT:" + Label_SmallBarCode2.Font.Strikeout.ToString() + " SMALLBARCODEITALIC:" + Label_SmallBarCode2.Font.Italic.ToString() + " SMALLBARCODEUNDERLINE:" + Label_SmallBarCode2.Font.Underline.ToString() + " SMALLBARCODESTYLE:" + Label_SmallBarCode2.Font.Style.ToString(), System.DateTime.Now.ToString(), "");
            Form_Main.ReadIniInfo();

        }
        #endregion


    }
}
