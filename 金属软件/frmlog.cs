/*
 * Login form. A click checks that both fields are filled, then queries denglu with parameters. On
 * a match it copies the row into static strings and sets DialogResult to OK. Because the fields
 * are static, every frmlog instance shows the last successful login, including the ones other
 * forms create only to read it. A failed attempt shows a message and changes nothing.
 */
namespace 金属软件
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 登录窗体：按用户名和密码在 denglu 中查找用户。登录成功后，该行的数据以文本保存，
    /// 每个 frmlog 都读到同一份；登录之前都是 ""。
    /// </summary>
    public class frmlog : Form
    {
        /// <summary>
        /// Shared by all instances and "" until the first successful login.
        /// </summary>
        private static string sName1 = "";
        private static string sjinbi = "";
        private static string sshenjia = "";
        private static string svip = "";
        private static string szan1 = "";
        private static string sxingbie = "";
        private static string sVIPjy = "";

        private Label label1;
        private Label label2;
        private TextBox txtyonghu;
        private TextBox txtmima;
        private Button btndenglu;

        private wtlbs.Class1 ca = new wtlbs.Class1();

        private IContainer components = null;

        public frmlog()
        {
            this.InitializeComponent();
        }

        public string Name1 { get { return sName1; } }

        public string jinbi { get { return sjinbi; } }

        public string shenjia { get { return sshenjia; } }

        public string vip { get { return svip; } }

        public string zan1 { get { return szan1; } }

        public string xingbie { get { return sxingbie; } }

        public string VIPjy { get { return sVIPjy; } }

        private void btndenglu_Click(object sender, EventArgs e)
        {
            // The user name is trimmed but the password is used exactly as typed.
            string name1 = txtyonghu.Text.Trim();
            // A name made only of spaces counts as missing.
            if (name1 == "" || txtmima.Text == "")
            {
                MessageBox.Show("请输入用户名和密码！", "提示");
                return;
            }
            string cmdText = "select name1, jinbi, shenjia, vip, zan1, xingbie, VIPjy from denglu where name1=@name1 and mima=@mima";
            SqlConnection connection = ca.Msqlcon();
            SqlCommand command = new SqlCommand(cmdText, connection);
            command.Parameters.AddWithValue("@name1", name1);
            command.Parameters.AddWithValue("@mima", txtmima.Text);
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            DataTable table = new DataTable();
            // Fill opens the closed connection itself and closes it again.
            adapter.Fill(table);
            adapter.Dispose();
            command.Dispose();
            connection.Dispose();
            // No row means a wrong name or password; the saved values stay as they were.
            if (table.Rows.Count == 0)
            {
                MessageBox.Show("用户名或密码错误！", "提示");
                return;
            }
            // If several rows match, only the first is used.
            DataRow row = table.Rows[0];
            sjinbi = row["jinbi"].ToString();
            sshenjia = row["shenjia"].ToString();
            svip = row["vip"].ToString();
            szan1 = row["zan1"].ToString();
            sxingbie = row["xingbie"].ToString();
            // A NULL column becomes "" through DBNull's ToString.
            sVIPjy = row["VIPjy"].ToString();
            // frmgrzx 一看到 Name1 不为空就读其余各项，所以 Name1 最后保存。
            sName1 = row["name1"].ToString();
            // For a form shown with ShowDialog, this closes it and returns OK to Program.Main.
            this.DialogResult = DialogResult.OK;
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
        /// AcceptButton makes Enter trigger the same login click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtyonghu = new TextBox();
            this.txtmima = new TextBox();
            this.btndenglu = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(60, 93);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte) (134)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(60, 133);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "密码：";
            this.txtyonghu.Location = new Point(135, 90);
            this.txtyonghu.Name = "txtyonghu";
            this.txtyonghu.Size = new Size(160, 21);
            this.txtyonghu.TabIndex = 1;
            this.txtmima.Location = new Point(135, 130);
            this.txtmima.Name = "txtmima";
            this.txtmima.PasswordChar = '*';
            this.txtmima.Size = new Size(160, 21);
            this.txtmima.TabIndex = 3;
            this.btndenglu.Location = new Point(135, 175);
            this.btndenglu.Name = "btndenglu";
            this.btndenglu.Size = new Size(90, 28);
            this.btndenglu.TabIndex = 4;
            this.btndenglu.Text = "登录";
            this.btndenglu.UseVisualStyleBackColor = true;
            this.btndenglu.Click += new EventHandler(this.btndenglu_Click);
            this.AcceptButton = this.btndenglu;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.denglujiem;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(360, 260);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtyonghu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtmima);
            this.Controls.Add(this.btndenglu);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmlog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
