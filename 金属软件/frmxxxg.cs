/*
 * Edit form. On load it reads the id, title and text of the user's articles into a DataTable and
 * lists the titles in the same order, so list index i is table row i. Selecting a title shows its
 * text. Publishing updates that article by id and copies the text into the cached row, so
 * selecting it again shows the new text without another query.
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
    /// 发布修改：列出登录用户的文章，选中一篇后在文本框中修改内容，点击发布写回 wenzhang。
    /// </summary>
    public class frmxxxg : Form
    {
        private ListBox listBox1;
        private TextBox textBox1;
        private Button button1;

        /// <summary>
        /// Row i matches list item i only while the list is filled solely from this table and kept
        /// in its order.
        /// </summary>
        private DataTable wenzhang;

        private wtlbs.Class1 ca = new wtlbs.Class1();

        private IContainer components = null;

        private frmlog log = new frmlog();

        public frmxxxg()
        {
            this.InitializeComponent();
        }

        private void frmxxxg_Load(object sender, EventArgs e)
        {
            wenzhang = frmwdwz.ChaXun("select id, biaoti, neirong from wenzhang where name1=@name1 order by id", log.Name1);
            foreach (DataRow row in wenzhang.Rows)
            {
                listBox1.Items.Add(row["biaoti"].ToString());
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the text box is then left as it
            // is.
            if (listBox1.SelectedIndex >= 0)
            {
                textBox1.Text = wenzhang.Rows[listBox1.SelectedIndex]["neirong"].ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Without a selection it only warns and writes nothing.
            if (listBox1.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择要修改的文章！", "提示");
                return;
            }
            DataRow row = wenzhang.Rows[listBox1.SelectedIndex];
            using (SqlConnection connection = ca.Msqlcon())
            {
                // ExecuteNonQuery needs an open connection, unlike Fill.
                connection.Open();
                SqlCommand command = new SqlCommand("update wenzhang set neirong=@neirong where id=@id", connection);
                command.Parameters.AddWithValue("@neirong", textBox1.Text);
                // Updates by id, so only that one article changes even if several titles are the
                // same.
                command.Parameters.AddWithValue("@id", row["id"]);
                command.ExecuteNonQuery();
                command.Dispose();
            }
            // Runs only after the database write succeeded; if the update throws, the cached row
            // and the success message are skipped.
            row["neirong"] = textBox1.Text;
            MessageBox.Show("发布成功！", "提示");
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
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            this.listBox1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.listBox1.Location = new Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(180, 300);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            this.textBox1.Location = new Point(204, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(330, 262);
            this.textBox1.TabIndex = 1;
            this.button1.Location = new Point(444, 284);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "发布";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(546, 324);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "frmxxxg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "发布修改";
            this.Load += new EventHandler(this.frmxxxg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
