/*
 * Lets the logged-in user named by Program._user change their password in fd_user. The save
 * handler first checks the typed old password with myDB.ExistRecord, then requires the new and
 * confirmation boxes to match, then writes the new password with myDB.UpdateObject and closes the
 * form. Cancel closes without any database call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

 

namespace BillSystem
{
	/// <summary>
	/// Frmpass 的摘要说明。
	/// </summary>
	public class Frmpass : System.Windows.Forms.Form
	{
		 
		//数据库连接对象
		solsator_DealDB myDB = new solsator_DealDB();
		//声名并初始化一个String,用于拼接SQL语句
		private string mySql;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal DevComponents.DotNetBar.ButtonX ButtonX2;
		internal DevComponents.DotNetBar.ButtonX ButtonX1;
		internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX3;
		internal DevComponents.DotNetBar.LabelX LabelX2;
		internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX4;
		internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX2;
		internal DevComponents.DotNetBar.LabelX LabelX3;
		internal DevComponents.DotNetBar.LabelX LabelX1;


		public Frmpass()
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
			this.TextBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.TextBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.TextBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX3 = new DevComponents.DotNetBar.LabelX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();
			// 
			// ButtonX2
			// 
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonX2.Location = new System.Drawing.Point(245, 63);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(83, 27);
			this.ButtonX2.TabIndex = 94;
			this.ButtonX2.Text = "取消(&C)";
			this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
			// 
			// ButtonX1
			// 
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonX1.Location = new System.Drawing.Point(245, 24);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(83, 27);
			this.ButtonX1.TabIndex = 93;
			this.ButtonX1.Text = "保存(&S)";
			this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
			// 
			// TextBoxX3
			// 
			this.TextBoxX3.Border.Class = "TextBoxBorder";
			this.TextBoxX3.Location = new System.Drawing.Point(75, 78);
			this.TextBoxX3.Name = "TextBoxX3";
			this.TextBoxX3.PasswordChar = '*';
			this.TextBoxX3.Size = new System.Drawing.Size(131, 21);
			this.TextBoxX3.TabIndex = 91;
			// 
			// LabelX2
			// 
			this.LabelX2.AutoSize = true;
			this.LabelX2.Location = new System.Drawing.Point(13, 81);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(56, 18);
			this.LabelX2.TabIndex = 92;
			this.LabelX2.Text = "确认密码";
			// 
			// TextBoxX4
			// 
			this.TextBoxX4.Border.Class = "TextBoxBorder";
			this.TextBoxX4.Location = new System.Drawing.Point(75, 51);
			this.TextBoxX4.Name = "TextBoxX4";
			this.TextBoxX4.PasswordChar = '*';
			this.TextBoxX4.Size = new System.Drawing.Size(131, 21);
			this.TextBoxX4.TabIndex = 88;
			// 
			// TextBoxX2
			// 
			this.TextBoxX2.Border.Class = "TextBoxBorder";
			this.TextBoxX2.Location = new System.Drawing.Point(75, 24);
			this.TextBoxX2.Name = "TextBoxX2";
			this.TextBoxX2.PasswordChar = '*';
			this.TextBoxX2.Size = new System.Drawing.Size(131, 21);
			this.TextBoxX2.TabIndex = 87;
			// 
			// LabelX3
			// 
			this.LabelX3.AutoSize = true;
			this.LabelX3.Location = new System.Drawing.Point(21, 54);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(44, 18);
			this.LabelX3.TabIndex = 90;
			this.LabelX3.Text = "新密码";
			// 
			// LabelX1
			// 
			this.LabelX1.AutoSize = true;
			this.LabelX1.Location = new System.Drawing.Point(21, 27);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(44, 18);
			this.LabelX1.TabIndex = 89;
			this.LabelX1.Text = "旧密码";
			// 
			// Frmpass
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(359, 130);
			this.Controls.Add(this.ButtonX2);
			this.Controls.Add(this.ButtonX1);
			this.Controls.Add(this.TextBoxX3);
			this.Controls.Add(this.LabelX2);
			this.Controls.Add(this.TextBoxX4);
			this.Controls.Add(this.TextBoxX2);
			this.Controls.Add(this.LabelX3);
			this.Controls.Add(this.LabelX1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frmpass";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改用户登录密码";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Doubles each single quote so the value fits inside a quoted SQL literal; for example a'b
		/// becomes a''b, and null stays null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		private void ButtonX1_Click(object sender, System.EventArgs e)
		{
			// The old password is trimmed before the lookup, but the new password below is stored
			// exactly as typed.
			if (myDB.ExistRecord("select * from fd_user where user='"+EscapeSql(Program._user)+"' and pass='"+EscapeSql(this.TextBoxX2.Text.Trim())+"'"))
			{
				// Exact comparison with no trimming; two empty boxes count as a match and would
				// save an empty password.
				if (this.TextBoxX4.Text != this.TextBoxX3.Text)
				{
					MessageBox.Show("两次输入密码不一致,请重新输入","密码错误",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					this.TextBoxX4.Focus();
				}
				else
				{
					this.mySql = "update fd_user set pass='"+EscapeSql(this.TextBoxX4.Text)+"' where user='"+EscapeSql(Program._user)+"'";
					myDB.UpdateObject(mySql);
					 
					MessageBox.Show("操作员密码修改成功,下次登录时生效!");
					this.Close();
					this.Dispose();
				}
			}
			else
			{
				MessageBox.Show("旧密码输入不正确,请重新输入","密码错误",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				this.TextBoxX2.Focus();
			}
		}

		private void ButtonX2_Click(object sender, System.EventArgs e)
		{
			// Closes the form without touching the database.
			this.Close();
			this.Dispose();
		}
	}
}
