using System;
using System.Drawing;
using System.Windows.Forms;

namespace BillSystem
{
	public partial class FrmMain : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::BillSystem.FrmMain));
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
			this.statusStrip = new global::System.Windows.Forms.StatusStrip();
			this.Toolcopyright = new global::System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
			this.toolserviceTel = new global::System.Windows.Forms.ToolStripStatusLabel();
			this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
			this.saveFileDialog1 = new global::System.Windows.Forms.SaveFileDialog();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.gcmcview = new global::DevComponents.DotNetBar.Controls.DataGridViewX();
			this.id = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.addtime = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pjhm = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pjje = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cprqc = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cprzh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cprkhh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cprhh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.skrqc = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.skrzh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.skrkhh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.skrhh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cdhmc = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cdhhh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cdhzh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cpr = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dqr = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Bar2 = new global::DevComponents.DotNetBar.Bar();
			this.systools = new global::DevComponents.DotNetBar.ButtonItem();
			this.btnconfig = new global::DevComponents.DotNetBar.ButtonItem();
			this.subbtncolset = new global::DevComponents.DotNetBar.ButtonItem();
			this.usertool = new global::DevComponents.DotNetBar.ButtonItem();
			this.buttonItem1 = new global::DevComponents.DotNetBar.ButtonItem();
			this.exittool = new global::DevComponents.DotNetBar.ButtonItem();
			this.toolsubadd = new global::DevComponents.DotNetBar.ButtonItem();
			this.toolsubdelete = new global::DevComponents.DotNetBar.ButtonItem();
			this.toolsubbsj = new global::DevComponents.DotNetBar.ButtonItem();
			this.toolsubfind = new global::DevComponents.DotNetBar.ButtonItem();
			this.LabelItem6 = new global::DevComponents.DotNetBar.LabelItem();
			this.Toolsubfirst = new global::DevComponents.DotNetBar.ButtonItem();
			this.toolsubpre = new global::DevComponents.DotNetBar.ButtonItem();
			this.LabelItem7 = new global::DevComponents.DotNetBar.LabelItem();
			this.Toolpagenum = new global::DevComponents.DotNetBar.ComboBoxItem();
			this.Toolpagetol = new global::DevComponents.DotNetBar.LabelItem();
			this.toolsubnext = new global::DevComponents.DotNetBar.ButtonItem();
			this.toolsubend = new global::DevComponents.DotNetBar.ButtonItem();
			this.Toolreg = new global::DevComponents.DotNetBar.LabelItem();
			this.ExpandableSplitter1 = new global::DevComponents.DotNetBar.ExpandableSplitter();
			this.TabControl1 = new global::DevComponents.DotNetBar.TabControl();
			this.TabControlPanel1 = new global::DevComponents.DotNetBar.TabControlPanel();
			this.DataGridViewX1 = new global::DevComponents.DotNetBar.Controls.DataGridViewX();
			this.deid = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.subpjhm = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xh = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsr = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bbsr = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bz = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsrq = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tt = new global::DevComponents.DotNetBar.TabItem(this.components);
			this.statusStrip.SuspendLayout();
			this.panel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.gcmcview).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Bar2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.TabControl1).BeginInit();
			this.TabControl1.SuspendLayout();
			this.TabControlPanel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.DataGridViewX1).BeginInit();
			base.SuspendLayout();
			this.statusStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.Toolcopyright,
				this.toolStripStatusLabel1,
				this.toolserviceTel
			});
			this.statusStrip.Location = new global::System.Drawing.Point(0, 770);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new global::System.Drawing.Size(1481, 22);
			this.statusStrip.TabIndex = 2;
			this.statusStrip.Text = "StatusStrip";
			this.Toolcopyright.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Toolcopyright.LinkColor = global::System.Drawing.Color.Black;
			this.Toolcopyright.Name = "Toolcopyright";
			this.Toolcopyright.Size = new global::System.Drawing.Size(272, 17);
			this.Toolcopyright.Text = "版权所有©：示例公司";
			this.Toolcopyright.VisitedLinkColor = global::System.Drawing.Color.Black;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(0, 17);
			this.toolserviceTel.Name = "toolserviceTel";
			this.toolserviceTel.Size = new global::System.Drawing.Size(181, 17);
			this.toolserviceTel.Text = "票据求助热线：000-00000000";
			this.saveFileDialog1.DefaultExt = "xls";
			this.saveFileDialog1.Filter = "导出Excel(*.xls)|*.xls";
			this.panel1.Controls.Add(this.gcmcview);
			this.panel1.Controls.Add(this.Bar2);
			this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new global::System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(1481, 467);
			this.panel1.TabIndex = 21;
			this.gcmcview.AllowUserToAddRows = false;
			this.gcmcview.AllowUserToDeleteRows = false;
			this.gcmcview.AllowUserToOrderColumns = true;
			dataGridViewCellStyle.BackColor = global::System.Drawing.SystemColors.Info;
			this.gcmcview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.gcmcview.BackgroundColor = global::System.Drawing.SystemColors.ButtonFace;
			this.gcmcview.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gcmcview.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.id,
				this.addtime,
				this.pjhm,
				this.pjje,
				this.cprqc,
				this.cprzh,
				this.cprkhh,
				this.cprhh,
				this.skrqc,
				this.skrzh,
				this.skrkhh,
				this.skrhh,
				this.cdhmc,
				this.cdhhh,
				this.cdhzh,
				this.cpr,
				this.dqr
			});
			dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle2.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.gcmcview.DefaultCellStyle = dataGridViewCellStyle2;
			this.gcmcview.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.gcmcview.GridColor = global::System.Drawing.Color.FromArgb(208, 215, 229);
			this.gcmcview.Location = new global::System.Drawing.Point(0, 33);
			this.gcmcview.MultiSelect = false;
			this.gcmcview.Name = "gcmcview";
			this.gcmcview.ReadOnly = true;
			dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Info;
			dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.gcmcview.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.gcmcview.RowTemplate.Height = 23;
			this.gcmcview.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gcmcview.Size = new global::System.Drawing.Size(1481, 434);
			this.gcmcview.TabIndex = 14;
			this.gcmcview.SelectionChanged += new global::System.EventHandler(this.gcmcview_SelectionChanged);
			this.id.DataPropertyName = "id";
			this.id.HeaderText = "id";
			this.id.Name = "id";
			this.id.ReadOnly = true;
			this.id.Visible = false;
			this.addtime.HeaderText = "addtime";
			this.addtime.Name = "addtime";
			this.addtime.ReadOnly = true;
			this.addtime.Visible = false;
			this.addtime.Width = 5;
			this.pjhm.DataPropertyName = "pjhm";
			this.pjhm.HeaderText = "票据号码";
			this.pjhm.Name = "pjhm";
			this.pjhm.ReadOnly = true;
			this.pjje.DataPropertyName = "pjje";
			dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.pjje.DefaultCellStyle = dataGridViewCellStyle4;
			this.pjje.HeaderText = "票据金额";
			this.pjje.Name = "pjje";
			this.pjje.ReadOnly = true;
			this.pjje.Width = 80;
			this.cprqc.DataPropertyName = "cprqc";
			this.cprqc.HeaderText = "出票人全称";
			this.cprqc.Name = "cprqc";
			this.cprqc.ReadOnly = true;
			this.cprqc.Width = 120;
			this.cprzh.DataPropertyName = "cprzh";
			this.cprzh.HeaderText = "出票人账号";
			this.cprzh.Name = "cprzh";
			this.cprzh.ReadOnly = true;
			this.cprkhh.DataPropertyName = "cprkhh";
			this.cprkhh.HeaderText = "出票人开户行";
			this.cprkhh.Name = "cprkhh";
			this.cprkhh.ReadOnly = true;
			this.cprkhh.Width = 120;
			this.cprhh.DataPropertyName = "cprhh";
			this.cprhh.HeaderText = "出票人行号";
			this.cprhh.Name = "cprhh";
			this.cprhh.ReadOnly = true;
			this.skrqc.DataPropertyName = "skrqc";
			this.skrqc.HeaderText = "收款人全称";
			this.skrqc.Name = "skrqc";
			this.skrqc.ReadOnly = true;
			this.skrqc.Width = 120;
			this.skrzh.DataPropertyName = "skrzh";
			this.skrzh.HeaderText = "收款人账号";
			this.skrzh.Name = "skrzh";
			this.skrzh.ReadOnly = true;
			this.skrkhh.DataPropertyName = "skrkhh";
			this.skrkhh.HeaderText = "收款人开户行";
			this.skrkhh.Name = "skrkhh";
			this.skrkhh.ReadOnly = true;
			this.skrkhh.Width = 120;
			this.skrhh.DataPropertyName = "skrhh";
			this.skrhh.HeaderText = "收款人行号";
			this.skrhh.Name = "skrhh";
			this.skrhh.ReadOnly = true;
			this.cdhmc.DataPropertyName = "cdhmc";
			this.cdhmc.HeaderText = "承兑行名称";
			this.cdhmc.Name = "cdhmc";
			this.cdhmc.ReadOnly = true;
			this.cdhmc.Width = 120;
			this.cdhhh.DataPropertyName = "cdhhh";
			this.cdhhh.HeaderText = "承兑行行号";
			this.cdhhh.Name = "cdhhh";
			this.cdhhh.ReadOnly = true;
			this.cdhzh.DataPropertyName = "cdhzh";
			this.cdhzh.HeaderText = "承兑行账号";
			this.cdhzh.Name = "cdhzh";
			this.cdhzh.ReadOnly = true;
			this.cpr.DataPropertyName = "cpr";
			dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "d";
			dataGridViewCellStyle5.NullValue = null;
			this.cpr.DefaultCellStyle = dataGridViewCellStyle5;
			this.cpr.HeaderText = "出票日";
			this.cpr.Name = "cpr";
			this.cpr.ReadOnly = true;
			this.cpr.Width = 80;
			this.dqr.DataPropertyName = "dqr";
			dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "d";
			dataGridViewCellStyle6.NullValue = null;
			this.dqr.DefaultCellStyle = dataGridViewCellStyle6;
			this.dqr.HeaderText = "到期日";
			this.dqr.Name = "dqr";
			this.dqr.ReadOnly = true;
			this.dqr.Width = 80;
			this.Bar2.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.Bar2.DockSide = global::DevComponents.DotNetBar.eDockSide.Top;
			this.Bar2.Font = new global::System.Drawing.Font("微软雅黑", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.Bar2.Items.AddRange(new global::DevComponents.DotNetBar.BaseItem[]
			{
				this.systools,
				this.toolsubadd,
				this.toolsubdelete,
				this.toolsubbsj,
				this.toolsubfind,
				this.LabelItem6,
				this.Toolsubfirst,
				this.toolsubpre,
				this.LabelItem7,
				this.Toolpagenum,
				this.Toolpagetol,
				this.toolsubnext,
				this.toolsubend,
				this.Toolreg
			});
			this.Bar2.Location = new global::System.Drawing.Point(0, 0);
			this.Bar2.Name = "Bar2";
			this.Bar2.Size = new global::System.Drawing.Size(1481, 33);
			this.Bar2.Stretch = true;
			this.Bar2.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.Bar2.TabIndex = 13;
			this.Bar2.TabStop = false;
			this.Bar2.Text = "Bar2";
			this.systools.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.systools.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("systools.Icon");
			this.systools.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.systools.ImagePaddingHorizontal = 5;
			this.systools.ImagePaddingVertical = 5;
			this.systools.Name = "systools";
			this.systools.SubItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[]
			{
				this.btnconfig,
				this.subbtncolset,
				this.usertool,
				this.buttonItem1,
				this.exittool
			});
			this.systools.Text = "系统工具";
			this.systools.Click += new global::System.EventHandler(this.systools_Click);
			this.btnconfig.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("btnconfig.Icon");
			this.btnconfig.ImagePaddingHorizontal = 8;
			this.btnconfig.Name = "btnconfig";
			this.btnconfig.Text = "预警设置";
			this.btnconfig.Click += new global::System.EventHandler(this.btnconfig_Click);
			this.subbtncolset.ImagePaddingHorizontal = 8;
			this.subbtncolset.Name = "subbtncolset";
			this.subbtncolset.Text = "数据列设置";
			this.subbtncolset.Click += new global::System.EventHandler(this.subbtncolset_Click);
			this.usertool.BeginGroup = true;
			this.usertool.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("usertool.Icon");
			this.usertool.ImagePaddingHorizontal = 8;
			this.usertool.Name = "usertool";
			this.usertool.Text = "修改密码";
			this.usertool.Click += new global::System.EventHandler(this.usertool_Click);
			this.buttonItem1.ImagePaddingHorizontal = 8;
			this.buttonItem1.Name = "buttonItem1";
			this.buttonItem1.Text = "软件升级检查";
			this.buttonItem1.Click += new global::System.EventHandler(this.buttonItem1_Click);
			this.exittool.BeginGroup = true;
			this.exittool.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("exittool.Icon");
			this.exittool.ImagePaddingHorizontal = 8;
			this.exittool.Name = "exittool";
			this.exittool.SplitButton = true;
			this.exittool.Text = "退出系统";
			this.exittool.Click += new global::System.EventHandler(this.exittool_Click);
			this.toolsubadd.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.toolsubadd.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("toolsubadd.Icon");
			this.toolsubadd.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.toolsubadd.ImagePaddingHorizontal = 8;
			this.toolsubadd.Name = "toolsubadd";
			this.toolsubadd.Text = "采集录入";
			this.toolsubadd.Click += new global::System.EventHandler(this.toolsubadd_Click);
			this.toolsubdelete.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.toolsubdelete.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("toolsubdelete.Icon");
			this.toolsubdelete.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.toolsubdelete.ImagePaddingHorizontal = 8;
			this.toolsubdelete.Name = "toolsubdelete";
			this.toolsubdelete.Text = "删除";
			this.toolsubdelete.Click += new global::System.EventHandler(this.toolsubdelete_Click);
			this.toolsubbsj.BeginGroup = true;
			this.toolsubbsj.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.toolsubbsj.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("toolsubbsj.Icon");
			this.toolsubbsj.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.toolsubbsj.ImagePaddingHorizontal = 8;
			this.toolsubbsj.Name = "toolsubbsj";
			this.toolsubbsj.Text = "导出";
			this.toolsubbsj.Click += new global::System.EventHandler(this.toolsubbsj_Click);
			this.toolsubfind.BeginGroup = true;
			this.toolsubfind.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.toolsubfind.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("toolsubfind.Icon");
			this.toolsubfind.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.toolsubfind.ImagePaddingHorizontal = 8;
			this.toolsubfind.Name = "toolsubfind";
			this.toolsubfind.Text = "查找";
			this.toolsubfind.Click += new global::System.EventHandler(this.toolsubfind_Click);
			this.LabelItem6.BeginGroup = true;
			this.LabelItem6.Name = "LabelItem6";
			this.LabelItem6.Text = "       ";
			this.Toolsubfirst.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("Toolsubfirst.Icon");
			this.Toolsubfirst.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.Toolsubfirst.ImagePaddingHorizontal = 8;
			this.Toolsubfirst.Name = "Toolsubfirst";
			this.Toolsubfirst.Text = "首页";
			this.Toolsubfirst.Click += new global::System.EventHandler(this.Toolsubfirst_Click);
			this.toolsubpre.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("toolsubpre.Icon");
			this.toolsubpre.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.toolsubpre.ImagePaddingHorizontal = 8;
			this.toolsubpre.Name = "toolsubpre";
			this.toolsubpre.Text = "上一页";
			this.toolsubpre.Click += new global::System.EventHandler(this.Toolsubpre_Click);
			this.LabelItem7.Name = "LabelItem7";
			this.LabelItem7.Text = "当前页,第:";
			this.Toolpagenum.DropDownHeight = 106;
			this.Toolpagenum.ItemHeight = 17;
			this.Toolpagenum.Name = "Toolpagenum";
			this.Toolpagenum.ComboBoxTextChanged += new global::System.EventHandler(this.Toolpagenum_SelectedIndexChanged);
			this.Toolpagenum.SelectedIndexChanged += new global::System.EventHandler(this.Toolpagenum_SelectedIndexChanged);
			this.Toolpagetol.Name = "Toolpagetol";
			this.Toolpagetol.Text = "页,共1页";
			this.toolsubnext.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("toolsubnext.Icon");
			this.toolsubnext.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.toolsubnext.ImagePaddingHorizontal = 8;
			this.toolsubnext.Name = "toolsubnext";
			this.toolsubnext.Text = "下一页";
			this.toolsubnext.Click += new global::System.EventHandler(this.Toolsubnext_Click);
			this.toolsubend.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("toolsubend.Icon");
			this.toolsubend.ImageFixedSize = new global::System.Drawing.Size(24, 24);
			this.toolsubend.ImagePaddingHorizontal = 8;
			this.toolsubend.Name = "toolsubend";
			this.toolsubend.Text = "尾页";
			this.toolsubend.Click += new global::System.EventHandler(this.Toolsubend_Click);
			this.Toolreg.ItemAlignment = global::DevComponents.DotNetBar.eItemAlignment.Far;
			this.Toolreg.Name = "Toolreg";
			this.Toolreg.Text = "NO";
			this.ExpandableSplitter1.BackColor2 = global::System.Drawing.Color.FromArgb(101, 147, 207);
			this.ExpandableSplitter1.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.ExpandableSplitter1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExpandableSplitter1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.ExpandableSplitter1.ExpandFillColor = global::System.Drawing.Color.FromArgb(101, 147, 207);
			this.ExpandableSplitter1.ExpandFillColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.ExpandLineColor = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.ExpandableSplitter1.ExpandLineColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripDarkColor = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.ExpandableSplitter1.GripDarkColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.GripLightColor = global::System.Drawing.Color.FromArgb(227, 239, 255);
			this.ExpandableSplitter1.GripLightColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.HotBackColor = global::System.Drawing.Color.FromArgb(252, 151, 61);
			this.ExpandableSplitter1.HotBackColor2 = global::System.Drawing.Color.FromArgb(255, 184, 94);
			this.ExpandableSplitter1.HotBackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.ExpandableSplitter1.HotBackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.ExpandableSplitter1.HotExpandFillColor = global::System.Drawing.Color.FromArgb(101, 147, 207);
			this.ExpandableSplitter1.HotExpandFillColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.HotExpandLineColor = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.ExpandableSplitter1.HotExpandLineColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.ExpandableSplitter1.HotGripDarkColor = global::System.Drawing.Color.FromArgb(101, 147, 207);
			this.ExpandableSplitter1.HotGripDarkColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.ExpandableSplitter1.HotGripLightColor = global::System.Drawing.Color.FromArgb(227, 239, 255);
			this.ExpandableSplitter1.HotGripLightColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.ExpandableSplitter1.Location = new global::System.Drawing.Point(0, 467);
			this.ExpandableSplitter1.Name = "ExpandableSplitter1";
			this.ExpandableSplitter1.Size = new global::System.Drawing.Size(1481, 5);
			this.ExpandableSplitter1.Style = global::DevComponents.DotNetBar.eSplitterStyle.Office2007;
			this.ExpandableSplitter1.TabIndex = 22;
			this.ExpandableSplitter1.TabStop = false;
			this.TabControl1.CanReorderTabs = true;
			this.TabControl1.Controls.Add(this.TabControlPanel1);
			this.TabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new global::System.Drawing.Point(0, 472);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedTabFont = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Bold);
			this.TabControl1.SelectedTabIndex = 0;
			this.TabControl1.Size = new global::System.Drawing.Size(1481, 298);
			this.TabControl1.Style = global::DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
			this.TabControl1.TabIndex = 24;
			this.TabControl1.TabLayoutType = global::DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.TabControl1.Tabs.Add(this.tt);
			this.TabControlPanel1.Controls.Add(this.DataGridViewX1);
			this.TabControlPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TabControlPanel1.Location = new global::System.Drawing.Point(0, 25);
			this.TabControlPanel1.Name = "TabControlPanel1";
			this.TabControlPanel1.Padding = new global::System.Windows.Forms.Padding(1);
			this.TabControlPanel1.Size = new global::System.Drawing.Size(1481, 273);
			this.TabControlPanel1.Style.BackColor1.Color = global::System.Drawing.Color.FromArgb(253, 253, 254);
			this.TabControlPanel1.Style.BackColor2.Color = global::System.Drawing.Color.FromArgb(157, 188, 227);
			this.TabControlPanel1.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
			this.TabControlPanel1.Style.BorderColor.Color = global::System.Drawing.Color.FromArgb(146, 165, 199);
			this.TabControlPanel1.Style.BorderSide = global::DevComponents.DotNetBar.eBorderSide.Left | global::DevComponents.DotNetBar.eBorderSide.Right | global::DevComponents.DotNetBar.eBorderSide.Bottom;
			this.TabControlPanel1.Style.GradientAngle = 90;
			this.TabControlPanel1.TabIndex = 1;
			this.TabControlPanel1.TabItem = this.tt;
			this.DataGridViewX1.AllowUserToAddRows = false;
			this.DataGridViewX1.AllowUserToDeleteRows = false;
			dataGridViewCellStyle7.BackColor = global::System.Drawing.SystemColors.Info;
			this.DataGridViewX1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
			this.DataGridViewX1.BackgroundColor = global::System.Drawing.SystemColors.ButtonFace;
			this.DataGridViewX1.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridViewX1.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.deid,
				this.subpjhm,
				this.xh,
				this.bsr,
				this.bbsr,
				this.bz,
				this.bsrq
			});
			dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle8.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle8.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewX1.DefaultCellStyle = dataGridViewCellStyle8;
			this.DataGridViewX1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.DataGridViewX1.GridColor = global::System.Drawing.Color.FromArgb(208, 215, 229);
			this.DataGridViewX1.Location = new global::System.Drawing.Point(1, 1);
			this.DataGridViewX1.MultiSelect = false;
			this.DataGridViewX1.Name = "DataGridViewX1";
			this.DataGridViewX1.ReadOnly = true;
			dataGridViewCellStyle9.SelectionBackColor = global::System.Drawing.SystemColors.Info;
			dataGridViewCellStyle9.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.DataGridViewX1.RowsDefaultCellStyle = dataGridViewCellStyle9;
			this.DataGridViewX1.RowTemplate.Height = 23;
			this.DataGridViewX1.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DataGridViewX1.Size = new global::System.Drawing.Size(1479, 271);
			this.DataGridViewX1.TabIndex = 12;
			this.deid.DataPropertyName = "id";
			this.deid.HeaderText = "id";
			this.deid.Name = "deid";
			this.deid.ReadOnly = true;
			this.deid.Visible = false;
			this.subpjhm.DataPropertyName = "pjhm";
			this.subpjhm.HeaderText = "pjhm";
			this.subpjhm.Name = "subpjhm";
			this.subpjhm.ReadOnly = true;
			this.subpjhm.Visible = false;
			this.xh.DataPropertyName = "xh";
			this.xh.HeaderText = "xh";
			this.xh.Name = "xh";
			this.xh.ReadOnly = true;
			this.xh.Visible = false;
			this.bsr.DataPropertyName = "bsr";
			this.bsr.HeaderText = "背书人名称";
			this.bsr.Name = "bsr";
			this.bsr.ReadOnly = true;
			this.bsr.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.bsr.Width = 300;
			this.bbsr.DataPropertyName = "bbsr";
			this.bbsr.HeaderText = "被背书人名称";
			this.bbsr.Name = "bbsr";
			this.bbsr.ReadOnly = true;
			this.bbsr.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
			this.bbsr.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.bbsr.Width = 300;
			this.bz.DataPropertyName = "bz";
			this.bz.HeaderText = "不得转让标记";
			this.bz.Name = "bz";
			this.bz.ReadOnly = true;
			this.bz.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.bsrq.DataPropertyName = "bsrq";
			this.bsrq.HeaderText = "背书日期";
			this.bsrq.Name = "bsrq";
			this.bsrq.ReadOnly = true;
			this.bsrq.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.bsrq.Width = 150;
			this.tt.AttachedControl = this.TabControlPanel1;
			this.tt.Name = "tt";
			this.tt.Text = "背书信息";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(1481, 792);
			base.Controls.Add(this.TabControl1);
			base.Controls.Add(this.ExpandableSplitter1);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.statusStrip);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.IsMdiContainer = true;
			base.Name = "FrmMain";
			this.Text = "商业汇票安全卫士系统V1.0";
			base.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
			base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
			base.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
			base.Load += new global::System.EventHandler(this.FrmMain_Load);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.panel1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.gcmcview).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Bar2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.TabControl1).EndInit();
			this.TabControl1.ResumeLayout(false);
			this.TabControlPanel1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.DataGridViewX1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::System.Windows.Forms.StatusStrip statusStrip;

		private global::System.Windows.Forms.ToolTip toolTip;

		internal global::System.Windows.Forms.ToolStripStatusLabel Toolcopyright;

		private global::System.Windows.Forms.SaveFileDialog saveFileDialog1;

		private global::System.Windows.Forms.Panel panel1;

		internal global::DevComponents.DotNetBar.Controls.DataGridViewX gcmcview;

		internal global::DevComponents.DotNetBar.Bar Bar2;

		internal global::DevComponents.DotNetBar.ButtonItem systools;

		private global::DevComponents.DotNetBar.ButtonItem usertool;

		private global::DevComponents.DotNetBar.ButtonItem btnconfig;

		private global::DevComponents.DotNetBar.ButtonItem exittool;

		internal global::DevComponents.DotNetBar.ButtonItem toolsubadd;

		internal global::DevComponents.DotNetBar.ButtonItem toolsubdelete;

		internal global::DevComponents.DotNetBar.ButtonItem toolsubbsj;

		internal global::DevComponents.DotNetBar.ButtonItem toolsubfind;

		internal global::DevComponents.DotNetBar.LabelItem LabelItem6;

		internal global::DevComponents.DotNetBar.ButtonItem Toolsubfirst;

		internal global::DevComponents.DotNetBar.ButtonItem toolsubpre;

		internal global::DevComponents.DotNetBar.LabelItem LabelItem7;

		internal global::DevComponents.DotNetBar.ComboBoxItem Toolpagenum;

		internal global::DevComponents.DotNetBar.LabelItem Toolpagetol;

		internal global::DevComponents.DotNetBar.ButtonItem toolsubnext;

		internal global::DevComponents.DotNetBar.ButtonItem toolsubend;

		internal global::DevComponents.DotNetBar.LabelItem Toolreg;

		internal global::DevComponents.DotNetBar.ExpandableSplitter ExpandableSplitter1;

		internal global::DevComponents.DotNetBar.TabControl TabControl1;

		internal global::DevComponents.DotNetBar.TabControlPanel TabControlPanel1;

		internal global::DevComponents.DotNetBar.Controls.DataGridViewX DataGridViewX1;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn deid;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn subpjhm;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn xh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn bsr;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn bbsr;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn bz;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn bsrq;

		internal global::DevComponents.DotNetBar.TabItem tt;

		private global::DevComponents.DotNetBar.ButtonItem buttonItem1;

		private global::DevComponents.DotNetBar.ButtonItem subbtncolset;

		private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn id;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn addtime;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn pjhm;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn pjje;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cprqc;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cprzh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cprkhh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cprhh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn skrqc;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn skrzh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn skrkhh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn skrhh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cdhmc;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cdhhh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cdhzh;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cpr;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn dqr;

		private global::System.Windows.Forms.ToolStripStatusLabel toolserviceTel;

		private global::System.ComponentModel.IContainer components = null;
	}
}
