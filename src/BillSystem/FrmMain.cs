/*
 * Shows bill records in the top grid, one page of up to pageSize rows at a time, and the
 * endorsement rows of the selected bill in the lower grid. Loadinfo runs one query, keeps every
 * row in myTable and computes the page count; LoadPage then copies one slice into a fresh table
 * for gcmcview. The navigation handlers share currentPage and recNo, and each must set recNo to
 * the first row of the wanted page before calling LoadPage. Selecting a bill row queries its
 * endorsements, and deleting a bill removes its endorsement rows before the bill itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace BillSystem
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Number of pages, rounded up from maxRec and pageSize.
		/// </summary>
		private int PageCount;

		private int maxRec;

		/// <summary>
		/// One-based number of the page shown.
		/// </summary>
		private int currentPage;

		/// <summary>
		/// Index in myTable of the next row LoadPage will copy; after a load it equals the end of
		/// the shown page.
		/// </summary>
		private int recNo;

		public int Gcid;

		public string xldSysno;

		public string xldgcmc;

		public int Bid;

		public int Subid;

		private int Currentrow;

		/// <summary>
		/// Every row of the last query; pages are cut from it without querying again.
		/// </summary>
		private DataTable myTable;

		public FrmMain()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, because the column settings are applied to grid
			// columns created there.
			this.loadcolumn();
		}

		public void loadcolumn()
		{
			string myStrSql = "select * from fd_colconfig  order by id asc";
			DataTable myTab = this.myDB.GetTab(myStrSql);
			foreach (DataRow dataRow in myTab.Rows)
			{
				string colname = dataRow["lid"].ToString();
				string coltxt = dataRow["lname"].ToString();
				// bool.Parse and int.Parse throw on a stored value they cannot read, which stops
				// the form from being built.
				bool visible = bool.Parse(dataRow["isview"].ToString());
				int widthpx = int.Parse(dataRow["lwidth"].ToString());
				FrmMain.hiddencolumn(colname, coltxt, visible, widthpx, this.gcmcview);
			}
		}

		public static void hiddencolumn(string colname, string coltxt, bool visible, int widthpx, DevComponents.DotNetBar.Controls.DataGridViewX grid)
		{
			// The pjhm column keeps its visibility whatever the setting says, while its width and
			// header still follow the row.
			if (colname != "pjhm")
			{
				grid.Columns[colname].Visible = visible;
			}
			grid.Columns[colname].Width = widthpx;
			grid.Columns[colname].HeaderText = coltxt;
		}

		public void Loadinfo()
		{
            string myStrSql = "";
            // With an active search its SQL fragment is appended after "id>0"; otherwise only rows
            // added since the start of the current day are listed.
            if (Program.IsSearch && !string.IsNullOrEmpty(Program.SearchSql))
            {
                myStrSql = "select pjhm,pjje,cpr,dqr,cprqc,cprzh,cprkhh,cprhh,skrqc,skrzh,skrkhh,skrhh,cdhmc,cdhhh,cdhzh from fd_tick  where id>0 " + Program.SearchSql + "  order by id desc";
            }
            else
            {
                myStrSql = "select pjhm,pjje,cpr,dqr,cprqc,cprzh,cprkhh,cprhh,skrqc,skrzh,skrkhh,skrhh,cdhmc,cdhhh,cdhzh from fd_tick WHERE fd_tick.addtime>=Date()  order by id desc";
            }
			myTable = this.myDB.GetTab(myStrSql);
			maxRec = myTable.Rows.Count;
			// Integer division plus one page for any remainder: 250 rows give 2, then 3.
			PageCount = maxRec / pageSize;
			if (maxRec % pageSize > 0)
			{
				PageCount++;
			}
			// Every new query starts again at page 1 and row 0.
			currentPage = 1;
			recNo = 0;
			Toolpagenum.Items.Clear();
			for (int i = 1; i <= PageCount; i++)
			{
				Toolpagenum.Items.Add(i);
			}
			LoadPage();
		}

		private void LoadPage()
		{
			try
			{
				if (myTable.Rows.Count > 0)
				{
					int i = 0;
					int endRec = 0;
					// Clone copies only the columns of myTable, so rows for this page are imported
					// one by one.
					DataTable pageTable = null;
					if (currentPage == 1)
					{
						Toolsubfirst.Enabled = false;
						toolsubpre.Enabled = false;
					}
					else
					{
						Toolsubfirst.Enabled = true;
						toolsubpre.Enabled = true;
					}
					if (currentPage == PageCount)
					{
						toolsubend.Enabled = false;
						toolsubnext.Enabled = false;
					}
					else
					{
						toolsubend.Enabled = true;
						toolsubnext.Enabled = true;
					}
					pageTable = myTable.Clone();
					// The last page ends at maxRec; for 250 rows, page 3 copies rows 200 to 249.
					if (currentPage == PageCount)
					{
						endRec = maxRec;
					}
					else
					{
						endRec = pageSize * currentPage;
					}
					for (i = recNo; i <= endRec - 1; i++)
					{
						pageTable.ImportRow(myTable.Rows[i]);
						recNo++;
					}
					gcmcview.DataSource = pageTable;
					DisplayPageInfo();
					if (pageTable.Rows.Count == 0)
					{
						toolsubdelete.Enabled = false;
						Toolpagetol.Enabled = false;
					}
					else
					{
						toolsubdelete.Enabled = true;
						Toolpagetol.Enabled = true;
					}
				}
				else
				{
					// With no rows the empty result is bound directly, so the grid still shows its
					// columns.
					toolsubdelete.Enabled = false;
					Toolpagetol.Enabled = false;
					gcmcview.DataSource = myTable;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		public void Toolsubnext_Click(object sender, EventArgs e)
		{
			// LoadPage already left recNo at the start of the next page, so only the page number
			// changes here.
			currentPage++;
			if (currentPage > PageCount)
			{
				currentPage = PageCount;
				// Past the last page with every row already shown, the user is told and nothing
				// reloads.
				if (recNo == maxRec)
				{
					MessageBox.Show("已经最后一页了");
					return;
				}
			}
			LoadPage();
		}

		private void DisplayPageInfo()
		{
			Toolpagetol.Text = "页，共 " + PageCount.ToString() + "页";
			Toolpagenum.SelectedIndex = currentPage - 1;
			if (PageCount == 1)
			{
				Toolreg.Text = "当前记录:(1-" + Convert.ToString(recNo) + "),共有" + Convert.ToString(maxRec) + "条记录";
				return;
			}
			// Page 2 of 250 rows reads "(101-200)", since recNo already points past the shown
			// rows.
			Toolreg.Text = "当前记录:(" + Convert.ToString(pageSize * (currentPage - 1) + 1) + "-" + Convert.ToString(recNo) + "),共有" + Convert.ToString(maxRec) + "条记录";
		}

		public void Toolsubpre_Click(object sender, EventArgs e)
		{
			if (currentPage == PageCount)
			{
				recNo = pageSize * (currentPage - 2);
			}
			currentPage--;
			if (currentPage < 1)
			{
				MessageBox.Show("已经最前一页了!");
				currentPage = 1;
				return;
			}
			// recNo is rewound to the start of the new page because LoadPage left it at the end of
			// the old one: going back to page 2 sets it to 100.
			recNo = pageSize * (currentPage - 1);
			LoadPage();
		}

		public void Toolsubfirst_Click(object sender, EventArgs e)
		{
			currentPage = 1;
			recNo = 0;
			LoadPage();
		}

		public void Toolsubend_Click(object sender, EventArgs e)
		{
			// recNo equals maxRec only while the last page is shown.
			if (recNo == maxRec)
			{
				MessageBox.Show("已经最后一页了!");
				return;
			}
			currentPage = PageCount;
			recNo = pageSize * (currentPage - 1);
			LoadPage();
		}

		private void Toolpagenum_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Handles both a picked entry and typed text; entry index 0 is page 1.
			currentPage = Toolpagenum.SelectedIndex + 1;
			recNo = pageSize * (currentPage - 1);
			LoadPage();
		}

		private void FrmMain_Load(object sender, EventArgs e)
		{
			// Stores a value derived from solsator_DealDB.GetMac() in Program._CopyCde before the
			// first list is loaded.
			Program._CopyCde = solsator_DealDB.returnmima(solsator_DealDB.GetMac(), 10);
			Loadinfo();
		}

		private void subdelete_Click(object sender, EventArgs e)
		{
		}

		private void openfj_Click(object sender, EventArgs e)
		{
		}

		private void exittool_Click(object sender, EventArgs e)
		{
			Close();
		}

        private void toolsubadd_Click(object sender, EventArgs e)
        {
            FrmCaiji myfrm = new FrmCaiji(this);
            myfrm.ShowDialog();
            // A form shown with ShowDialog is not disposed when closed, so it is disposed here.
            myfrm.Dispose();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clears the search flag so a later Loadinfo falls back to the current-day list.
			Program.IsSearch = false;
			base.Dispose();
		}

		private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (MessageBox.Show("真的要退出程序吗？", "退出程序", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				// Cancel keeps the form open.
				e.Cancel = true;
			}
		}

        private void toolsubfind_Click(object sender, EventArgs e)
        {
            frmsearch myfrm = new frmsearch(this);
            myfrm.ShowDialog();
        }

		public void LoadsubList()
		{
			// Needs a current row in gcmcview; single quotes in the bill number are doubled so the
			// string literal stays intact.
			string myStrSql = "select pjhm,bsr,bbsr,bz,bsrq,xh from fd_tick_beishu  where pjhm='" + Convert.ToString(gcmcview.CurrentRow.Cells["pjhm"].Value).Replace("'", "''");
			myStrSql += "' order by xh asc";
			DataTable myTab = myDB.GetTab(myStrSql);
			DataGridViewX1.DataSource = myTab;
		}

		public void gcmcview_SelectionChanged(object sender, EventArgs e)
		{
			// Guards LoadsubList, which reads CurrentRow without checking it.
			if (gcmcview.CurrentRow != null && gcmcview.CurrentRow.Index >= 0)
			{
				LoadsubList();
			}
		}

		private void btnconfig_Click(object sender, EventArgs e)
		{
			Frmconfig myfrm = new Frmconfig();
			myfrm.ShowDialog();
		}

		private void usertool_Click(object sender, EventArgs e)
		{
			Frmpass myfrm = new Frmpass();
			myfrm.ShowDialog();
		}

		private void toolsubbsj_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Filter = "导出Excel(*.xls)|*.xls";
			saveFileDialog1.RestoreDirectory = true;
			string titleName = "票据信息";
			// "hh" is the 12-hour clock, so morning and evening exports at the same clock time
			// share a name.
			saveFileDialog1.FileName = titleName + DateTime.Now.ToString("yyyyMMddhhmmss");
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string myFile = saveFileDialog1.FileName;
				// Exports what gcmcview holds, which is the shown page rather than every row of
				// the query.
				bool isGood = myExcel.OutToExcelFromDataGridView("票据信息", gcmcview, true, myFile);
				if (isGood)
				{
					MessageBox.Show("导出成功：" + myFile, "成功提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				MessageBox.Show("导出失败！", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void systools_Click(object sender, EventArgs e)
		{
		}

		private void subbtncolset_Click(object sender, EventArgs e)
		{
			frmsetList myfrm = new frmsetList();
			myfrm.ShowDialog();
		}

		private void buttonItem1_Click(object sender, EventArgs e)
		{
			frmAbout myfrm = new frmAbout();
			myfrm.ShowDialog();
		}

		private void toolsubdelete_Click(object sender, EventArgs e)
		{
            // Cell 2 is the pjhm column, after the hidden id and addtime columns.
            string pjhm = gcmcview.CurrentRow.Cells[2].Value.ToString();
			Currentrow = gcmcview.CurrentRow.Index;
			DialogResult r = MessageBox.Show("确定要删除该记录吗？", "删除提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (r == DialogResult.OK)
			{
                // Endorsement rows of the bill go first, then the bill row, both matched by bill
                // number.
                myDB.UpdateObject("delete  from fd_tick_beishu where pjhm='" + pjhm.Replace("'", "''") + "'");
                myDB.UpdateObject("delete  from fd_tick where pjhm='" + pjhm.Replace("'", "''") + "'");
			}
			// Reloads even when the delete was cancelled, which returns the list to page 1.
			Loadinfo();
		}

		private int pageSize = 100;

		private solsator_DealDB myDB = new solsator_DealDB();

		private OutExcel myExcel = new OutExcel();
    }
}
