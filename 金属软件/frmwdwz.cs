/*
 * Lists, on load, the titles of the logged-in user's articles from wenzhang in id order. Its
 * static ChaXun is the query helper used by this form and the other dialogs.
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
    /// 我的文章：列出登录用户所写文章的标题。
    /// </summary>
    public class frmwdwz : Form
    {
        private ListBox listBox1;

        private IContainer components = null;

        /// <summary>
        /// Read only for Name1, which is "" before login.
        /// </summary>
        private frmlog log = new frmlog();

        public frmwdwz()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 按用户名查询，cmdText 中用户名的参数写作 @name1。三个对话框都经由这里读数据。
        /// </summary>
        internal static DataTable ChaXun(string cmdText, string name1)
        {
            // Each call opens a new connection; Fill opens and closes it, and it is disposed
            // afterward.
            SqlConnection connection = new wtlbs.Class1().Msqlcon();
            SqlCommand command = new SqlCommand(cmdText, connection);
            // Binds the user name to @name1; any query passed in must use exactly that parameter
            // name.
            command.Parameters.AddWithValue("@name1", name1);
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            DataTable table = new DataTable();
            adapter.Fill(table);
            adapter.Dispose();
            command.Dispose();
            connection.Dispose();
            // Returns an empty table when the user has no rows.
            return table;
        }

        private void frmwdwz_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in ChaXun("select biaoti from wenzhang where name1=@name1 order by id", log.Name1).Rows)
            {
                listBox1.Items.Add(row["biaoti"].ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.SuspendLayout();
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.listBox1.Name = "listBox1";
            this.listBox1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 300);
            this.Controls.Add(this.listBox1);
            this.Name = "frmwdwz";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "我的文章";
            this.Load += new EventHandler(this.frmwdwz_Load);
            this.ResumeLayout(false);
        }
    }
}
