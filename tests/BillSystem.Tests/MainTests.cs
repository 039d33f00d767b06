using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BillSystem.Tests
{
	public class MainTests
	{
		private static readonly solsator_DealDB db = new solsator_DealDB();

		/// <summary>
		/// Inserts one bill with a fixed amount of 1234.5 and account "0012". The payee and
		/// acceptor names are derived from pjhm, for example "收款人B2", so searches can tell the
		/// bills apart; addtime decides whether the main list shows the bill.
		/// </summary>
		private static void AddBill(string pjhm, string addtime, string cprqc = "出票人", string cpr = "2025-01-01", string dqr = "2025-06-01")
		{
			db.UpdateObject("insert into fd_tick (addtime,pjhm,pjje,cpr,dqr,cprqc,skrqc,cdhmc,cprzh) values (?,?,?,?,?,?,?,?,?)",
				addtime, pjhm, 1234.5, cpr, dqr, cprqc, "收款人" + pjhm, "承兑行" + pjhm, "0012");
		}

		/// <summary>
		/// Gives the current time shifted by days as text in the form that addtime is stored in.
		/// </summary>
		private static string Today(int days = 0)
		{
			return DateTime.Now.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss");
		}

		private static FrmMain Open()
		{
			FrmMain main = new FrmMain();
			main.Show();
			return main;
		}

		private static void Close(FrmMain main)
		{
			Ui.Do(main.Close);
		}

		[Fact]
		public void ListsTodaysBillsHundredToAPage()
		{
			Ui.Run(() =>
			{
				// 101 bills added today plus one added yesterday, which the list must leave out,
				// so the total is 101.
				for (int i = 1; i <= 101; i++) AddBill("P" + i.ToString("000"), Today());
				AddBill("OLD", Today(-1));
				FrmMain main = Open();
				Assert.Equal(100, main.gcmcview.RowCount);
				// The last bill added comes first, so P101 heads page one.
				Assert.Equal("P101", main.gcmcview[2, 0].Value);
				Assert.Equal("当前记录:(1-100),共有101条记录", main.Toolreg.Text);
				// 101 records at 100 per page make 2 pages, and page two holds only P001
				// (101-101).
				Assert.Equal("页，共 2页", main.Toolpagetol.Text);
				Assert.False(main.toolsubpre.Enabled);
				Ui.Click(main.Bar2, "toolsubnext");
				Assert.Equal("P001", main.gcmcview[2, 0].Value);
				Assert.Equal("当前记录:(101-101),共有101条记录", main.Toolreg.Text);
				Assert.False(main.toolsubnext.Enabled);
				Ui.Click(main.Bar2, "Toolsubfirst");
				Assert.Equal(100, main.gcmcview.RowCount);
				Ui.Click(main.Bar2, "toolsubend");
				Assert.Equal(1, main.gcmcview.RowCount);
				Ui.Click(main.Bar2, "toolsubpre");
				Assert.Equal("当前记录:(1-100),共有101条记录", main.Toolreg.Text);
				// The page combo box is found among Bar2's items. Setting SelectedIndex in code
				// does not raise SelectionChangeCommitted, so the protected
				// OnSelectionChangeCommitted is invoked by reflection to act like a user choice.
				ComboBox pages = ((ToolStripComboBox)((ToolStrip)main.Bar2).Items.Find("Toolpagenum", false)[0]).ComboBox;
				pages.SelectedIndex = 1;
				typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pages, new object[] { EventArgs.Empty });
				Assert.Equal("P001", main.gcmcview[2, 0].Value);
				Assert.Empty(Ui.Messages);
				Close(main);
			});
		}

		[Fact]
		public void OnePageExactlyFullHasNoNextPage()
		{
			Ui.Run(() =>
			{
				// Exactly 100 records fill one page, so next and end stay disabled.
				for (int i = 1; i <= 100; i++) AddBill("P" + i, Today());
				FrmMain main = Open();
				Assert.Equal("当前记录:(1-100),共有100条记录", main.Toolreg.Text);
				Assert.Equal("页，共 1页", main.Toolpagetol.Text);
				Assert.False(main.toolsubnext.Enabled);
				Assert.False(main.toolsubend.Enabled);
				Close(main);
			});
		}

		[Fact]
		public void SelectingBillListsItsEndorsements()
		{
			Ui.Run(() =>
			{
				AddBill("A", Today());
				AddBill("B", Today());
				db.UpdateObject("insert into fd_tick_beishu (pjhm,xh,bsr,bbsr,bz,bsrq) values ('A',1,'甲','乙','可转让','2024-04-01'),('A',2,'乙','丙','可转让','2024-05-10')");
				FrmMain main = Open();
				// Row 1 is A, since newer bills come first; its second endorsement shows 丙 in
				// column 4.
				main.gcmcview.CurrentCell = main.gcmcview[2, 1];
				Assert.Equal(2, main.DataGridViewX1.RowCount);
				Assert.Equal("丙", main.DataGridViewX1[4, 1].Value);
				// B, in row 0, has no endorsements, so the pane empties.
				main.gcmcview.CurrentCell = main.gcmcview[2, 0];
				Assert.Equal(0, main.DataGridViewX1.RowCount);
				Close(main);
			});
		}

		[Fact]
		public void DeleteAsksThenRemovesBillAndEndorsements()
		{
			Ui.Run(() =>
			{
				AddBill("A", Today());
				AddBill("B", Today());
				db.UpdateObject("insert into fd_tick_beishu (pjhm,xh,bsr) values ('B',1,'甲')");
				FrmMain main = Open();
				// Cancel on the confirmation keeps both rows. OK then deletes the current bill B,
				// in row 0, along with its endorsement.
				Ui.Answer = "Cancel";
				Ui.Do(() => Ui.Click(main.Bar2, "toolsubdelete"));
				Assert.Equal(2, main.gcmcview.RowCount);
				Ui.Answer = "OK";
				Ui.Do(() => Ui.Click(main.Bar2, "toolsubdelete"));
				Assert.Equal(new[] { "确定要删除该记录吗？", "确定要删除该记录吗？" }, Ui.Messages);
				Assert.Equal(1, main.gcmcview.RowCount);
				Assert.Equal("A", main.gcmcview[2, 0].Value);
				Assert.Equal(0, Ui.Count("select count(*) from fd_tick_beishu"));
				Close(main);
			});
		}

		private static void Search(FrmMain main, Action<frmsearch> fill)
		{
			// Opens frmsearch from the toolbar, lets fill set its fields, then presses search
			// inside the dialog.
			Ui.Do(() => Ui.Click(main.Bar2, "toolsubfind"), f => { fill((frmsearch)f); ((frmsearch)f).btnsearch.PerformClick(); });
		}

		[Fact]
		public void SearchFiltersEachFieldAndDateRange()
		{
			Ui.Run(() =>
			{
				AddBill("A1", Today(-30), "华东机械", "2024-01-10", "2024-07-10");
				AddBill("B2", Today(-30), "恒通贸易", "2024-03-05", "2024-09-05");
				AddBill("C3", Today());
				FrmMain main = Open();
				// "B" matches B2 as part of the number, and bills from 30 days ago are found, so a
				// search is not limited to today.
				Search(main, s => s.txtpjhm.Text = "B");
				Assert.Equal("B2", main.gcmcview[2, 0].Value);
				Search(main, s => s.txtcprqc.Text = "华东");
				Assert.Equal("A1", main.gcmcview[2, 0].Value);
				Search(main, s => s.txtskrqc.Text = "收款人B");
				Assert.Equal("B2", main.gcmcview[2, 0].Value);
				Search(main, s => s.txtcdhmc.Text = "承兑行A");
				Assert.Equal("A1", main.gcmcview[2, 0].Value);
				// B2's issue date 2024-03-05 equals the upper bound and is still found, so the
				// range includes its ends.
				Search(main, s => { s.txtcpr1.Value = new DateTime(2024, 2, 1); s.txtcpr2.Value = new DateTime(2024, 3, 5); });
				Assert.Equal("B2", main.gcmcview[2, 0].Value);
				Search(main, s => { s.txtdqr1.Value = new DateTime(2024, 7, 10); s.txtdqr2.Value = new DateTime(2024, 8, 1); });
				Assert.Equal("A1", main.gcmcview[2, 0].Value);
				Assert.Equal(1, main.gcmcview.RowCount);
				// Conditions combine: 恒通 is B2, but its due date 2024-09-05 is after 2024-08-01,
				// so nothing matches.
				Search(main, s => { s.txtcprqc.Text = "恒通"; s.txtcpr1.Value = new DateTime(2024, 1, 1); s.txtdqr2.Value = new DateTime(2024, 8, 1); });
				Assert.Equal(0, main.gcmcview.RowCount);
				// An empty search shows only today's C3, as when the window opens.
				Search(main, s => { });
				Assert.Equal("C3", main.gcmcview[2, 0].Value);
				Assert.Equal(1, main.gcmcview.RowCount);
				Assert.Empty(Ui.Messages);
				Close(main);
			});
		}

		/// <summary>
		/// Opens the export dialog, writes the file path into the combo box whose text starts with
		/// 票据信息 and presses Save.
		/// </summary>
		private static void Export(FrmMain main, string file)
		{
			Ui.Do(() => Ui.Click(main.Bar2, "toolsubbsj"), f =>
			{
				foreach (Control c in f.Controls)
					if (c is ComboBox && c.Text.StartsWith("票据信息")) c.Text = file;
				foreach (Control c in f.Controls)
					if (c.Text == "Save") ((Button)c).PerformClick();
			});
		}

		[Fact]
		public void ExportWritesVisibleColumnsToXls()
		{
			// Deleted first so the read below only sees this run's export.
			string file = Path.Combine(Path.GetTempPath(), "billsystem-export.xls");
			File.Delete(file);
			Ui.Run(() =>
			{
				AddBill("C", Today(), cpr: "", dqr: "");
				AddBill("B", Today());
				FrmMain main = Open();
				Export(main, file);
				// A path inside a file cannot be created, so the second export reports 导出失败！.
				Export(main, Path.Combine(file, "x.xls"));
				Assert.Equal(new[] { "导出成功：" + file, "导出失败！" }, Ui.Messages);
				Close(main);
			});
			using (FileStream stream = File.OpenRead(file))
			{
				// Row 0 is the title merged over 15 columns (A1:O1), row 1 the headers, and data
				// starts at row 2 with the newer bill B.
				ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
				Assert.Equal("票据信息", sheet.GetRow(0).GetCell(0).StringCellValue);
				Assert.Equal("A1:O1", sheet.GetMergedRegion(0).FormatAsString());
				Assert.Equal("票据号码", sheet.GetRow(1).GetCell(0).StringCellValue);
				Assert.Equal("到期日", sheet.GetRow(1).GetCell(14).StringCellValue);
				IRow row = sheet.GetRow(2);
				Assert.Equal("B", row.GetCell(0).StringCellValue);
				Assert.Equal(1234.5, row.GetCell(1).NumericCellValue);
				// "0012" must stay a string, keeping its leading zeros, rather than becoming the
				// number 12.
				Assert.Equal("0012", row.GetCell(3).StringCellValue);
				Assert.True(DateUtil.IsCellDateFormatted(row.GetCell(13)));
				Assert.Equal(new DateTime(2025, 1, 1), row.GetCell(13).DateCellValue);
				Assert.Equal("C", sheet.GetRow(3).GetCell(0).StringCellValue);
				// C was added with an empty issue date, so its cell is empty instead of a date.
				Assert.Equal("", sheet.GetRow(3).GetCell(13).ToString());
			}
		}

		[Fact]
		public void ColumnSettingsApplyToNextMainWindow()
		{
			Ui.Run(() =>
			{
				FrmMain main = Open();
				Ui.Do(() => Ui.Click(main.Bar2, "subbtncolset"), f =>
				{
					// In the settings grid, rows 0, 1 and 2 are pjhm, pjje and cprqc, and columns
					// 2, 3 and 4 hold the header text, width and visibility.
					frmsetList set = (frmsetList)f;
					set.gcmcview[2, 0].Value = "号码";
					set.gcmcview[3, 0].Value = 150;
					set.gcmcview[4, 1].Value = false;
					// The third row is changed through the open editor rather than through Value,
					// so saving must pick up an edit still in progress.
					set.gcmcview.CurrentCell = set.gcmcview[2, 2];
					set.gcmcview.BeginEdit(true);
					set.gcmcview.EditingControl.Text = "出票人";
					Ui.Click(set.Bar2, "toolsubedit");
					Ui.Click(set.Bar2, "toolsubexit");
				});
				Assert.Equal(new[] { "更新成功！" }, Ui.Messages);
				Close(main);
				// The settings apply to a newly opened main window.
				main = Open();
				Assert.Equal("号码", main.gcmcview.Columns["pjhm"].HeaderText);
				Assert.Equal(150, main.gcmcview.Columns["pjhm"].Width);
				Assert.False(main.gcmcview.Columns["pjje"].Visible);
				Assert.True(main.gcmcview.Columns["cprqc"].Visible);
				Assert.Equal("出票人", main.gcmcview.Columns["cprqc"].HeaderText);
				Close(main);
			});
		}

		[Fact]
		public void ExitAsksFirstAndCancelKeepsWindowOpen()
		{
			Ui.Run(() =>
			{
				FrmMain main = Open();
				Ui.Answer = "Cancel";
				// Cancel on both the exit button and Close keeps the window open, and each one
				// asks once.
				Ui.Do(() => Ui.Click(main.Bar2, "exittool"));
				Ui.Do(main.Close);
				Assert.True(main.Visible);
				Assert.Equal(new[] { "真的要退出程序吗？", "真的要退出程序吗？" }, Ui.Messages);
				main.Dispose();
				frmlogin login = new frmlogin();
				login.TextBoxX1.Text = "admin";
				login.TextBoxX2.Text = "admin";
				Ui.Answer = "OK";
				// ShowDialog blocks, so the handler logs in on the login form and presses exit on
				// the main window it opens; OK answers the exit question and the login form ends
				// hidden.
				Ui.Do(() => login.ShowDialog(), f =>
				{
					if (f == login) login.ButtonX1.PerformClick();
					else Ui.Click(((FrmMain)f).Bar2, "exittool");
				});
				Assert.False(login.Visible);
			});
		}
	}
}
