using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BillSystem
{
	/// <summary>
	/// frmAbout 的摘要说明：显示版本号、机器码和版权信息，并检查软件升级。
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal DevComponents.DotNetBar.ButtonX ButtonX2;
		internal DevComponents.DotNetBar.ButtonX ButtonX1;
		internal DevComponents.DotNetBar.LabelX LabelX4;
		internal DevComponents.DotNetBar.LabelX LabelX3;
		internal DevComponents.DotNetBar.LabelX LabelX2;
		internal DevComponents.DotNetBar.LabelX LabelX1;

		public frmAbout()
		{
			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
			this.LabelX1.Text = "版本号：" + Program.Ver;
			this.LabelX2.Text = "机器码：" + Program._CopyCde;
			this.LabelX3.Text = Program.CopyR;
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
			this.LabelX4 = new DevComponents.DotNetBar.LabelX();
			this.LabelX3 = new DevComponents.DotNetBar.LabelX();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();
			// 
			// ButtonX2
			// 
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonX2.Location = new System.Drawing.Point(245, 57);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(83, 27);
			this.ButtonX2.TabIndex = 1;
			this.ButtonX2.Text = "关闭(&C)";
			this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
			// 
			// ButtonX1
			// 
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.ButtonX1.Location = new System.Drawing.Point(245, 18);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(83, 27);
			this.ButtonX1.TabIndex = 0;
			this.ButtonX1.Text = "检查升级(&U)";
			this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
			// 
			// LabelX4
			// 
			this.LabelX4.AutoSize = true;
			this.LabelX4.Location = new System.Drawing.Point(21, 99);
			this.LabelX4.Name = "LabelX4";
			this.LabelX4.Size = new System.Drawing.Size(0, 18);
			this.LabelX4.TabIndex = 5;
			// 
			// LabelX3
			// 
			this.LabelX3.AutoSize = true;
			this.LabelX3.Location = new System.Drawing.Point(21, 72);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(0, 18);
			this.LabelX3.TabIndex = 4;
			// 
			// LabelX2
			// 
			this.LabelX2.AutoSize = true;
			this.LabelX2.Location = new System.Drawing.Point(21, 45);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(0, 18);
			this.LabelX2.TabIndex = 3;
			// 
			// LabelX1
			// 
			this.LabelX1.AutoSize = true;
			this.LabelX1.Location = new System.Drawing.Point(21, 18);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(0, 18);
			this.LabelX1.TabIndex = 2;
			// 
			// frmAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(359, 130);
			this.Controls.Add(this.ButtonX2);
			this.Controls.Add(this.ButtonX1);
			this.Controls.Add(this.LabelX4);
			this.Controls.Add(this.LabelX3);
			this.Controls.Add(this.LabelX2);
			this.Controls.Add(this.LabelX1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "软件升级检查";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void ButtonX1_Click(object sender, System.EventArgs e)
		{
			// The reply goes straight into the label, so whatever text the server check returns is
			// what the user reads.
			string reply = solsator_DealDB.SendVerPost(Program.Ver);
			this.LabelX4.Text = string.IsNullOrEmpty(reply) ? "当前已是最新版本" : reply;
		}

		private void ButtonX2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
