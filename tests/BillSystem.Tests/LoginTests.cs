/*
 * Drives the login and password forms, checking what they set in Program, which messages they show
 * and what reaches fd_user.
 */
using System.Windows.Forms;
using Xunit;

namespace BillSystem.Tests
{
	public class LoginTests
	{
		[Fact]
		public void RightLoginSetsUserAndTypeAndOpensMainWindow()
		{
			Ui.Run(() =>
			{
				frmlogin login = new frmlogin();
				login.Show();
				login.TextBoxX1.Text = "admin";
				login.TextBoxX2.Text = "admin";
				Form main = null;
				// A right login opens FrmMain, which the dialog handler receives and closes;
				// closing asks the exit question, and the default answer OK lets it close.
				Ui.Do(login.ButtonX1.PerformClick, f => { main = f; f.Close(); });
				Assert.IsType<FrmMain>(main);
				Assert.Equal("admin", Program._user);
				Assert.Equal("管理员", Program._type);
				Assert.Equal(new[] { "真的要退出程序吗？" }, Ui.Messages);
			});
		}

		[Fact]
		public void WrongOrEmptyLoginOnlyWarns()
		{
			Ui.Run(() =>
			{
				// Cleared first so that a user left over from an earlier test cannot hide a
				// wrongly set one.
				Program._user = null;
				frmlogin login = new frmlogin();
				login.Show();
				// The first click has both boxes empty and gives only the user name warning.
				Ui.Do(login.ButtonX1.PerformClick);
				login.TextBoxX1.Text = "admin";
				login.TextBoxX2.Text = "wrong";
				Ui.Do(login.ButtonX1.PerformClick);
				Assert.Equal(new[] { "请输入用户名", "用户名或密码不正确,请重新输入" }, Ui.Messages);
				Assert.Null(Program._user);
				Assert.True(login.Visible);
				login.Dispose();
			});
		}

		[Fact]
		public void PasswordChangesOnlyWithRightOldPassword()
		{
			Ui.Run(() =>
			{
				Program._user = "admin";
				Frmpass form = new Frmpass();
				form.Show();
				// TextBoxX2 holds the old password and TextBoxX4 and TextBoxX3 the new one twice;
				// a wrong old password is refused first.
				form.TextBoxX2.Text = "bad";
				form.TextBoxX4.Text = "new1";
				form.TextBoxX3.Text = "new1";
				Ui.Do(form.ButtonX1.PerformClick);
				form.TextBoxX2.Text = "admin";
				form.TextBoxX3.Text = "other";
				Ui.Do(form.ButtonX1.PerformClick);
				// After a wrong old password and a mismatched confirmation, admin's stored
				// password is still unchanged.
				Assert.Equal(1, Ui.Count("select count(*) from fd_user where pass='admin'"));
				form.TextBoxX3.Text = "new1";
				Ui.Do(form.ButtonX1.PerformClick);
				Assert.Equal(new[] { "旧密码输入不正确,请重新输入", "两次输入密码不一致,请重新输入", "操作员密码修改成功,下次登录时生效!" }, Ui.Messages);
				Assert.Equal(1, Ui.Count("select count(*) from fd_user where user='admin' and pass='new1'"));
			});
		}
	}
}
