/*
 * Turns text pasted from an e-bill page into stored records, after a licence check on the machine
 * code. Caiji_Save cuts each face value out from its label up to the next label. It refuses a
 * blank or already stored bill number, then lets the layout index from cbogs choose which Caiji
 * parser reads the endorsements. Only when Caiji_Save returns true does FrmMain reload and the
 * dialog close, so a refused bill leaves the pasted text in place.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CJ.DP;
using DevComponents.DotNetBar;

namespace BillSystem
{
	/// <summary>
	/// Collect dialog. The pasted text of an e-bill page is parsed by the chosen layout; the bill
	/// goes into fd_tick and its endorsements into fd_tick_beishu, then the owning FrmMain reloads.
	/// </summary>
	public class FrmCaiji : Form
	{
		private FrmMain f1;

		private solsator_DealDB myDB = new solsator_DealDB();

		// The face labels, in the order they stand on the bill; each value ends at the next label, the two dates
		// after 10 characters.
		private static readonly string[] labels = { "票据号码", "票据金额", "出票人全称", "出票人账号", "出票人开户行", "出票人行号", "收款人全称", "收款人账号", "收款人开户行", "收款人行号", "承兑行名称", "承兑行行号", "承兑行账号", "出票日", "到期日" };

		internal LabelX LabelX1;

		internal LabelX LabelX2;

		internal DevComponents.DotNetBar.Controls.TextBoxX txtcontent;

		internal DevComponents.DotNetBar.Controls.ComboBoxEx cbogs;

		internal ButtonX btncaiji;

		internal ButtonX btncancel;

		private IContainer components = null;

		public FrmCaiji(FrmMain frm1)
		{
			InitializeComponent();
			f1 = frm1;
			// Index 0 is the first combo entry, so unless the user changes it Caiji_Save takes its
			// default branch.
			cbogs.SelectedIndex = 0;
		}

		private void btncancel_Click(object sender, EventArgs e)
		{
			Close();
			Dispose();
		}

		private void btncaiji_Click(object sender, EventArgs e)
		{
			int code = solsator_DealDB.SendMsgPost(Program._CopyCde);
			// Only codes 0 and 1 go on; any other code shows the text Getzt gives for it, and
			// nothing is read or stored.
			if (code != 0 && code != 1)
			{
				MessageBox.Show(solsator_DealDB.Getzt(code), "授权提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (Caiji_Save(txtcontent.Text, cbogs.SelectedIndex))
			{
				f1.Loadinfo();
				Close();
				Dispose();
			}
		}

		/// <summary>
		/// Stores the bill in text, read with the layout at index gs of the layout list; false
		/// when nothing was stored.
		/// </summary>
		public bool Caiji_Save(string text, int gs)
		{
			string txt = Caiji.tospace(text);
			string[] values = new string[labels.Length];
			for (int i = 0; i < labels.Length; i++)
			{
				// The last label, 到期日, has no label after it, so its value ends at 转让背书 instead.
				string next = i + 1 < labels.Length ? labels[i + 1] : "转让背书";
				values[i] = Caiji.Get_Caiji(txt, labels[i], 1, next, 0).Trim(':', '：');
				if (i >= 13 && values[i].Length > 10) values[i] = values[i].Substring(0, 10);
			}
			string pjhm = values[0];
			if (pjhm == "")
			{
				MessageBox.Show("没有采集到票据号码，请检查粘贴的内容和格式！", "采集提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			// The bill number is checked against fd_tick, so pasting the same bill twice stores it
			// only once.
			if (myDB.ExistRecord("select count(*) from fd_tick where pjhm=?", pjhm))
			{
				MessageBox.Show("票据号码" + pjhm + "已经存在！", "采集提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			DataSet ds;
			switch (gs)
			{
				// Case numbers follow the combo order: 1 兴业银行, 2 招商银行, 3 平安银行, 4 8位日期格式; index 0
				// and any other index use CreateDataSet_Bei.
				case 1: ds = Caiji.CreateDataSet_Bei_Xingye(txt, "背书日期：", pjhm, 10); break;
				// Only this layout gets the raw pasted text rather than the tospace result.
				case 2: ds = Caiji.CreateDataSet_Bei_ZS(text, "背书转让", pjhm, 10); break;
				case 3: ds = Caiji.CreateDataSet_Bei_Pingan(txt, "背书日期", pjhm, 10); break;
				// This layout passes 8 where the others pass 10.
				case 4: ds = Caiji.CreateDataSet_Bei_8(txt, "背书日期", pjhm, 8); break;
				default: ds = Caiji.CreateDataSet_Bei(txt, "背书日期", pjhm, 10); break;
			}
			// Columns take the values in label order, so values[13] and values[14] fill cpr and
			// dqr; addtime is the local time of the save.
			myDB.UpdateObject("insert into fd_tick (addtime,pjhm,pjje,cprqc,cprzh,cprkhh,cprhh,skrqc,skrzh,skrkhh,skrhh,cdhmc,cdhhh,cdhzh,cpr,dqr) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
				DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7],
				values[8], values[9], values[10], values[11], values[12], values[13], values[14]);
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// xh is parsed as an int, and the other endorsement fields are trimmed before the
				// insert.
				myDB.UpdateObject("insert into fd_tick_beishu (pjhm,xh,bsr,bbsr,bz,bsrq) values (?,?,?,?,?,?)",
					pjhm, int.Parse(dr["xh"].ToString()), dr["bsr"].ToString().Trim(), dr["bbsr"].ToString().Trim(), dr["bz"].ToString().Trim(), dr["bsrq"].ToString().Trim());
			}
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			LabelX1 = new LabelX();
			LabelX2 = new LabelX();
			txtcontent = new DevComponents.DotNetBar.Controls.TextBoxX();
			cbogs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			btncaiji = new ButtonX();
			btncancel = new ButtonX();
			SuspendLayout();
			// 
			// LabelX1
			// 
			LabelX1.AutoSize = true;
			LabelX1.Location = new Point(12, 12);
			LabelX1.Name = "LabelX1";
			LabelX1.Size = new Size(188, 18);
			LabelX1.TabIndex = 10;
			LabelX1.Text = "粘贴电子票据页面的内容：";
			// 
			// LabelX2
			// 
			LabelX2.AutoSize = true;
			LabelX2.Location = new Point(12, 323);
			LabelX2.Name = "LabelX2";
			LabelX2.Size = new Size(56, 18);
			LabelX2.TabIndex = 11;
			LabelX2.Text = "页面格式";
			// 
			// txtcontent
			// 
			txtcontent.Border.Class = "TextBoxBorder";
			txtcontent.Location = new Point(12, 36);
			txtcontent.Multiline = true;
			txtcontent.Name = "txtcontent";
			txtcontent.ScrollBars = ScrollBars.Vertical;
			txtcontent.Size = new Size(560, 276);
			txtcontent.TabIndex = 0;
			// 
			// cbogs
			// 
			cbogs.DropDownStyle = ComboBoxStyle.DropDownList;
			cbogs.Items.AddRange(new object[] { "通用格式", "兴业银行", "招商银行", "平安银行", "8位日期格式" });
			cbogs.Location = new Point(74, 320);
			cbogs.Name = "cbogs";
			cbogs.Size = new Size(146, 20);
			cbogs.TabIndex = 1;
			// 
			// btncaiji
			// 
			btncaiji.AccessibleRole = AccessibleRole.PushButton;
			btncaiji.ColorTable = eButtonColor.BlueWithBackground;
			btncaiji.Location = new Point(352, 316);
			btncaiji.Name = "btncaiji";
			btncaiji.Size = new Size(101, 27);
			btncaiji.TabIndex = 2;
			btncaiji.Text = "采集(&S)";
			btncaiji.Click += new EventHandler(btncaiji_Click);
			// 
			// btncancel
			// 
			btncancel.AccessibleRole = AccessibleRole.PushButton;
			btncancel.ColorTable = eButtonColor.BlueWithBackground;
			btncancel.Location = new Point(471, 316);
			btncancel.Name = "btncancel";
			btncancel.Size = new Size(101, 27);
			btncancel.TabIndex = 3;
			btncancel.Text = "取消(&C)";
			btncancel.Click += new EventHandler(btncancel_Click);
			// 
			// FrmCaiji
			// 
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(584, 355);
			Controls.Add(LabelX1);
			Controls.Add(LabelX2);
			Controls.Add(txtcontent);
			Controls.Add(cbogs);
			Controls.Add(btncaiji);
			Controls.Add(btncancel);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FrmCaiji";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "采集录入";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
