/*
 * Loads every label setting from the settings file into one static IniInfo object, and offers
 * three menu entries that each open a screen as a modal dialog. The constructor builds the menu
 * first and then calls ReadIniInfo. ReadIniInfo fills the shared IniFileInfo field in place, so
 * each new main window and each direct call overwrites the same object rather than making a new
 * one. Each menu handler creates its screen, blocks in ShowDialog until that screen closes, and
 * then disposes it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public class Form_Main : Form
    {
        /// <summary>
        /// 设置文件中各界面读取的设置
        /// </summary>
        public class IniInfo
        {
            /// <summary>
            /// These are filled only by ReadIniInfo, from the BIGBARCODE section. They are parsed
            /// with int.Parse, so a value such as "-3" in the file is accepted as it stands.
            /// </summary>
            public int BIGBARCODELOCALX, BIGBARCODELOCALY, BIGBARCODENUMBERLOCALX, BIGBARCODENUMBERLOCALY;
            public string BIGBARCODEFONTNAME, BIGBARCODENUMBERFONTNAME;
            public float BIGBARCODEFONTSIZE, BIGBARCODENUMBERFONTSIZE;
            public FontStyle BIGBARCODESTYLE, BIGBARCODENUMBERSTYLE;
            /// <summary>
            /// The small screen has two rows, so each of its positions comes twice, with suffix 1
            /// and suffix 2, from the SMALLBARCODE section.
            /// </summary>
            public int SMALLBARCODELOCALX1, SMALLBARCODELOCALY1, SMALLBARCODELOCALX2, SMALLBARCODELOCALY2;
            public int SMALLBARCODENUMBERLOCALX1, SMALLBARCODENUMBERLOCALY1, SMALLBARCODENUMBERLOCALX2, SMALLBARCODENUMBERLOCALY2;
            /// <summary>
            /// SMALLBARCODESDFLAG keeps the raw text from the file. The tests show the small screen
            /// writing "True" for double row and "False" for single row.
            /// </summary>
            public string SMALLBARCODEFONTNAME, SMALLBARCODENUMBERFONTNAME, SMALLBARCODESDFLAG;
            public float SMALLBARCODEFONTSIZE, SMALLBARCODENUMBERFONTSIZE;
            public FontStyle SMALLBARCODESTYLE, SMALLBARCODENUMBERSTYLE;
            /// <summary>
            /// This is read from the BARCODE section. With the shipped settings it is 20, as
            /// MainWindowTests checks, which is also the length of every code in EnabledTests.
            /// </summary>
            public int BARCODELENTH;
        }

        /// <summary>
        /// Created once when the type loads. ReadIniInfo writes into it field by field, so any code
        /// holding this reference sees the new values after a reload.
        /// </summary>
        public static IniInfo IniFileInfo = new IniInfo();

        private MenuStrip menuStrip1;
        private ToolStripMenuItem 设置大标ToolStripMenuItem;
        private ToolStripMenuItem 设置小标ToolStripMenuItem;
        private ToolStripMenuItem 激活ToolStripMenuItem;

        public Form_Main()
        {
            // The controls exist before the settings are read. If a value fails to parse, the
            // exception leaves the constructor and no main window is returned.
            InitializeComponent();
            ReadIniInfo();
        }

        /// <summary>
        /// 从设置文件读取全部设置
        /// </summary>
        public static void ReadIniInfo()
        {
            // ReadString reads the whole file again on each call, so this method reads BarCode.ini
            // once per key. A missing key yields "", on which int.Parse and float.Parse throw
            // FormatException and Enum.Parse throws ArgumentException, so every parsed key below
            // must be present.
            IniFile ini = IniFile.GetInstance;
            IniFileInfo.BIGBARCODELOCALX = int.Parse(ini.ReadString("BIGBARCODE", "BIGBARCODELOCALX"));
            IniFileInfo.BIGBARCODELOCALY = int.Parse(ini.ReadString("BIGBARCODE", "BIGBARCODELOCALY"));
            IniFileInfo.BIGBARCODEFONTNAME = ini.ReadString("BIGBARCODE", "BIGBARCODEFONTNAME");
            // The screens write sizes with the current culture, so they are read back with it.
            IniFileInfo.BIGBARCODEFONTSIZE = float.Parse(ini.ReadString("BIGBARCODE", "BIGBARCODEFONTSIZE"), CultureInfo.CurrentCulture);
            // The screens write a style by its flag names, such as "Italic, Underline".
            IniFileInfo.BIGBARCODESTYLE = (FontStyle)Enum.Parse(typeof(FontStyle), ini.ReadString("BIGBARCODE", "BIGBARCODESTYLE"));
            IniFileInfo.BIGBARCODENUMBERLOCALX = int.Parse(ini.ReadString("BIGBARCODE", "BIGBARCODENUMBERLOCALX"));
            IniFileInfo.BIGBARCODENUMBERLOCALY = int.Parse(ini.ReadString("BIGBARCODE", "BIGBARCODENUMBERLOCALY"));
            IniFileInfo.BIGBARCODENUMBERFONTNAME = ini.ReadString("BIGBARCODE", "BIGBARCODENUMBERFONTNAME");
            IniFileInfo.BIGBARCODENUMBERFONTSIZE = float.Parse(ini.ReadString("BIGBARCODE", "BIGBARCODENUMBERFONTSIZE"), CultureInfo.CurrentCulture);
            IniFileInfo.BIGBARCODENUMBERSTYLE = (FontStyle)Enum.Parse(typeof(FontStyle), ini.ReadString("BIGBARCODE", "BIGBARCODENUMBERSTYLE"));

            IniFileInfo.SMALLBARCODELOCALX1 = int.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODELOCALX1"));
            IniFileInfo.SMALLBARCODELOCALY1 = int.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODELOCALY1"));
            IniFileInfo.SMALLBARCODELOCALX2 = int.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODELOCALX2"));
            IniFileInfo.SMALLBARCODELOCALY2 = int.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODELOCALY2"));
            IniFileInfo.SMALLBARCODENUMBERLOCALX1 = int.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALX1"));
            IniFileInfo.SMALLBARCODENUMBERLOCALY1 = int.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALY1"));
            IniFileInfo.SMALLBARCODENUMBERLOCALX2 = int.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALX2"));
            IniFileInfo.SMALLBARCODENUMBERLOCALY2 = int.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODENUMBERLOCALY2"));
            IniFileInfo.SMALLBARCODEFONTNAME = ini.ReadString("SMALLBARCODE", "SMALLBARCODEFONTNAME");
            IniFileInfo.SMALLBARCODEFONTSIZE = float.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODEFONTSIZE"), CultureInfo.CurrentCulture);
            IniFileInfo.SMALLBARCODESTYLE = (FontStyle)Enum.Parse(typeof(FontStyle), ini.ReadString("SMALLBARCODE", "SMALLBARCODESTYLE"));
            IniFileInfo.SMALLBARCODENUMBERFONTNAME = ini.ReadString("SMALLBARCODE", "SMALLBARCODENUMBERFONTNAME");
            IniFileInfo.SMALLBARCODENUMBERFONTSIZE = float.Parse(ini.ReadString("SMALLBARCODE", "SMALLBARCODENUMBERFONTSIZE"), CultureInfo.CurrentCulture);
            IniFileInfo.SMALLBARCODENUMBERSTYLE = (FontStyle)Enum.Parse(typeof(FontStyle), ini.ReadString("SMALLBARCODE", "SMALLBARCODENUMBERSTYLE"));
            // This value is stored as text without parsing, so an absent key leaves an empty
            // string here instead of throwing.
            IniFileInfo.SMALLBARCODESDFLAG = ini.ReadString("SMALLBARCODE", "SMALLBARCODESDFLAG");

            // This is read last. If any earlier key throws, the fields before the failure hold new
            // values and this one and the rest keep their previous ones.
            IniFileInfo.BARCODELENTH = int.Parse(ini.ReadString("BARCODE", "BARCODELENTH"));
        }

        private void 设置大标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the screen closes, and the using block then disposes it, so
            // every click builds a fresh screen.
            using (Form_DeviceBigBarCode form = new Form_DeviceBigBarCode())
            {
                form.ShowDialog();
            }
        }

        private void 设置小标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form_DeviceSmallBarCode form = new Form_DeviceSmallBarCode())
            {
                form.ShowDialog();
            }
        }

        private void 激活ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form_Enabled form = new Form_Enabled())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Creates the menu strip with its three entries and wires each Click to its handler. The
        /// suspend and resume pairs hold layout until every control is in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.设置大标ToolStripMenuItem = new ToolStripMenuItem();
            this.设置小标ToolStripMenuItem = new ToolStripMenuItem();
            this.激活ToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.设置大标ToolStripMenuItem, this.设置小标ToolStripMenuItem, this.激活ToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            this.设置大标ToolStripMenuItem.Name = "设置大标ToolStripMenuItem";
            this.设置大标ToolStripMenuItem.Text = "设置大标";
            this.设置大标ToolStripMenuItem.Click += new EventHandler(this.设置大标ToolStripMenuItem_Click);
            this.设置小标ToolStripMenuItem.Name = "设置小标ToolStripMenuItem";
            this.设置小标ToolStripMenuItem.Text = "设置小标";
            this.设置小标ToolStripMenuItem.Click += new EventHandler(this.设置小标ToolStripMenuItem_Click);
            this.激活ToolStripMenuItem.Name = "激活ToolStripMenuItem";
            this.激活ToolStripMenuItem.Text = "激活";
            this.激活ToolStripMenuItem.Click += new EventHandler(this.激活ToolStripMenuItem_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BarCode";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
