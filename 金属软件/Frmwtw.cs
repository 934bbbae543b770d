/*
 * Lists, on load, the titles of the logged-in user's questions from wenti in id order, using
 * frmwdwz.ChaXun for the query.
 */
namespace 金属软件
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 我的问题：列出登录用户所提问题的标题。
    /// </summary>
    public class Frmwtw : Form
    {
        private ListBox listBox1;

        private IContainer components = null;

        /// <summary>
        /// Created only to read the shared login values; before any login Name1 is "", so the query
        /// searches for an empty name1.
        /// </summary>
        private frmlog log = new frmlog();

        public Frmwtw()
        {
            this.InitializeComponent();
        }

        private void Frmwtw_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in frmwdwz.ChaXun("select biaoti from wenti where name1=@name1 order by id", log.Name1).Rows)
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
            this.Name = "Frmwtw";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "我的问题";
            this.Load += new EventHandler(this.Frmwtw_Load);
            this.ResumeLayout(false);
        }
    }
}
