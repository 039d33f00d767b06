/*
 * Lets the user edit the fd_colconfig table, whose rows hold a column's name, width and
 * visibility, in a grid bound to a DataTable. Loading selects all rows ordered by id. Saving
 * commits the pending grid edit, issues one UPDATE per grid row built from the grid cells, shows a
 * confirmation, and reloads the table so the grid shows the stored values.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
#endregion

namespace BillSystem
{
    public class frmsetList : Form
    {
        private readonly solsator_DealDB myDB = new solsator_DealDB();
        private DataTable myTable;
        private IContainer components;
        internal DataGridViewX gcmcview;
        internal DevComponents.DotNetBar.Bar Bar2;
        internal DevComponents.DotNetBar.ButtonItem toolsubedit;
        internal DevComponents.DotNetBar.ButtonItem toolsubexit;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn lid;
        private DataGridViewTextBoxColumn lname;
        private DataGridViewTextBoxColumn lwidth;
        private DataGridViewCheckBoxColumn isview;

        public frmsetList()
        {
            InitializeComponent();
        }

        private void toolsubexit_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void toolsubedit_Click(object sender, EventArgs e)
        {
            // The toolbar takes no focus, so a cell still being edited is committed first.
            gcmcview.EndEdit();
            // Cells are read by position, matching the AddRange order id, lid, lname, lwidth,
            // isview; lid is never written back. An empty or non-numeric cell makes Parse or
            // ToString throw, which ends the loop with the earlier rows already updated.
            for (int i = 0; i < gcmcview.RowCount; i++)
            {
                int _id = int.Parse(gcmcview[0, i].Value.ToString());
                // Quotes are doubled for the SQL string literal; for example, it's becomes it''s.
                string _lname = gcmcview[2, i].Value.ToString().Replace("'", "''");
                int _lwidth = int.Parse(gcmcview[3, i].Value.ToString());
                // The bool is concatenated into the statement as True or False.
                bool _isview = bool.Parse(gcmcview[4, i].Value.ToString());
                string _sql = "update fd_colconfig set lname='" + _lname + "',lwidth=" + _lwidth + ",isview=" + _isview +
                              " where id=" + _id + "";
                myDB.UpdateObject(_sql);
            }
            MessageBox.Show("更新成功！", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            List_Load();
        }

        private void frmsetList_Load(object sender, EventArgs e)
        {
            List_Load();
        }

        private void List_Load()
        {
            string _sql = "select * from fd_colconfig order by id asc";
            myTable = myDB.GetTab(_sql);
            // Columns bind by DataPropertyName, so the selected table must supply columns named
            // id, lid, lname, lwidth and isview.
            gcmcview.DataSource = myTable;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///     清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     设计器支持所需的方法 - 不要使用代码编辑器修改
        ///     此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (frmsetList));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            gcmcview = new DataGridViewX();
            Bar2 = new DevComponents.DotNetBar.Bar();
            toolsubedit = new DevComponents.DotNetBar.ButtonItem();
            toolsubexit = new DevComponents.DotNetBar.ButtonItem();
            id = new DataGridViewTextBoxColumn();
            lid = new DataGridViewTextBoxColumn();
            lname = new DataGridViewTextBoxColumn();
            lwidth = new DataGridViewTextBoxColumn();
            isview = new DataGridViewCheckBoxColumn();
            ((ISupportInitialize) (gcmcview)).BeginInit();
            ((ISupportInitialize) (Bar2)).BeginInit();
            SuspendLayout();
            // 
            // gcmcview
            // 
            gcmcview.AllowUserToAddRows = false;
            gcmcview.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Info;
            gcmcview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            gcmcview.BackgroundColor = Color.White;
            gcmcview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gcmcview.Columns.AddRange(new DataGridViewColumn[]
            {id, lid, lname, lwidth, isview});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) (134));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            gcmcview.DefaultCellStyle = dataGridViewCellStyle2;
            gcmcview.Dock = DockStyle.Fill;
            gcmcview.GridColor = Color.FromArgb(208, 215, 229);
            gcmcview.Location = new Point(0, 33);
            gcmcview.MultiSelect = false;
            gcmcview.Name = "gcmcview";
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Info;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            gcmcview.RowsDefaultCellStyle = dataGridViewCellStyle3;
            gcmcview.RowTemplate.Height = 23;
            gcmcview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gcmcview.Size = new Size(481, 229);
            gcmcview.TabIndex = 22;
            // 
            // Bar2
            // 
            Bar2.Dock = DockStyle.Top;
            Bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
            {toolsubedit, toolsubexit});
            Bar2.Location = new Point(0, 0);
            Bar2.Name = "Bar2";
            Bar2.Size = new Size(481, 33);
            Bar2.Stretch = true;
            Bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            Bar2.TabIndex = 21;
            Bar2.TabStop = false;
            Bar2.Text = "Bar2";
            // 
            // toolsubedit
            // 
            toolsubedit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            toolsubedit.Icon = ((Icon) (resources.GetObject("toolsubedit.Icon")));
            toolsubedit.ImagePaddingHorizontal = 8;
            toolsubedit.Name = "toolsubedit";
            toolsubedit.Text = "保存";
            toolsubedit.Click += toolsubedit_Click;
            // 
            // toolsubexit
            // 
            toolsubexit.BeginGroup = true;
            toolsubexit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            toolsubexit.Icon = ((Icon) (resources.GetObject("toolsubexit.Icon")));
            toolsubexit.ImagePaddingHorizontal = 8;
            toolsubexit.Name = "toolsubexit";
            toolsubexit.Text = "退出";
            toolsubexit.Click += toolsubexit_Click;
            // 
            // id
            // 
            id.DataPropertyName = "id";
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "0";
            id.DefaultCellStyle = dataGridViewCellStyle4;
            id.HeaderText = "id";
            id.Name = "id";
            id.Visible = false;
            // 
            // lid
            // 
            lid.DataPropertyName = "lid";
            lid.HeaderText = "lid";
            lid.Name = "lid";
            lid.Visible = false;
            // 
            // lname
            // 
            lname.DataPropertyName = "lname";
            lname.HeaderText = "列名称";
            lname.Name = "lname";
            lname.Width = 180;
            // 
            // lwidth
            // 
            lwidth.DataPropertyName = "lwidth";
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            lwidth.DefaultCellStyle = dataGridViewCellStyle5;
            lwidth.HeaderText = "宽度";
            lwidth.Name = "lwidth";
            // 
            // isview
            // 
            isview.DataPropertyName = "isview";
            isview.HeaderText = "显示";
            isview.Name = "isview";
            isview.Resizable = DataGridViewTriState.True;
            isview.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // frmsetList
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(481, 262);
            Controls.Add(gcmcview);
            Controls.Add(Bar2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmsetList";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "数据列配置";
            Load += frmsetList_Load;
            ((ISupportInitialize) (gcmcview)).EndInit();
            ((ISupportInitialize) (Bar2)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
