/*
 * Tests the activation screen and two helpers against the fresh database that ProgramTest builds.
 * The constructor inserts six codes into CF, all in state '未激活'. Root1 and Root2 have no parent,
 * Middle11 and Middle21 sit under them, Small111 sits under Middle11 and Fourth1111 under
 * Small111. Each test drives the screen through its private handlers by reflection, then checks
 * the CF states and the LogRecord rows directly in the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BarCode.Tests
{
    public class EnabledTests : ProgramTest
    {
        /// <summary>
        /// Each code has 20 characters, the length the shipped settings give BARCODELENTH.
        /// </summary>
        const string Root1 = "81000000000000000001", Root2 = "81000000000000000002";
        const string Middle11 = "82000000000000000011", Middle21 = "82000000000000000021";
        const string Small111 = "83000000000000000111", Fourth1111 = "84000000000000001111";

        public EnabledTests()
        {
            Execute("INSERT INTO CF(CBarCode,FBarCode,State) VALUES"
                + "('" + Root1 + "','','未激活'),('" + Root2 + "','','未激活'),"
                + "('" + Middle11 + "','" + Root1 + "','未激活'),('" + Middle21 + "','" + Root2 + "','未激活'),"
                + "('" + Small111 + "','" + Middle11 + "','未激活'),('" + Fourth1111 + "','" + Small111 + "','未激活')");
        }

        /// <summary>
        /// Returns only codes whose State is exactly '激活', sorted so that the assertions can
        /// compare ordered arrays.
        /// </summary>
        static string[] Activated()
        {
            return Query("SELECT CBarCode FROM CF WHERE State='激活' ORDER BY CBarCode").Rows.Cast<System.Data.DataRow>().Select(row => (string)row[0]).ToArray();
        }

        [Fact]
        public void TreeShowsThreeLevelsAndListShowsEveryCode()
        {
            using (Form_Enabled form = new Form_Enabled())
            {
                // The tree shows three levels only. Small111 gets no child node even though
                // Fourth1111 names it as parent, while the list shows all six rows.
                Call(form, "Form_Enabled_Load", form, EventArgs.Empty);
                TreeView tree = Field<TreeView>(form, "treeView_FinishBarCode");
                Assert.Equal(new[] { Root1, Root2 }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal(Middle21, tree.Nodes[1].Nodes[0].Text);
                TreeNode small = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal(Small111, small.Text);
                Assert.Empty(small.Nodes);

                ListView list = Field<ListView>(form, "listView_BarCode");
                Assert.Equal(6, list.Items.Count);
                ListViewItem item = list.Items.Cast<ListViewItem>().Single(row => row.Text == Middle11);
                // Each list row shows the code, its parent code and its state, in that order.
                Assert.Equal(new[] { Middle11, Root1, "未激活" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text));
            }
        }

        [Fact]
        public void EnterActivatesTheTypedCodeWithItsChildrenAndBlankInputDoesNothing()
        {
            using (Form_Enabled form = new Form_Enabled())
            {
                TextBox box = Field<TextBox>(form, "TxtBox_BarCode");
                // A half-width space followed by a full-width space. Enter on this blank input
                // must change no state and write no log row.
                box.Text = " \u3000";
                Call(form, "TxtBox_BarCode_KeyDown", box, new KeyEventArgs(Keys.Return));
                Assert.Empty(Activated());
                Assert.Equal(0, Query("SELECT * FROM LogRecord").Rows.Count);

                // Middle11 typed in full-width digits.
                box.Text = "８２００００００００００００００００１１";
                Call(form, "TxtBox_BarCode_KeyDown", box, new KeyEventArgs(Keys.Return));
                // Activating Middle11 also activates its child Small111, but neither its parent
                // Root1 nor its grandchild Fourth1111. The list is left showing just those two
                // codes.
                Assert.Equal(new[] { Middle11, Small111 }, Activated());
                Assert.Equal(new[] { Middle11, Small111 }, Field<ListView>(form, "listView_BarCode").Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(code => code));
                Assert.Contains(Middle11, (string)Query("SELECT LogInfo FROM LogRecord").Rows[0][0]);

                // A part of Root1's code activates no code that merely contains it.
                box.Text = "0000000001";
                Call(form, "TxtBox_BarCode_KeyDown", box, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { Middle11, Small111 }, Activated());
            }
        }

        [Fact]
        public void BatchImportActivatesEachWholeCodeUpToTheFirstBlankLine()
        {
            string file = Path.GetTempFileName();
            // 45 characters: two codes and a 5-character rest that would match Fourth1111.
            File.WriteAllText(file, Root1 + Middle21 + "01111\r\n\r\n" + Root2 + "\r\n", Encoding.GetEncoding("GB2312"));
            using (Form_Enabled form = new Form_Enabled())
            {
                // Only the two whole codes before the blank line are used. Root2 after the blank
                // line and the 5-character rest stay untouched.
                form.ImportBarCodeDB(file);
            }
            File.Delete(file);
            // Middle11 becomes active as Root1's child, and one log row is written per code typed
            // in the file, two in all.
            Assert.Equal(new[] { Root1, Middle11, Middle21 }, Activated());
            Assert.Equal(2, Query("SELECT * FROM LogRecord").Rows.Count);
        }

        [Fact]
        public void LogRecordAddsOneRow()
        {
            LogRecord.InsertLogInfoDB("设置小标 设置成功", "2026-12-13 10:00:00", "remark");
            // The three texts come back unchanged, in column order.
            Assert.Equal(new object[] { "设置小标 设置成功", "2026-12-13 10:00:00", "remark" }, Query("SELECT LogInfo,LogTime,LogRemark FROM LogRecord").Rows[0].ItemArray);
        }

        [Fact]
        public void ToDBCTurnsFullWidthIntoHalfWidthAndKeepsTheRest()
        {
            // Full-width letters, digit, tilde and '!' map down, U+3000 becomes a space, and '中'
            // is outside both ranges so it stays.
            Assert.Equal("Az0~! 中", SBCDBC.ToDBC("Ａｚ０～！\u3000中"));
        }
    }
}
