/*
 * Tests login and the personal center against the database stub. The first test logs in as seeded
 * users and checks each label, the badge colour, whether an avatar appears, and that nothing was
 * written off the UI thread. The second checks that a failed login shows one message and leaves
 * the shared login values as they were. The third uploads a 3×3 PNG as an avatar, checks that it
 * is shown and stored byte for byte, and checks that an empty path stores nothing new.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;
using 金属软件;
using static ChuangKou;

[Collection("ShuJuKu")]
public class GeRenZhongXinTests
{
    [Theory]
    [InlineData("zhangwei", "123456", "500", "12", "1200", "男", "350/4000", false, true)]
    [InlineData("张三", "123456", "8000", "230", "90000", "男", "顶级", false, false)]
    [InlineData("lili", "654321", "20", "1", "100", "女", "", true, false)]
    public void DengLuHouXianShiYongHu(string name1, string mima, string jinbi, string zan, string shenjia,
        string xingbie, string jingyan, bool huiSe, bool youTouXiang)
    {
        DialogResult result;
        // A successful login must not show any message box.
        Assert.Equal(0, DengLu(name1, mima, out result));
        Assert.Equal(DialogResult.OK, result);
        using (frmgrzx page = GeRenZhongXin())
        {
            Assert.Equal(name1, Find<Label>(page, "lbyonghu").Text);
            Assert.Equal(jinbi, Find<Label>(page, "lbjinbi").Text);
            Assert.Equal(zan, Find<Label>(page, "lbzan").Text);
            Assert.Equal(shenjia, Find<Label>(page, "lbshenjia").Text);
            Assert.Equal(xingbie, Find<Label>(page, "lbxingbie").Text);
            Assert.Equal(jingyan, Find<Label>(page, "lbjingyan").Text);
            Bitmap badge = (Bitmap) Find<PictureBox>(page, "pictureBox2").Image;
            // The test treats a red value of 160 at pixel (0,0) as the grey badge.
            Assert.Equal(huiSe, badge.GetPixel(0, 0).R == 160);
            PictureBox avatar = Find<PictureBox>(page, "pictureBox3");
            // Without an expected avatar, it waits only 500 ms, and absence after that counts as
            // no avatar.
            Wait(() => avatar.Image != null, youTouXiang ? 10000 : 500);
            Assert.Equal(youTouXiang, avatar.Image != null);
            // All control changes made while loading must have happened on the UI thread.
            Assert.False(KuaXianCheng);
        }
    }

    [Theory]
    [InlineData("zhangwei", "wrong")]
    [InlineData("zhangwei", "")]
    [InlineData("nobody", "123456")]
    public void DengLuShiBaiBuBaoCun(string name1, string mima)
    {
        // The login values are static, so they may come from an earlier test's login; a fresh
        // frmlog reads them.
        frmlog before = new frmlog();
        string name = before.Name1, vip = before.vip, jinbi = before.jinbi;
        DialogResult result;
        // Either the empty-input prompt (for the "" password) or the wrong-credentials prompt, but
        // exactly one.
        Assert.Equal(1, DengLu(name1, mima, out result));
        Assert.Equal(DialogResult.None, result);
        frmlog after = new frmlog();
        Assert.Equal(name, after.Name1);
        Assert.Equal(vip, after.vip);
        Assert.Equal(jinbi, after.jinbi);
    }

    [Fact]
    public void ShangChuanTouXiang()
    {
        DialogResult result;
        DengLu("wangfang", "111111", out result);
        string file = Path.Combine(Path.GetTempPath(), "touxiang-test.png");
        using (Bitmap picture = new Bitmap(3, 3))
        {
            picture.Save(file, ImageFormat.Png);
        }
        using (frmgrzx page = GeRenZhongXin())
        {
            PictureBox avatar = Find<PictureBox>(page, "pictureBox3");
            // Exactly one message box is expected from a successful upload.
            Assert.Equal(1, Run(() => page.UpdateYImage("wangfang", file)));
            Wait(() => avatar.Image != null);
            Assert.Equal(new Size(3, 3), avatar.Image.Size);
            Assert.False(KuaXianCheng);
            // byteImages1 is expected to return the file's bytes exactly as stored.
            Assert.Equal(File.ReadAllBytes(file), page.byteImages1("wangfang"));

            // An empty path shows no message and keeps the stored bytes unchanged.
            Assert.Equal(0, Run(() => page.UpdateYImage("wangfang", "")));
            Assert.Equal(File.ReadAllBytes(file), page.byteImages1("wangfang"));
        }
        File.Delete(file);
    }
}
