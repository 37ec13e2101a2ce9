/*
 * Tests that building the main window reloads the settings and that each menu entry opens the
 * expected screen as a modal dialog. ScreenOpenedBy starts a timer before clicking, because
 * PerformClick blocks inside ShowDialog. The dialog's message loop still fires the timer, and its
 * tick records and closes the first open form other than the main window, which lets PerformClick
 * return.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace BarCode.Tests
{
    public class MainWindowTests : ProgramTest
    {
        [Fact]
        public void EachEntryOpensItsScreen()
        {
            // Zeroed first, so the 20 seen afterwards can only come from the constructor's call to
            // ReadIniInfo.
            Form_Main.IniFileInfo.BARCODELENTH = 0;
            using (Form_Main main = new Form_Main())
            {
                Assert.Equal(20, Form_Main.IniFileInfo.BARCODELENTH);
                main.Show();
                Assert.Equal(typeof(Form_DeviceBigBarCode), ScreenOpenedBy(main, "设置大标ToolStripMenuItem"));
                Assert.Equal(typeof(Form_DeviceSmallBarCode), ScreenOpenedBy(main, "设置小标ToolStripMenuItem"));
                Assert.Equal(typeof(Form_Enabled), ScreenOpenedBy(main, "激活ToolStripMenuItem"));
            }
        }

        /// <summary>
        /// Clicks the entry and closes the dialog it opens from a timer inside the dialog's loop.
        /// </summary>
        static Type ScreenOpenedBy(Form_Main main, string entry)
        {
            Type opened = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form != main)
                        {
                            opened = form.GetType();
                            timer.Stop();
                            form.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                Field<ToolStripMenuItem>(main, entry).PerformClick();
            }
            // Stays null if the click opened no dialog, since PerformClick then returns before the
            // timer ticks.
            return opened;
        }
    }
}
