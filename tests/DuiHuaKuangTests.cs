/*
 * Tests the dialogs opened from the personal center's links against the shared database stub.
 * LieChuBiaoTi checks which titles are listed for the logged-in user. FaBuXiuGai edits an article
 * through the publish form and checks that both the database and a freshly opened dialog see the
 * new text. Each test logs in first, because the dialogs read the user from frmlog's shared
 * values.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;
using 金属软件;
using static ChuangKou;

/// <summary>
/// Shares one ShuJuKu with GeRenZhongXinTests, and xUnit does not run tests in the same collection
/// in parallel.
/// </summary>
[Collection("ShuJuKu")]
public class DuiHuaKuangTests
{
    [Theory]
    [InlineData("linkLabel3", "frmwdwz", new[] { "模具钢的热处理", "冲压模具的间隙" })]
    [InlineData("linkLabel5", "Frmwtw", new[] { "铝合金怎样防止氧化？" })]
    public void LieChuBiaoTi(string link, string dialog, string[] titles)
    {
        DialogResult result;
        DengLu("zhangwei", "123456", out result);
        List<string> shown = new List<string>();
        frmgrzx page = GeRenZhongXin();
        Run(() => Click(page, link), f =>
        {
            Assert.Equal(dialog, f.GetType().Name);
            foreach (object item in Find<ListBox>(f, "listBox1").Items)
            {
                shown.Add(item.ToString());
            }
            f.Close();
        });
        Assert.Equal(titles, shown);
        // Clicking these links is expected to leave the page disposed, which is why the page is
        // not in a using block here.
        Assert.True(page.IsDisposed);
    }

    [Fact]
    public void FaBuXiuGai()
    {
        DialogResult result;
        DengLu("zhangwei", "123456", out result);
        string text = null;
        using (frmgrzx page = GeRenZhongXin())
        {
            Run(() => Click(page, "linkLabel6"), f =>
            {
                Button fabu = Find<Button>(f, "button1");
                // This publish happens before anything is selected. It must show exactly one
                // message box and leave article 2 as seeded.
                Assert.Equal(1, Run(() => fabu.PerformClick()));
                Assert.Equal("间隙取板厚的百分之八左右。", NeiRong(2));
                // Index 1 is the second title in id order, whose stored text is that of article id
                // 2.
                Find<ListBox>(f, "listBox1").SelectedIndex = 1;
                Assert.Equal("间隙取板厚的百分之八左右。", Find<TextBox>(f, "textBox1").Text);
                Find<TextBox>(f, "textBox1").Text = "间隙取板厚的百分之十。";
                Assert.Equal(1, Run(() => fabu.PerformClick()));
                f.Close();
            });
            // Checked after the dialog has closed, so the update must already be committed.
            Assert.Equal("间隙取板厚的百分之十。", NeiRong(2));
            // Reopening the dialog reads from the database again, so the text must come from the
            // stored update and not from the earlier dialog.
            Run(() => Click(page, "linkLabel6"), f =>
            {
                Find<ListBox>(f, "listBox1").SelectedIndex = 1;
                text = Find<TextBox>(f, "textBox1").Text;
                f.Close();
            });
            // Unlike the links in LieChuBiaoTi, this one leaves the page open.
            Assert.False(page.IsDisposed);
        }
        Assert.Equal("间隙取板厚的百分之十。", text);
    }

    private static string NeiRong(int id)
    {
        // Reads through the same jinshu connection string that ShuJuKu points at the stub.
        using (SqlConnection connection = new wtlbs.Class1().Msqlcon())
        {
            connection.Open();
            SqlCommand command = new SqlCommand("select neirong from wenzhang where id=@id", connection);
            command.Parameters.AddWithValue("@id", id);
            return (string) command.ExecuteScalar();
        }
    }
}
