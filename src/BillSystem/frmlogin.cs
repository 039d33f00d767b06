/*
 * Login dialog. It looks up the type of the fd_user row whose user matches the trimmed name and
 * whose pass matches the password as typed. On a match it stores the name and type in
 * Program._user and Program._type, hides itself and calls Program.LiuLoad.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BillSystem
{
	/// <summary>
	/// frmlogin 的摘要说明。
	/// </summary>
	public class frmlogin : System.Windows.Forms.Form
	{
		//数据库连接对象
		solsator_DealDB myDB = new solsator_DealDB();
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal DevComponents.DotNetBar.ButtonX ButtonX2;
		internal DevComponents.DotNetBar.ButtonX ButtonX1;
		internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX2;
		internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX1;
		internal DevComponents.DotNetBar.LabelX LabelX2;
		internal DevComponents.DotNetBar.LabelX LabelX1;

		public frmlogin()
		{
			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
			this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
			this.TextBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.TextBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();
			// 
			// ButtonX2
			// 
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonX2.Location = new System.Drawing.Point(245, 51);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(83, 27);
			this.ButtonX2.TabIndex = 3;
			this.ButtonX2.Text = "取消(&C)";
			this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
			// 
			// ButtonX1
			// 
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonX1.Location = new System.Drawing.Point(245, 18);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(83, 27);
			this.ButtonX1.TabIndex = 2;
			this.ButtonX1.Text = "登录(&L)";
			this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
			// 
			// TextBoxX2
			// 
			this.TextBoxX2.Border.Class = "TextBoxBorder";
			this.TextBoxX2.Location = new System.Drawing.Point(75, 54);
			this.TextBoxX2.Name = "TextBoxX2";
			this.TextBoxX2.PasswordChar = '*';
			this.TextBoxX2.Size = new System.Drawing.Size(131, 21);
			this.TextBoxX2.TabIndex = 1;
			// 
			// TextBoxX1
			// 
			this.TextBoxX1.Border.Class = "TextBoxBorder";
			this.TextBoxX1.Location = new System.Drawing.Point(75, 21);
			this.TextBoxX1.Name = "TextBoxX1";
			this.TextBoxX1.Size = new System.Drawing.Size(131, 21);
			this.TextBoxX1.TabIndex = 0;
			// 
			// LabelX2
			// 
			this.LabelX2.AutoSize = true;
			this.LabelX2.Location = new System.Drawing.Point(21, 57);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(44, 18);
			this.LabelX2.TabIndex = 5;
			this.LabelX2.Text = "密  码";
			// 
			// LabelX1
			// 
			this.LabelX1.AutoSize = true;
			this.LabelX1.Location = new System.Drawing.Point(21, 24);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(44, 18);
			this.LabelX1.TabIndex = 4;
			this.LabelX1.Text = "用户名";
			// 
			// frmlogin
			// 
			this.AcceptButton = this.ButtonX1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonX2;
			this.ClientSize = new System.Drawing.Size(359, 100);
			this.Controls.Add(this.ButtonX2);
			this.Controls.Add(this.ButtonX1);
			this.Controls.Add(this.TextBoxX2);
			this.Controls.Add(this.TextBoxX1);
			this.Controls.Add(this.LabelX2);
			this.Controls.Add(this.LabelX1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmlogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户登录";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void ButtonX1_Click(object sender, System.EventArgs e)
		{
			// Only the user name is required; an empty password still goes to the query.
			if (this.TextBoxX1.Text.Trim() == "")
			{
				MessageBox.Show("请输入用户名","登录提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				this.TextBoxX1.Focus();
				return;
			}
			// The password is not trimmed, so leading or trailing spaces must match the stored
			// value.
			DataTable myTab = myDB.GetTab("select type from fd_user where user=? and pass=?", this.TextBoxX1.Text.Trim(), this.TextBoxX2.Text);
			// No matching row means the name or password is wrong; focus moves to the password box
			// for another try.
			if (myTab.Rows.Count == 0)
			{
				MessageBox.Show("用户名或密码不正确,请重新输入","登录错误",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				this.TextBoxX2.Focus();
				return;
			}
			Program._user = this.TextBoxX1.Text.Trim();
			Program._type = myTab.Rows[0]["type"].ToString();
			// Hide, not Close, so the form is not disposed while LiuLoad runs.
			this.Hide();
			Program.LiuLoad();
		}

		private void ButtonX2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
