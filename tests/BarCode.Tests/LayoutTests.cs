/*
 * Tests that the two label-layout screens save what the user sets and show it again on reopening,
 * and that IniFile writes leave other settings alone. Each layout test opens a screen and moves or
 * restyles a label. It then fires the screen's private mouse-up or menu handler by reflection and
 * disposes the screen. Finally it reads the stored keys through Setting and opens a new screen to
 * check that the saved values are applied.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BarCode.Tests
{
    public class LayoutTests : ProgramTest
    {
        /// <summary>
        /// A left-button release with one click at (0,0) and no wheel delta, passed to the mouse-up
        /// handlers under test.
        /// </summary>
        static readonly MouseEventArgs Release = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        [Fact]
        public void BigLabelReleasedAtNegativePositionIsSavedAtOriginWithItsFontAndReopensThere()
        {
            // The size is written and read back with the current culture's decimal comma.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE is set so the saved size must read "12,5". The finally block puts the previous
            // culture back for whatever runs next on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (Form_DeviceBigBarCode form = new Form_DeviceBigBarCode())
                {
                    form.Show();
                    Label label = Field<Label>(form, "Label_BigBarCode");
                    // Only Y is negative here, yet the test expects both X and Y to be shown and
                    // saved as 0.
                    label.Location = new Point(50, -3);
                    // A fractional size with two style flags checks that the size and the combined
                    // style both survive a save and reopen.
                    label.Font = new Font(label.Font.FontFamily, 12.5f, FontStyle.Italic | FontStyle.Underline);
                    Call(form, "Label_BigBarCode_MouseUp", label, Release);
                    Assert.Equal("X:0 Y:0", Field<StatusBar>(form, "statusBar1").Panels[1].Text);
                }
                Assert.Equal("0", Setting("BIGBARCODE", "BIGBARCODELOCALX"));
                Assert.Equal("0", Setting("BIGBARCODE", "BIGBARCODELOCALY"));
                Assert.Equal("12,5", Setting("BIGBARCODE", "BIGBARCODEFONTSIZE"));
                // One save on release adds exactly one log row.
                Assert.Equal(1, Query("SELECT * FROM LogRecord").Rows.Count);

                using (Form_DeviceBigBarCode form = new Form_DeviceBigBarCode())
                {
                    form.Show();
                    Label label = Field<Label>(form, "Label_BigBarCode");
                    Assert.Equal(Point.Empty, label.Location);
                    Assert.Equal(12.5f, label.Font.Size);
                    Assert.Equal(FontStyle.Italic | FontStyle.Underline, label.Font.Style);
                    // The number label is not moved in this test, so it must keep the position the
                    // shipped settings give it.
                    Assert.Equal(new Point(228, 134), Field<Label>(form, "Label_BigBarCodeNUMBER").Location);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SmallLabelReleasedAtNegativePositionIsSavedUnderItsRowAndReopensThere()
        {
            using (Form_DeviceSmallBarCode form = new Form_DeviceSmallBarCode())
            {
                form.Show();
                Label label = Field<Label>(form, "Label_SmallBarCode2");
                label.Location = new Point(-5, 40);
                label.Font = new Font(label.Font, FontStyle.Bold);
                Call(form, "Label_SmallBarCode2_MouseUp", label, Release);
                // The second row reports in Panels[2] with the "2" suffix, and its position is
                // saved under the X2 and Y2 keys.
                Assert.Equal("X2:0 Y2:0", Field<StatusBar>(form, "statusBar1").Panels[2].Text);
            }
            Assert.Equal("0", Setting("SMALLBARCODE", "SMALLBARCODELOCALX2"));
            Assert.Equal("0", Setting("SMALLBARCODE", "SMALLBARCODELOCALY2"));

            using (Form_DeviceSmallBarCode form = new Form_DeviceSmallBarCode())
            {
                form.Show();
                Assert.Equal(Point.Empty, Field<Label>(form, "Label_SmallBarCode2").Location);
                // The bold font given to row 2's label shows on row 1 after reopening, so both
                // rows share one style setting while row 1 keeps its own position.
                Assert.True(Field<Label>(form, "Label_SmallBarCode1").Font.Bold);
                Assert.Equal(new Point(119, 137), Field<Label>(form, "Label_SmallBarCode1").Location);
            }
        }

        [Fact]
        public void SingleAndDoubleRowAreSavedAndKeptOnReopening()
        {
            using (Form_DeviceSmallBarCode form = new Form_DeviceSmallBarCode())
            {
                form.Show();
                Assert.True(Field<Label>(form, "Label_SmallBarCodeNUMBER2").Visible);
                // The single-row entry hides the second number label at once and saves
                // SMALLBARCODESDFLAG as "False".
                Call(form, "单排SToolStripMenuItem_Click", form, System.EventArgs.Empty);
                Assert.False(Field<Label>(form, "Label_SmallBarCodeNUMBER2").Visible);
            }
            Assert.Equal("False", Setting("SMALLBARCODE", "SMALLBARCODESDFLAG"));

            using (Form_DeviceSmallBarCode form = new Form_DeviceSmallBarCode())
            {
                form.Show();
                // On reopening, the saved flag decides the layout: row 2 is hidden, row 1 is shown
                // and status panel 4 reads "单排".
                Assert.False(Field<Label>(form, "Label_SmallBarCode2").Visible);
                Assert.True(Field<Label>(form, "Label_SmallBarCode1").Visible);
                Assert.Equal("单排", Field<StatusBar>(form, "statusBar1").Panels[4].Text);
                Call(form, "双排DToolStripMenuItem_Click", form, System.EventArgs.Empty);
                Assert.True(Field<Label>(form, "Label_SmallBarCode2").Visible);
            }
            Assert.Equal("True", Setting("SMALLBARCODE", "SMALLBARCODESDFLAG"));

            using (Form_DeviceSmallBarCode form = new Form_DeviceSmallBarCode())
            {
                form.Show();
                // Row 2 stays visible after one more reopen, so the saved "True" is read back as
                // well.
                Assert.True(Field<Label>(form, "Label_SmallBarCode2").Visible);
            }
        }

        [Fact]
        public void WriteStringKeepsEveryOtherKeyAndSection()
        {
            // This snapshot of the shipped file is what every untouched key is compared against
            // after the three writes.
            string[] before = File.ReadAllLines(Path.Combine(Application.StartupPath, "BarCode.ini"));
            // The three writes replace an existing key, add a new key to an existing section, and
            // add a new section whose key name also exists under BIGBARCODE.
            IniFile.GetInstance.WriteString("SMALLBARCODE", "SMALLBARCODELOCALX1", "7");
            IniFile.GetInstance.WriteString("BIGBARCODE", "BIGBARCODEITALIC", "True");
            IniFile.GetInstance.WriteString("NEWSECTION", "BIGBARCODESTYLE", "Italic");

            Assert.Equal("7", Setting("SMALLBARCODE", "SMALLBARCODELOCALX1"));
            Assert.Equal("True", Setting("BIGBARCODE", "BIGBARCODEITALIC"));
            Assert.Equal("Italic", Setting("NEWSECTION", "BIGBARCODESTYLE"));
            string section = "";
            foreach (string line in before)
            {
                if (line.StartsWith("["))
                {
                    section = line.Trim('[', ']');
                }
                else if (line.Contains("=") && !line.StartsWith("SMALLBARCODELOCALX1="))
                {
                    // Every other key keeps its value, including BIGBARCODESTYLE under BIGBARCODE
                    // now that NEWSECTION has a key of the same name. The raw text after '=' is
                    // compared with a trimmed read, so this expects no spaces around '=' in the
                    // shipped file.
                    Assert.Equal(line.Substring(line.IndexOf('=') + 1), Setting(section, line.Substring(0, line.IndexOf('='))));
                }
            }
        }
    }
}
