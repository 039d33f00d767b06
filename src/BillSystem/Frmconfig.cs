/*
 * Edits the warning day count. The constructor reads /config/yjts from config.xml in the data
 * folder under the program directory into the text box. Save accepts only a whole number of 0 or
 * more and writes it back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BillSystem
{
	/// <summary>
	/// Frmconfig 的摘要说明：预警天数，到期日前多少天起票据为即将到期，保存在程序目录的data/config.xml中。
	/// </summary>
	public class Frmconfig : System.Windows.Forms.Form
	{
		//配置文件目录
		private string myPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal DevComponents.DotNetBar.ButtonX ButtonX2;
		internal DevComponents.DotNetBar.ButtonX ButtonX1;
		internal DevComponents.DotNetBar.Controls.TextBoxX TextBoxX1;
		internal DevComponents.DotNetBar.LabelX LabelX2;
		internal DevComponents.DotNetBar.LabelX LabelX1;

		public Frmconfig()
		{
			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
			XmlFiles myXml = new XmlFiles(myPath + "/config.xml");
			this.TextBoxX1.Text = myXml.GetNodeValue("/config/yjts");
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
			this.ButtonX2.TabIndex = 2;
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
			this.ButtonX1.TabIndex = 1;
			this.ButtonX1.Text = "保存(&S)";
			this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
			// 
			// TextBoxX1
			// 
			this.TextBoxX1.Border.Class = "TextBoxBorder";
			this.TextBoxX1.Location = new System.Drawing.Point(75, 21);
			this.TextBoxX1.Name = "TextBoxX1";
			this.TextBoxX1.Size = new System.Drawing.Size(90, 21);
			this.TextBoxX1.TabIndex = 0;
			// 
			// LabelX2
			// 
			this.LabelX2.AutoSize = true;
			this.LabelX2.Location = new System.Drawing.Point(171, 24);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(20, 18);
			this.LabelX2.TabIndex = 4;
			this.LabelX2.Text = "天";
			// 
			// LabelX1
			// 
			this.LabelX1.AutoSize = true;
			this.LabelX1.Location = new System.Drawing.Point(13, 24);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(56, 18);
			this.LabelX1.TabIndex = 3;
			this.LabelX1.Text = "预警天数";
			// 
			// Frmconfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(359, 100);
			this.Controls.Add(this.ButtonX2);
			this.Controls.Add(this.ButtonX1);
			this.Controls.Add(this.TextBoxX1);
			this.Controls.Add(this.LabelX2);
			this.Controls.Add(this.LabelX1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frmconfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "预警设置";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void ButtonX1_Click(object sender, System.EventArgs e)
		{
			int days;
			// The text is trimmed before parsing, so " 5 " passes, while "-3" or "abc" is refused
			// and focus returns to the box.
			if (!int.TryParse(this.TextBoxX1.Text.Trim(), out days) || days < 0)
			{
				MessageBox.Show("预警天数必须是不小于0的整数,请重新输入","输入错误",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				this.TextBoxX1.Focus();
				return;
			}
			// The whole document is rebuilt around the single yjts value and handed to WriteXml
			// with the name config and the data folder.
			solsator_DealDB.WriteXml("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<config>\r\n  <yjts>" + days + "</yjts>\r\n</config>", "config", myPath);
			MessageBox.Show("预警设置保存成功!");
			this.Close();
		}

		private void ButtonX2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
