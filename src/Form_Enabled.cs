/*
 * Marks codes in table CF of the Jet database db.dat, in the startup folder, with the state '激活',
 * and shows the table's contents. Codes can be activated one at a time or in bulk from a text
 * file. On load, the form builds a three-level tree by following FBarCode parent links down from
 * rows with an empty FBarCode, then lists all rows. Typing a code and pressing Enter activates it
 * and filters the list to that code, while the import button activates every fixed-length chunk of
 * a GB2312 file and reloads the list. Each database method opens and closes its own connection and
 * shows errors in message boxes instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BarCode
{
    public class Form_Enabled : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button Btn_InputTxt;
        private ListView listView_BarCode;
        private SplitContainer splitContainer1;
        private TreeView treeView_FinishBarCode;
        private TextBox TxtBox_BarCode;

        public Form_Enabled()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets State to '激活' on the matched rows of CF and then writes a log entry. LIKE receives
        /// the code with no wildcards added, unlike in LoadingBarCode. Errors are shown and not
        /// rethrown, so ImportBarCodeDB cannot tell a failed activation from a successful one.
        /// </summary>
        public void EnabledBarCode(string BarCode)
        {
            OleDbConnection connection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\db.dat;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
            try
            {
                connection.Open();
                // Matches the row whose own code is BarCode and the rows whose parent code is
                // BarCode, so one input activates a parent together with its children.
                string cmdText = "update CF set State='激活' where CBarCode like ? or FBarCode like ?";
                OleDbCommand command = new OleDbCommand(cmdText, connection);
                // OleDb binds the ? placeholders by position, not by name, so the order of these
                // calls decides which placeholder gets which value; here both get the same code.
                command.Parameters.AddWithValue("@CBarCode", BarCode);
                command.Parameters.AddWithValue("@FBarCode", BarCode);
                command.ExecuteNonQuery();
                // The entry is written whenever the update raises no exception, including when no
                // row matched.
                LogRecord.InsertLogInfoDB("激活 激活 电子监管码:" + BarCode + " 状态:激活", DateTime.Now.ToString(), "");
            }
            catch (IndexOutOfRangeException exception)
            {
                MessageBox.Show(exception.Message);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// The tree is built first, then the list. An empty filter becomes the pattern '%%', which
        /// lists every row with a non-null value in either code column.
        /// </summary>
        private void Form_Enabled_Load(object sender, EventArgs e)
        {
            this.LoadingFinishBarCode();
            this.LoadingBarCode("");
        }

        /// <summary>
        /// Returns true only when the whole file was read without an exception. Activations that
        /// fail inside EnabledBarCode are reported there and do not change the result. When it
        /// returns false, the error has already been shown.
        /// </summary>
        public bool ImportBarCodeDB(string PachFileName)
        {
            FileStream stream = null;
            try
            {
                stream = new FileStream(PachFileName, FileMode.Open, FileAccess.Read);
                StreamReader reader = new StreamReader(stream, Encoding.GetEncoding("GB2312"));
                reader.BaseStream.Seek(0L, SeekOrigin.Begin);
                string line = reader.ReadLine();
                string text = (line == null) ? null : line.Trim();
                base.UseWaitCursor = true;
                Application.DoEvents();
                // Reading stops at the end of the file or at the first line that is empty after
                // trimming, so lines after a blank line are never imported.
                while (text != "" && text != null && text != "\0" && text != "\n")
                {
                    // Each line is cut into chunks of BARCODELENTH characters. For example, with a
                    // length of 20 and a 45-character line, chunks start at 0, 20 and 40 and are
                    // 20, 20 and 5 characters long, and only the two full chunks are activated.
                    for (int i = 0; i < text.Length; i += Form_Main.IniFileInfo.BARCODELENTH)
                    {
                        string barCode = text.Substring(i, Math.Min(Form_Main.IniFileInfo.BARCODELENTH, text.Length - i)).Trim();
                        // A chunk that loses characters to Trim is skipped silently, and so is the
                        // short tail of a line.
                        if (barCode.Length == Form_Main.IniFileInfo.BARCODELENTH)
                        {
                            this.EnabledBarCode(barCode);
                        }
                    }
                    line = reader.ReadLine();
                    text = (line == null) ? null : line.Trim();
                }
                reader.Close();
                return true;
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("指定文件不存在", "读取数据导入文件失败");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "读取数据导入文件失败");
            }
            finally
            {
                // Closing the stream here also covers the exception path, where reader.Close is
                // not reached.
                if (stream != null)
                {
                    stream.Close();
                }
                base.UseWaitCursor = false;
            }
            return false;
        }

        /// <summary>
        /// Builds the layout: a splitter with the parent/child tree on the left (600 pixels) and,
        /// on the right, the list above the input box and import button. The Load, KeyDown and
        /// Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Enabled));
            this.splitContainer1 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.treeView_FinishBarCode = new TreeView();
            this.groupBox2 = new GroupBox();
            this.listView_BarCode = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.TxtBox_BarCode = new TextBox();
            this.label2 = new Label();
            this.Btn_InputTxt = new Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new Size(1016, 734);
            this.splitContainer1.SplitterDistance = 600;
            this.splitContainer1.TabIndex = 11;
            this.groupBox1.Controls.Add(this.treeView_FinishBarCode);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(600, 734);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "关联数据";
            this.treeView_FinishBarCode.Dock = DockStyle.Fill;
            this.treeView_FinishBarCode.Location = new Point(3, 17);
            this.treeView_FinishBarCode.Name = "treeView_FinishBarCode";
            this.treeView_FinishBarCode.Size = new Size(594, 714);
            this.treeView_FinishBarCode.TabIndex = 0;
            this.groupBox2.Controls.Add(this.Btn_InputTxt);
            this.groupBox2.Controls.Add(this.listView_BarCode);
            this.groupBox2.Controls.Add(this.TxtBox_BarCode);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(412, 734);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "浏览数据";
            this.listView_BarCode.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3 });
            this.listView_BarCode.Dock = DockStyle.Top;
            this.listView_BarCode.FullRowSelect = true;
            this.listView_BarCode.GridLines = true;
            this.listView_BarCode.Location = new Point(3, 17);
            this.listView_BarCode.Name = "listView_BarCode";
            this.listView_BarCode.Size = new Size(406, 627);
            this.listView_BarCode.TabIndex = 20;
            this.listView_BarCode.UseCompatibleStateImageBehavior = false;
            this.listView_BarCode.View = View.Details;
            this.columnHeader1.Text = "本级电子监管码";
            this.columnHeader1.Width = 150;
            this.columnHeader2.Text = "上级电子监管码";
            this.columnHeader2.Width = 150;
            this.columnHeader3.Text = "电子监管码状态";
            this.columnHeader3.Width = 99;
            this.TxtBox_BarCode.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.TxtBox_BarCode.Location = new Point(6, 669);
            this.TxtBox_BarCode.Name = "TxtBox_BarCode";
            this.TxtBox_BarCode.Size = new Size(314, 30);
            this.TxtBox_BarCode.TabIndex = 13;
            this.TxtBox_BarCode.KeyDown += new KeyEventHandler(this.TxtBox_BarCode_KeyDown);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.Location = new Point(4, 651);
            this.label2.Name = "label2";
            this.label2.Size = new Size(155, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "请输入要激活的电子监管码:";
            this.Btn_InputTxt.Location = new Point(325, 674);
            this.Btn_InputTxt.Name = "Btn_InputTxt";
            this.Btn_InputTxt.Size = new Size(75, 23);
            this.Btn_InputTxt.TabIndex = 24;
            this.Btn_InputTxt.Text = "批量导入";
            this.Btn_InputTxt.UseVisualStyleBackColor = true;
            this.Btn_InputTxt.Click += new EventHandler(this.Btn_InputTxt_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1016, 734);
            base.Controls.Add(this.splitContainer1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_Enabled";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "激活";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.Form_Enabled_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clears the list, then fills it with rows whose CBarCode or FBarCode contains BarCode
        /// anywhere; for "123", both parameters become "%123%". Columns are copied in the order
        /// CBarCode, FBarCode, State, matching the three headers. If an error occurs, the list
        /// stays empty or only partly filled.
        /// </summary>
        public void LoadingBarCode(string BarCode)
        {
            this.listView_BarCode.Items.Clear();
            string selectCommandText = "SELECT CBarCode,FBarCode,State FROM CF where CBarCode like ? or FBarCode like ?";
            OleDbConnection selectConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\db.dat;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
            try
            {
                selectConnection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommandText, selectConnection);
                adapter.SelectCommand.Parameters.AddWithValue("@CBarCode", "%" + BarCode + "%");
                adapter.SelectCommand.Parameters.AddWithValue("@FBarCode", "%" + BarCode + "%");
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet, "tablesBarCode");
                DataTable table = dataSet.Tables["tablesBarCode"];
                base.UseWaitCursor = true;
                Application.DoEvents();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.SubItems[0].Text = table.Rows[i][0].ToString().Trim();
                    item.SubItems.Add(table.Rows[i][1].ToString().Trim());
                    item.SubItems.Add(table.Rows[i][2].ToString().Trim());
                    this.listView_BarCode.Items.Add(item);
                }
            }
            catch (IndexOutOfRangeException exception)
            {
                MessageBox.Show(exception.Message);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                selectConnection.Close();
                base.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Rebuilds the tree from rows whose FBarCode is the empty string, used as top-level nodes.
        /// It then adds each node's children and grandchildren by querying for rows whose FBarCode
        /// equals that node's code. Only three levels appear, and rows with a NULL FBarCode do not
        /// become roots. One extra query runs per first- and second-level node, all on the same
        /// open connection.
        /// </summary>
        public void LoadingFinishBarCode()
        {
            this.treeView_FinishBarCode.Nodes.Clear();
            string selectCommandText = "SELECT CBarCode FROM CF where FBarCode=''";
            OleDbConnection selectConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\db.dat;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
            try
            {
                selectConnection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommandText, selectConnection);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet, "tablesBigBarCode");
                DataTable table = dataSet.Tables["tablesBigBarCode"];
                base.UseWaitCursor = true;
                Application.DoEvents();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    TreeNode bigNode = new TreeNode(table.Rows[i][0].ToString());
                    this.treeView_FinishBarCode.Nodes.Add(bigNode);
                    OleDbDataAdapter adapter2 = new OleDbDataAdapter("SELECT CBarCode FROM CF where FBarCode=?", selectConnection);
                    adapter2.SelectCommand.Parameters.AddWithValue("@FBarCode", table.Rows[i][0].ToString());
                    DataSet set2 = new DataSet();
                    adapter2.Fill(set2, "tablesMiddleBarCode");
                    DataTable table2 = set2.Tables["tablesMiddleBarCode"];
                    for (int j = 0; j < table2.Rows.Count; j++)
                    {
                        TreeNode middleNode = new TreeNode(table2.Rows[j][0].ToString());
                        bigNode.Nodes.Add(middleNode);
                        OleDbDataAdapter adapter3 = new OleDbDataAdapter("SELECT CBarCode FROM CF where FBarCode=?", selectConnection);
                        adapter3.SelectCommand.Parameters.AddWithValue("@FBarCode", table2.Rows[j][0].ToString());
                        DataSet set3 = new DataSet();
                        adapter3.Fill(set3, "tablesSmallBarCode");
                        DataTable table3 = set3.Tables["tablesSmallBarCode"];
                        for (int k = 0; k < table3.Rows.Count; k++)
                        {
                            middleNode.Nodes.Add(new TreeNode(table3.Rows[k][0].ToString()));
                        }
                    }
                }
            }
            catch (IndexOutOfRangeException exception)
            {
                MessageBox.Show(exception.Message);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                selectConnection.Close();
                base.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Acts only on Enter, and only when the text is still non-empty after Trim and
        /// SBCDBC.ToDBC. After activating, the list is filtered by the entered code, showing that
        /// row and its children with their new state. The box is not cleared.
        /// </summary>
        private void TxtBox_BarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (SBCDBC.ToDBC(this.TxtBox_BarCode.Text.Trim()) != "" && e.KeyCode == Keys.Return)
            {
                string barCode = SBCDBC.ToDBC(this.TxtBox_BarCode.Text.Trim());
                this.EnabledBarCode(barCode);
                this.LoadingBarCode(barCode);
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves FileName empty, so nothing is imported; the dialog's own
        /// result is not checked.
        /// </summary>
        private void Btn_InputTxt_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = "批量导入";
                dialog.DefaultExt = "dat";
                dialog.Filter = "TXT数据文件|*.txt";
                dialog.ShowDialog();
                string fileName = dialog.FileName;
                if (fileName != "")
                {
                    // ImportBarCodeDB shows its own errors and does not rethrow. The list is
                    // reloaded either way, but only a whole import is logged and reported as a
                    // success.
                    bool imported = this.ImportBarCodeDB(fileName);
                    this.LoadingBarCode("");
                    if (imported)
                    {
                        LogRecord.InsertLogInfoDB("激活 批量导入:" + fileName, DateTime.Now.ToString(), "");
                        MessageBox.Show("已成功批量导入", "激活批量导入成功");
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "批量导入失败");
            }
        }
    }
}
