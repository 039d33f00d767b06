/*
 * Collects bill search criteria from a dialog and turns each filled field into a filter clause.
 * The clauses go to the main form through Program's shared SearchSql and IsSearch values. The
 * search button builds and stores them, then calls Loadinfo on the FrmMain passed to the
 * constructor, so that reload must read the shared values. Both buttons then close and dispose the
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BillSystem
{
	public class frmsearch : Form
	{
		/// <summary>
		/// Main form kept from the constructor so the search handler can make it reload once the
		/// shared filter is set.
		/// </summary>
		private FrmMain f1;

		internal LabelX LabelX11;

		internal DevComponents.Editors.DateTimeAdv.DateTimeInput txtdqr1;

		internal DevComponents.Editors.DateTimeAdv.DateTimeInput txtdqr2;

		internal LabelX LabelX12;

		internal ButtonX btncancel;

		internal ButtonX btnsearch;

		internal DevComponents.DotNetBar.Controls.CheckBoxX chksearch;

		internal LabelX LabelX9;

		internal DevComponents.Editors.DateTimeAdv.DateTimeInput txtcpr2;

		internal DevComponents.Editors.DateTimeAdv.DateTimeInput txtcpr1;

		internal DevComponents.DotNetBar.Controls.TextBoxX txtcdhmc;

		internal DevComponents.DotNetBar.Controls.TextBoxX txtcprqc;

		internal DevComponents.DotNetBar.Controls.TextBoxX txtskrqc;

		internal DevComponents.DotNetBar.Controls.TextBoxX txtpjhm;

		internal LabelX LabelX6;

		internal LabelX LabelX5;

		internal LabelX LabelX4;

		internal LabelX LabelX3;

		internal LabelX LabelX1;

		private IContainer components = null;

		public frmsearch(FrmMain frm1)
		{
			InitializeComponent();
			f1 = frm1;
		}

		private void btncancel_Click(object sender, EventArgs e)
		{
			Close();
			// Disposing right after Close releases the dialog's controls at once; each search
			// opens a new instance.
			Dispose();
		}

		private void btnsearch_Click(object sender, EventArgs e)
		{
			string searchSql = "";
			bool isSearch = false;

			// Doubling each single quote keeps a name such as O'Neil inside the quoted like
			// literal, and the % on both sides matches the text anywhere in the column.
			string billNumber = txtpjhm.Text.Trim().Replace("'", "''");
			string drawerName = txtcprqc.Text.Trim().Replace("'", "''");
			string payeeName = txtskrqc.Text.Trim().Replace("'", "''");
			string acceptorName = txtcdhmc.Text.Trim().Replace("'", "''");
			// Date bounds use the control's text as displayed, without quote doubling; an empty
			// control adds no bound.
			string drawDateFrom = txtcpr1.Text;
			string drawDateTo = txtcpr2.Text;
			string dueDateFrom = txtdqr1.Text;
			string dueDateTo = txtdqr2.Text;

			// Each clause starts with " and", so the caller must append searchSql after an existing
			// condition. With every field empty searchSql stays "" and IsSearch stays false.
			if (!string.IsNullOrEmpty(billNumber))
			{
				isSearch = true;
				searchSql = searchSql + " and  pjhm like '%" + billNumber + "%'";
			}
			if (!string.IsNullOrEmpty(drawerName))
			{
				isSearch = true;
				searchSql = searchSql + " and  cprqc like '%" + drawerName + "%'";
			}
			if (!string.IsNullOrEmpty(payeeName))
			{
				isSearch = true;
				searchSql = searchSql + " and  skrqc like '%" + payeeName + "%'";
			}
			if (!string.IsNullOrEmpty(acceptorName))
			{
				isSearch = true;
				searchSql = searchSql + " and  cdhmc like '%" + acceptorName + "%'";
			}
			if (!string.IsNullOrEmpty(drawDateFrom))
			{
				isSearch = true;
				// Text T gives " and  cpr >= #T#", with # marking a date literal; both bounds are
				// inclusive.
				searchSql = searchSql + " and  cpr >= #" + drawDateFrom + "#";
			}
			if (!string.IsNullOrEmpty(drawDateTo))
			{
				isSearch = true;
				searchSql = searchSql + " and  cpr <= #" + drawDateTo + "#";
			}
			if (!string.IsNullOrEmpty(dueDateFrom))
			{
				isSearch = true;
				searchSql = searchSql + " and  dqr >= #" + dueDateFrom + "#";
			}
			if (!string.IsNullOrEmpty(dueDateTo))
			{
				isSearch = true;
				searchSql = searchSql + " and  dqr <= #" + dueDateTo + "#";
			}
			// 清除查询 drops the filter, so the list shows today's bills again.
			if (chksearch.Checked)
			{
				// The checkbox overrides every filled field and resets both values after they were
				// built.
				searchSql = "";
				isSearch = false;
			}
			// Both shared values must be set before Loadinfo, because the reload reads them.
			Program.SearchSql = searchSql;
			Program.IsSearch = isSearch;
			f1.Loadinfo();
			Close();
			Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Tab order runs through the fields top to bottom, then the clear checkbox, search and
		/// cancel.
		/// </summary>
		private void InitializeComponent()
		{
			LabelX11 = new LabelX();
			txtdqr1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			txtdqr2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			LabelX12 = new LabelX();
			btncancel = new ButtonX();
			btnsearch = new ButtonX();
			chksearch = new DevComponents.DotNetBar.Controls.CheckBoxX();
			LabelX9 = new LabelX();
			txtcpr2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			txtcpr1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			txtcdhmc = new DevComponents.DotNetBar.Controls.TextBoxX();
			txtcprqc = new DevComponents.DotNetBar.Controls.TextBoxX();
			txtskrqc = new DevComponents.DotNetBar.Controls.TextBoxX();
			txtpjhm = new DevComponents.DotNetBar.Controls.TextBoxX();
			LabelX6 = new LabelX();
			LabelX5 = new LabelX();
			LabelX4 = new LabelX();
			LabelX3 = new LabelX();
			LabelX1 = new LabelX();
			((ISupportInitialize)txtdqr1).BeginInit();
			((ISupportInitialize)txtdqr2).BeginInit();
			((ISupportInitialize)txtcpr2).BeginInit();
			((ISupportInitialize)txtcpr1).BeginInit();
			SuspendLayout();
			// 
			// LabelX11
			// 
			LabelX11.AutoSize = true;
			LabelX11.Location = new Point(251, 156);
			LabelX11.Name = "LabelX11";
			LabelX11.Size = new Size(19, 18);
			LabelX11.TabIndex = 56;
			LabelX11.Text = "至";
			// 
			// txtdqr1
			// 
			txtdqr1.BackgroundStyle.Class = "DateTimeInputBackground";
			txtdqr1.ButtonDropDown.Visible = true;
			txtdqr1.Location = new Point(103, 153);
			txtdqr1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			txtdqr1.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
			txtdqr1.MonthCalendar.ClearButtonVisible = true;
			txtdqr1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			txtdqr1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			txtdqr1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			txtdqr1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			txtdqr1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			txtdqr1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			txtdqr1.MonthCalendar.DisplayMonth = new DateTime(2010, 6, 1, 0, 0, 0, 0);
			txtdqr1.MonthCalendar.MarkedDates = new DateTime[0];
			txtdqr1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			txtdqr1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			txtdqr1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			txtdqr1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			txtdqr1.MonthCalendar.TodayButtonVisible = true;
			txtdqr1.Name = "txtdqr1";
			txtdqr1.Size = new Size(147, 21);
			txtdqr1.TabIndex = 6;
			// 
			// txtdqr2
			// 
			txtdqr2.BackgroundStyle.Class = "DateTimeInputBackground";
			txtdqr2.ButtonDropDown.Visible = true;
			txtdqr2.Location = new Point(273, 152);
			txtdqr2.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			txtdqr2.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
			txtdqr2.MonthCalendar.ClearButtonVisible = true;
			txtdqr2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			txtdqr2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			txtdqr2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			txtdqr2.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			txtdqr2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			txtdqr2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			txtdqr2.MonthCalendar.DisplayMonth = new DateTime(2010, 6, 1, 0, 0, 0, 0);
			txtdqr2.MonthCalendar.MarkedDates = new DateTime[0];
			txtdqr2.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			txtdqr2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			txtdqr2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			txtdqr2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			txtdqr2.MonthCalendar.TodayButtonVisible = true;
			txtdqr2.Name = "txtdqr2";
			txtdqr2.Size = new Size(142, 21);
			txtdqr2.TabIndex = 7;
			// 
			// LabelX12
			// 
			LabelX12.AutoSize = true;
			LabelX12.Location = new Point(60, 156);
			LabelX12.Name = "LabelX12";
			LabelX12.Size = new Size(44, 18);
			LabelX12.TabIndex = 55;
			LabelX12.Text = "到期日";
			// 
			// btncancel
			// 
			btncancel.AccessibleRole = AccessibleRole.PushButton;
			btncancel.ColorTable = eButtonColor.BlueWithBackground;
			btncancel.Location = new Point(314, 205);
			btncancel.Name = "btncancel";
			btncancel.Size = new Size(101, 27);
			btncancel.TabIndex = 10;
			btncancel.Text = "取消(&C)";
			btncancel.Click += new EventHandler(btncancel_Click);
			// 
			// btnsearch
			// 
			btnsearch.AccessibleRole = AccessibleRole.PushButton;
			btnsearch.ColorTable = eButtonColor.BlueWithBackground;
			btnsearch.Location = new Point(194, 205);
			btnsearch.Name = "btnsearch";
			btnsearch.Size = new Size(101, 27);
			btnsearch.TabIndex = 9;
			btnsearch.Text = "查询(&S)";
			btnsearch.Click += new EventHandler(btnsearch_Click);
			// 
			// chksearch
			// 
			chksearch.Location = new Point(102, 180);
			chksearch.Name = "chksearch";
			chksearch.Size = new Size(118, 19);
			chksearch.TabIndex = 8;
			chksearch.Text = "清除查询";
			// 
			// LabelX9
			// 
			LabelX9.AutoSize = true;
			LabelX9.Location = new Point(251, 128);
			LabelX9.Name = "LabelX9";
			LabelX9.Size = new Size(19, 18);
			LabelX9.TabIndex = 52;
			LabelX9.Text = "至";
			// 
			// txtcpr2
			// 
			txtcpr2.BackgroundStyle.Class = "DateTimeInputBackground";
			txtcpr2.ButtonDropDown.Visible = true;
			txtcpr2.Location = new Point(276, 125);
			txtcpr2.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			txtcpr2.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
			txtcpr2.MonthCalendar.ClearButtonVisible = true;
			txtcpr2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			txtcpr2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			txtcpr2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			txtcpr2.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			txtcpr2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			txtcpr2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			txtcpr2.MonthCalendar.DisplayMonth = new DateTime(2010, 6, 1, 0, 0, 0, 0);
			txtcpr2.MonthCalendar.MarkedDates = new DateTime[0];
			txtcpr2.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			txtcpr2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			txtcpr2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			txtcpr2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			txtcpr2.MonthCalendar.TodayButtonVisible = true;
			txtcpr2.Name = "txtcpr2";
			txtcpr2.Size = new Size(139, 21);
			txtcpr2.TabIndex = 5;
			// 
			// txtcpr1
			// 
			txtcpr1.BackgroundStyle.Class = "DateTimeInputBackground";
			txtcpr1.ButtonDropDown.Visible = true;
			txtcpr1.Location = new Point(103, 125);
			txtcpr1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			txtcpr1.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
			txtcpr1.MonthCalendar.ClearButtonVisible = true;
			txtcpr1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			txtcpr1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			txtcpr1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			txtcpr1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			txtcpr1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			txtcpr1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			txtcpr1.MonthCalendar.DisplayMonth = new DateTime(2010, 6, 1, 0, 0, 0, 0);
			txtcpr1.MonthCalendar.MarkedDates = new DateTime[0];
			txtcpr1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			txtcpr1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			txtcpr1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			txtcpr1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			txtcpr1.MonthCalendar.TodayButtonVisible = true;
			txtcpr1.Name = "txtcpr1";
			txtcpr1.Size = new Size(147, 21);
			txtcpr1.TabIndex = 4;
			// 
			// txtcdhmc
			// 
			txtcdhmc.Border.Class = "TextBoxBorder";
			txtcdhmc.Location = new Point(103, 97);
			txtcdhmc.Name = "txtcdhmc";
			txtcdhmc.Size = new Size(146, 21);
			txtcdhmc.TabIndex = 3;
			// 
			// txtcprqc
			// 
			txtcprqc.Border.Class = "TextBoxBorder";
			txtcprqc.Location = new Point(103, 41);
			txtcprqc.Name = "txtcprqc";
			txtcprqc.Size = new Size(146, 21);
			txtcprqc.TabIndex = 1;
			// 
			// txtskrqc
			// 
			txtskrqc.Border.Class = "TextBoxBorder";
			txtskrqc.Location = new Point(103, 69);
			txtskrqc.Name = "txtskrqc";
			txtskrqc.Size = new Size(146, 21);
			txtskrqc.TabIndex = 2;
			// 
			// txtpjhm
			// 
			txtpjhm.Border.Class = "TextBoxBorder";
			txtpjhm.Location = new Point(103, 13);
			txtpjhm.Name = "txtpjhm";
			txtpjhm.Size = new Size(146, 21);
			txtpjhm.TabIndex = 0;
			// 
			// LabelX6
			// 
			LabelX6.AutoSize = true;
			LabelX6.Location = new Point(36, 100);
			LabelX6.Name = "LabelX6";
			LabelX6.Size = new Size(68, 18);
			LabelX6.TabIndex = 41;
			LabelX6.Text = "承兑行名称";
			// 
			// LabelX5
			// 
			LabelX5.AutoSize = true;
			LabelX5.Location = new Point(36, 44);
			LabelX5.Name = "LabelX5";
			LabelX5.Size = new Size(68, 18);
			LabelX5.TabIndex = 38;
			LabelX5.Text = "出票人全称";
			// 
			// LabelX4
			// 
			LabelX4.AutoSize = true;
			LabelX4.Location = new Point(60, 128);
			LabelX4.Name = "LabelX4";
			LabelX4.Size = new Size(44, 18);
			LabelX4.TabIndex = 36;
			LabelX4.Text = "出票日";
			// 
			// LabelX3
			// 
			LabelX3.AutoSize = true;
			LabelX3.Location = new Point(36, 72);
			LabelX3.Name = "LabelX3";
			LabelX3.Size = new Size(68, 18);
			LabelX3.TabIndex = 34;
			LabelX3.Text = "收款人全称";
			// 
			// LabelX1
			// 
			LabelX1.AutoSize = true;
			LabelX1.Location = new Point(48, 16);
			LabelX1.Name = "LabelX1";
			LabelX1.Size = new Size(56, 18);
			LabelX1.TabIndex = 30;
			LabelX1.Text = "票据号码";
			// 
			// frmsearch
			// 
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(436, 252);
			Controls.Add(LabelX11);
			Controls.Add(txtdqr1);
			Controls.Add(txtdqr2);
			Controls.Add(LabelX12);
			Controls.Add(btncancel);
			Controls.Add(btnsearch);
			Controls.Add(chksearch);
			Controls.Add(LabelX9);
			Controls.Add(txtcpr2);
			Controls.Add(txtcpr1);
			Controls.Add(txtcdhmc);
			Controls.Add(txtcprqc);
			Controls.Add(txtskrqc);
			Controls.Add(txtpjhm);
			Controls.Add(LabelX6);
			Controls.Add(LabelX5);
			Controls.Add(LabelX4);
			Controls.Add(LabelX3);
			Controls.Add(LabelX1);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmsearch";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "票据查询";
			((ISupportInitialize)txtdqr1).EndInit();
			((ISupportInitialize)txtdqr2).EndInit();
			((ISupportInitialize)txtcpr2).EndInit();
			((ISupportInitialize)txtcpr1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
