/*
 * Shows a user's profile in a borderless form and lets the user replace the stored avatar image.
 * On load a background thread polls a frmlog instance until its name and profile fields are
 * filled, then writes them into the labels on the UI thread and starts LoadingPic. LoadingPic
 * reads the YImage column of the denglu row for that name and shows it in pictureBox3. Uploading
 * takes two steps in order: clicking the avatar picks a file under the size limit and enables the
 * upload link, and the link then writes the file's bytes to the same row and reloads the picture.
 * The name shown in lbyonghu is the key for both queries, so the picture load and the upload
 * depend on the profile fill having run first.
 */
namespace 金属软件
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public class frmgrzx : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private LinkLabel linkLabel1;
        private PictureBox pictureBox2;
        private Label lbyonghu;
        private Label lbjinbi;
        private Label lbzan;
        private Label lbshenjia;
        private Label label6;
        private Label lbxingbie;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        /// <summary>
        /// The avatar box: its ImageLocation holds the picked file's path, and its Image is set
        /// from the database bytes.
        /// </summary>
        private PictureBox pictureBox3;
        /// <summary>
        /// The upload link is enabled only after pictureBox3_Click accepts a file.
        /// </summary>
        private LinkLabel linkLabel4;
        private Label label7;
        private Label lbjingyan;
        private Label label8;
        private LinkLabel linkLabel5;
        private GroupBox groupBox1;
        private LinkLabel linkLabel6;
        private PictureBox pictureBox1;

        private wtlbs.Class1 ca = new wtlbs.Class1();

        private IContainer components = null;

        /// <summary>
        /// A new frmlog instance made with this page; chushihua reads Name1, jinbi, shenjia, vip,
        /// zan1, xingbie and VIPjy from it.
        /// </summary>
        private frmlog log = new frmlog();

        public frmgrzx()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on the thread started by the Load handler. It clears the labels and disables the
        /// upload link before any data arrives.
        /// </summary>
        private void chushihua()
        {
            // The control writes run on the UI thread. BeginInvoke always queues them there (Mono's
            // Invoke runs them on the calling thread while the form is still loading), and
            // EndInvoke waits until they are done.
            EndInvoke(BeginInvoke((MethodInvoker) delegate
            {
                lbyonghu.Text = "";
                lbjinbi.Text = "";
                lbshenjia.Text = "";
                lbxingbie.Text = "";
                lbzan.Text = "";
                lbjingyan.Text = "";
                linkLabel4.Enabled = false;
            }));
            // This loop keeps polling until log.Name1 is non-empty. It fills the labels once
            // and then returns, so the thread ends after the first successful read.
            while (true)
            {
                string name1 = log.Name1;
                if (name1 != "")
                {
                    // The first reads are taken just after Name1 is seen non-empty; any field
                    // still empty is re-read in its own loop below until it has a value.
                    string jinbi = log.jinbi;
                    string shenjia = log.shenjia;
                    string vip = log.vip;
                    string zan = log.zan1;
                    string xingbie = log.xingbie;
                    while (shenjia == "")
                    {
                        shenjia = log.shenjia;
                    }
                    while (vip == "")
                    {
                        vip = log.vip;
                    }
                    while (jinbi == "")
                    {
                        jinbi = log.jinbi;
                    }
                    while (zan == "")
                    {
                        zan = log.zan1;
                    }
                    while (xingbie == "")
                    {
                        xingbie = log.xingbie;
                    }
                    EndInvoke(BeginInvoke((MethodInvoker) delegate
                    {
                        // vip picks the badge. Values 1 to 6 show log.VIPjy over a fixed total
                        // that grows with the level, e.g. vip "3" with VIPjy "1500" gives
                        // "1500/4000". Value 7 shows a fixed text. Any other value shows the grey
                        // badge and leaves lbjingyan empty, as cleared above.
                        if (vip == "1")
                        {
                            pictureBox2.Image = Properties.Resources.vip1;
                            lbjingyan.Text = log.VIPjy + "/1000";
                        }
                        else if (vip == "2")
                        {
                            pictureBox2.Image = Properties.Resources.vip2;
                            lbjingyan.Text = log.VIPjy + "/2000";
                        }
                        else if (vip == "3")
                        {
                            pictureBox2.Image = Properties.Resources.vip3;
                            lbjingyan.Text = log.VIPjy + "/4000";
                        }
                        else if (vip == "4")
                        {
                            pictureBox2.Image = Properties.Resources.vip4;
                            lbjingyan.Text = log.VIPjy + "/8000";
                        }
                        else if (vip == "5")
                        {
                            pictureBox2.Image = Properties.Resources.vip5;
                            lbjingyan.Text = log.VIPjy + "/16000";
                        }
                        else if (vip == "6")
                        {
                            pictureBox2.Image = Properties.Resources.vip6;
                            lbjingyan.Text = log.VIPjy + "/117000";
                        }
                        else if (vip == "7")
                        {
                            pictureBox2.Image = Properties.Resources.vip;
                            lbjingyan.Text = "顶级";
                        }
                        else
                        {
                            pictureBox2.Image = Properties.Resources.vip灰;
                        }
                        // name1 becomes the key that LoadingPic reads back from lbyonghu. The
                        // picture thread therefore starts only after EndInvoke confirms this
                        // delegate has run.
                        lbyonghu.Text = name1;
                        lbjinbi.Text = jinbi;
                        lbzan.Text = zan;
                        lbshenjia.Text = shenjia;
                        lbxingbie.Text = xingbie;
                    }));
                    // The avatar query runs on a further thread; returning here ends the polling
                    // thread.
                    new Thread(LoadingPic).Start();
                    return;
                }
            }
        }

        /// <summary>
        /// Starts the fill as a background thread, so it does not keep the process alive if the
        /// page closes while log.Name1 is still empty.
        /// </summary>
        private void frmgrzx_Load(object sender, EventArgs e)
        {

            this.BackgroundImage = ResPicImage.PicImage1.个人中心;
            new Thread(chushihua) {
                Name = "csh",
                IsBackground = true
            }.Start();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // Shows the hover image of the close box; MouseLeave clears it, so the box is drawn
            // only while the pointer is over it.
            pictureBox1.Image = ResPicImage.PicImage1.关闭按;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both of these links pass the same address to Help.ShowHelp.
            Help.ShowHelp(this, @"http://www.industry-portal.example/denglu.aspx");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, @"http://www.industry-portal.example/denglu.aspx");
        }

        /// <summary>
        /// Reads the whole file at YHImageStr and stores it in the YImage column of the denglu rows
        /// whose name1 equals YHName. An empty path does nothing: no query runs and no reload
        /// starts.
        /// </summary>
        public void UpdateYImage(string YHName, string YHImageStr)
        {
            byte[] buffer = new byte[0];
            string cmdText = "update denglu set YImage= @YImage1 where name1=@name1";
            if (YHImageStr != "")
            {
                // FileShare.ReadWrite lets the file open even while another handle has it open for
                // writing.
                FileStream stream = new FileStream(YHImageStr, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                buffer = new byte[stream.Length];
                // Reads the full length in one call. When called from the upload link, the file
                // was checked earlier to be under 202400 bytes, so the int cast holds it.
                stream.Read(buffer, 0, (int) stream.Length);
                stream.Close();
                using (SqlConnection connection = ca.Msqlcon())
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(cmdText, connection))
                    {
                        command.Parameters.Add("@YImage1", SqlDbType.Binary).Value = buffer;
                        // A null name is sent as DBNull.
                        command.Parameters.AddWithValue("@name1", (object) YHName ?? DBNull.Value);
                        command.ExecuteNonQuery();
                        // The old avatar is cleared so it is not shown while LoadingPic reads the
                        // new bytes back from the database.
                        pictureBox3.Image = null;
                        MessageBox.Show("上传成功！");
                    }
                }
                new Thread(LoadingPic).Start();
            }
        }

        /// <summary>
        /// Uses the name in lbyonghu as the lookup key and stores the returned box back into
        /// pictureBox3; PB returns the same box it was given.
        /// </summary>
        private void LoadingPic()
        {
            pictureBox3 = PB(pictureBox3, lbyonghu.Text.Trim());
        }

        /// <summary>
        /// Fetches the avatar bytes for YHName and, if there are any, queues the decode onto the
        /// box's UI thread. Zero bytes leave the box as it was. The stream stays open because
        /// Image.FromStream needs it for as long as the image lives.
        /// </summary>
        public PictureBox PB(PictureBox PB, string YHName)
        {
            MemoryStream stream = new MemoryStream(byteImages1(YHName));
            if (stream.Length > 0L)
            {
                // The worker thread that called PB queues the control writes to the UI thread. If
                // the page was closed meanwhile, its handle is gone and there is nothing to show.
                try
                {
                    PB.BeginInvoke((MethodInvoker) delegate
                    {
                        PB.Image = Image.FromStream(stream, true);
                        PB.Visible = true;
                    });
                }
                catch (InvalidOperationException)
                {
                }
            }
            return PB;
        }

        /// <summary>
        /// Only row 0 is read. A DBNull column turns into an empty string through ToString, so it
        /// yields the empty array; otherwise the stored bytes are returned.
        /// </summary>
        public byte[] byteImages1(string YHName)
        {
            byte[] buffer = new byte[0];
            DataSet set = DSYImage(YHName, "");
            if (set.Tables[0].Rows[0]["YImage"].ToString() == "")
            {
                return buffer;
            }
            return (byte[]) set.Tables[0].Rows[0]["YImage"];
        }

        /// <summary>
        /// Fills a DataSet with the YImage of each denglu row whose name1 equals YHName.
        /// </summary>
        public DataSet DSYImage(string YHName, string ImageStr)
        {
            string selectCommandText = "select YImage from denglu where name1=@Title1";
            using (SqlConnection connection = ca.Msqlcon())
            {
                SqlCommand command = new SqlCommand(selectCommandText, connection);
                // The VarChar size equals the name's length, e.g. 5 for a five-character name, so
                // the whole name is sent.
                command.Parameters.Add("@Title1", SqlDbType.VarChar, YHName.Length).Value = YHName;
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                connection.Open();
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                adapter.Dispose();
                command.Dispose();
                // Returning inside the using block still disposes the connection. The DataSet
                // stays usable because it holds its rows in memory.
                return dataSet;
            }
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Disabling first stops a second click from starting another upload of the same
                // file.
                linkLabel4.Enabled = false;
                // ImageLocation is null until a file has been picked. The null dereference lands
                // in the catch, which tells the user to click the avatar first; any other error
                // is shown as an upload failure. The link stays disabled until pictureBox3_Click
                // accepts a new file.
                UpdateYImage(lbyonghu.Text.Trim(), pictureBox3.ImageLocation.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(pictureBox3.ImageLocation == null ? "请点击头像选择图片，在上传！" : "上传失败！" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// Picks a BMP, JPG or PNG file. A small enough file is previewed and enables the upload
        /// link. A larger one only shows a message and keeps any earlier choice.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "打开";
            dialog.Filter = "图像文件 (*.BMP;*.JPG;*.PNG)|*.BMP;*.JPG;*.PNG";
            if (DialogResult.OK == dialog.ShowDialog())
            {
                // The bound is in bytes: a 150,000-byte file passes, and a 210,000-byte one is
                // refused.
                if (new FileInfo(dialog.FileName).Length < 202400L)
                {
                    // ImageLocation serves both as the preview and as the path the upload link
                    // later reads.
                    pictureBox3.ImageLocation = dialog.FileName;
                    linkLabel4.Enabled = true;
                }
                else
                {
                    MessageBox.Show("图片过大！请上传小于200KB的图片");
                }
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the other page modally; this page closes only after that dialog returns.
            new frmwdwz().ShowDialog();
            Close();
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new Frmwtw().ShowDialog();
            Close();
        }

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike the two links above, this one leaves the profile page open after its dialog
            // closes.
            new frmxxxg().ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All profile labels, links and the two smaller picture boxes sit in groupBox1, while the
        /// close box sits at the form's top right. TransparencyKey makes Control-coloured areas of
        /// the form see-through.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.lbyonghu = new Label();
            this.lbjinbi = new Label();
            this.lbzan = new Label();
            this.lbshenjia = new Label();
            this.label6 = new Label();
            this.lbxingbie = new Label();
            this.linkLabel2 = new LinkLabel();
            this.linkLabel3 = new LinkLabel();
            this.linkLabel4 = new LinkLabel();
            this.label7 = new Label();
            this.lbjingyan = new Label();
            this.label8 = new Label();
            this.linkLabel5 = new LinkLabel();
            this.groupBox1 = new GroupBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.linkLabel6 = new LinkLabel();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox3).BeginInit();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(16, 133);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "用户名：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(16, 165);
            this.label2.Name = "label2";
            this.label2.Size = new Size(76, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "VIP等级：";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(16, 228);
            this.label3.Name = "label3";
            this.label3.Size = new Size(52, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "金币：";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(16, 261);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "获赞：";
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(16, 292);
            this.label5.Name = "label5";
            this.label5.Size = new Size(52, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "身价：";
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.LinkColor = Color.Red;
            this.linkLabel1.Location = new Point(163, 167);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(47, 12);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "购买VIP";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.lbyonghu.AutoSize = true;
            this.lbyonghu.BackColor = Color.Transparent;
            this.lbyonghu.ForeColor = Color.Yellow;
            this.lbyonghu.Location = new Point(82, 133);
            this.lbyonghu.Name = "lbyonghu";
            this.lbyonghu.Size = new Size(41, 12);
            this.lbyonghu.TabIndex = 5;
            this.lbyonghu.Text = "label7";
            this.lbjinbi.AutoSize = true;
            this.lbjinbi.BackColor = Color.Transparent;
            this.lbjinbi.ForeColor = Color.Yellow;
            this.lbjinbi.Location = new Point(82, 230);
            this.lbjinbi.Name = "lbjinbi";
            this.lbjinbi.Size = new Size(41, 12);
            this.lbjinbi.TabIndex = 6;
            this.lbjinbi.Text = "label7";
            this.lbzan.AutoSize = true;
            this.lbzan.BackColor = Color.Transparent;
            this.lbzan.ForeColor = Color.Lime;
            this.lbzan.Location = new Point(82, 263);
            this.lbzan.Name = "lbzan";
            this.lbzan.Size = new Size(41, 12);
            this.lbzan.TabIndex = 6;
            this.lbzan.Text = "label7";
            this.lbshenjia.AutoSize = true;
            this.lbshenjia.BackColor = Color.Transparent;
            this.lbshenjia.ForeColor = Color.Lime;
            this.lbshenjia.Location = new Point(82, 294);
            this.lbshenjia.Name = "lbshenjia";
            this.lbshenjia.Size = new Size(41, 12);
            this.lbshenjia.TabIndex = 6;
            this.lbshenjia.Text = "label7";
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(16, 326);
            this.label6.Name = "label6";
            this.label6.Size = new Size(52, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "性别：";
            this.lbxingbie.AutoSize = true;
            this.lbxingbie.BackColor = Color.Transparent;
            this.lbxingbie.ForeColor = Color.Lime;
            this.lbxingbie.Location = new Point(82, 328);
            this.lbxingbie.Name = "lbxingbie";
            this.lbxingbie.Size = new Size(41, 12);
            this.lbxingbie.TabIndex = 6;
            this.lbxingbie.Text = "label7";
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = Color.Transparent;
            this.linkLabel2.LinkColor = Color.Red;
            this.linkLabel2.Location = new Point(17, 108);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new Size(77, 12);
            this.linkLabel2.TabIndex = 7;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "修改个人资料";
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.BackColor = Color.Transparent;
            this.linkLabel3.ForeColor = SystemColors.Control;
            this.linkLabel3.LinkColor = Color.White;
            this.linkLabel3.Location = new Point(17, 376);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new Size(53, 12);
            this.linkLabel3.TabIndex = 8;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "我的文章";
            this.linkLabel3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.BackColor = Color.Transparent;
            this.linkLabel4.LinkColor = Color.White;
            this.linkLabel4.Location = new Point(98, 55);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new Size(53, 12);
            this.linkLabel4.TabIndex = 10;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "上传头像";
            this.linkLabel4.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(16, 197);
            this.label7.Name = "label7";
            this.label7.Size = new Size(91, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "VIP经验值：";
            this.lbjingyan.AutoSize = true;
            this.lbjingyan.BackColor = Color.Transparent;
            this.lbjingyan.ForeColor = Color.Red;
            this.lbjingyan.Location = new Point(98, 199);
            this.lbjingyan.Name = "lbjingyan";
            this.lbjingyan.Size = new Size(41, 12);
            this.lbjingyan.TabIndex = 11;
            this.lbjingyan.Text = "label8";
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(17, 17);
            this.label8.Name = "label8";
            this.label8.Size = new Size(191, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "更换头像先点击头像,然后点击上传";
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.BackColor = Color.Transparent;
            this.linkLabel5.ForeColor = SystemColors.Control;
            this.linkLabel5.LinkColor = Color.White;
            this.linkLabel5.Location = new Point(130, 376);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new Size(53, 12);
            this.linkLabel5.TabIndex = 8;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "我的问题";
            this.linkLabel5.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.linkLabel5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbjingyan);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.linkLabel4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.linkLabel6);
            this.groupBox1.Controls.Add(this.linkLabel3);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.linkLabel2);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.lbxingbie);
            this.groupBox1.Controls.Add(this.lbyonghu);
            this.groupBox1.Controls.Add(this.lbshenjia);
            this.groupBox1.Controls.Add(this.lbjinbi);
            this.groupBox1.Controls.Add(this.lbzan);
            this.groupBox1.Location = new Point(3, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(215, 462);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.pictureBox3.BackColor = Color.White;
            this.pictureBox3.Cursor = Cursors.Hand;
            this.pictureBox3.Location = new Point(19, 35);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(73, 69);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Location = new Point(93, 164);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(30, 15);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Location = new Point(711, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(38, 28);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.BackColor = Color.Transparent;
            this.linkLabel6.ForeColor = SystemColors.Control;
            this.linkLabel6.LinkColor = Color.White;
            this.linkLabel6.Location = new Point(17, 412);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new Size(53, 12);
            this.linkLabel6.TabIndex = 8;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "发布修改";
            this.linkLabel6.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(754, 459);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmgrzx";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmgrzx";
            this.TransparencyKey = SystemColors.Control;
            this.Load += new EventHandler(this.frmgrzx_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.pictureBox3).EndInit();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
