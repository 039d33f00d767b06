/*
 * Checks that Frmconfig saves the warning days in data/config.xml and rejects values that are not
 * whole numbers of 0 or more, and that frmAbout checks for upgrades against a local HTTP server.
 * FreePort, AnswerOnce and DropOneRequest build those servers and are also used by LibraryTests.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace BillSystem.Tests
{
	public class SettingsTests
	{
		/// <summary>
		/// Tests that write this file restore its previous text afterwards.
		/// </summary>
		private static readonly string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data/config.xml");

		[Fact]
		public void SavedWarningDaysShowNextTime()
		{
			string before = File.ReadAllText(config);
			try
			{
				Ui.Run(() =>
				{
					Frmconfig form = new Frmconfig();
					form.Show();
					// The stored file holds 7 days before any change.
					Assert.Equal("7", form.TextBoxX1.Text);
					form.TextBoxX1.Text = "15";
					Ui.Do(form.ButtonX1.PerformClick);
					Assert.Equal(new[] { "预警设置保存成功!" }, Ui.Messages);
					Assert.False(form.Visible);
					// A new form reads 15 back, which shows the value reached the file.
					Assert.Equal("15", new Frmconfig().TextBoxX1.Text);
				});
			}
			finally
			{
				File.WriteAllText(config, before);
			}
		}

		[Fact]
		public void WarningDaysNotAWholeNumberLeaveFileAsItWas()
		{
			string before = File.ReadAllText(config);
			Ui.Run(() =>
			{
				Frmconfig form = new Frmconfig();
				form.Show();
				form.TextBoxX1.Text = "abc";
				Ui.Do(form.ButtonX1.PerformClick);
				form.TextBoxX1.Text = "-1";
				Ui.Do(form.ButtonX1.PerformClick);
				// Both "abc" and "-1" are refused with the same message, and the form stays open.
				Assert.Equal(2, Ui.Messages.FindAll(m => m == "预警天数必须是不小于0的整数,请重新输入").Count);
				Assert.True(form.Visible);
				form.Dispose();
			});
			Assert.Equal(before, File.ReadAllText(config));
		}

		/// <summary>
		/// Binding to port 0 lets the system pick a free port, which is released again so an
		/// HttpListener can take it.
		/// </summary>
		public static int FreePort()
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			return port;
		}

		/// <summary>Serves one request on port with answer, then closes its response.</summary>
		public static HttpListener AnswerOnce(int port, Action<HttpListenerContext> answer)
		{
			HttpListener server = new HttpListener();
			server.Prefixes.Add("http://127.0.0.1:" + port + "/");
			server.Start();
			// BeginGetContext is called once, so only the first request is answered; the callback
			// runs off the test thread.
			server.BeginGetContext(result =>
			{
				HttpListenerContext context = server.EndGetContext(result);
				answer(context);
				context.Response.Close();
			}, null);
			return server;
		}

		/// <summary>Takes one connection on a free port, reads the request and closes it unanswered.</summary>
		public static int DropOneRequest()
		{
			TcpListener server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			server.BeginAcceptTcpClient(result =>
			{
				using (TcpClient client = server.EndAcceptTcpClient(result))
				{
					// Read blocks until data or timeout; after 500 ms without data it throws an
					// IOException, which ends the loop. The connection then closes unanswered.
					client.ReceiveTimeout = 500;
					try
					{
						while (client.GetStream().Read(new byte[4096], 0, 4096) > 0) { }
					}
					catch (IOException)
					{
					}
				}
				server.Stop();
			}, null);
			return ((IPEndPoint)server.LocalEndpoint).Port;
		}

		[Fact]
		public void UpgradeCheckAsksServerWithVersionAndShowsReply()
		{
			int port = FreePort();
			string request = null;
			HttpListener server = AnswerOnce(port, context =>
			{
				request = new StreamReader(context.Request.InputStream).ReadToEnd();
				byte[] reply = Encoding.UTF8.GetBytes("发现新版本3");
				context.Response.OutputStream.Write(reply, 0, reply.Length);
			});
			try
			{
				Ui.Run(() =>
				{
					// Ver 2 goes into the request body as ver=2, and the server's reply text is
					// shown in LabelX4; finally puts Ver back to 0 for other tests.
					Program.Ver = 2;
					Program.PostVer_Url = "http://127.0.0.1:" + port + "/CheckVer.ashx";
					frmAbout about = new frmAbout();
					about.Show();
					Assert.Equal("版本号：2", about.LabelX1.Text);
					about.ButtonX1.PerformClick();
					Assert.Equal("发现新版本3", about.LabelX4.Text);
				});
				// request is set by the server callback; by now the click has completed its round
				// trip.
				Assert.Contains("ver=2", request);
			}
			finally
			{
				Program.Ver = 0;
				server.Close();
			}
		}

		[Fact]
		public void UpgradeCheckWithConnectionDroppedThrowsTheNetworkError()
		{
			Ui.Run(() =>
			{
				Program.Ver = 2;
				Program.PostVer_Url = "http://127.0.0.1:" + DropOneRequest() + "/CheckVer.ashx";
				frmAbout about = new frmAbout();
				about.Show();
				try
				{
					// PerformClick runs the handler on this thread, so the WebException from the
					// dropped connection reaches Assert.Throws.
					Assert.Throws<WebException>(() => about.ButtonX1.PerformClick());
				}
				finally
				{
					Program.Ver = 0;
				}
			});
		}

		[Fact]
		public void UpgradeCheckWithVersionZeroAsksNoServer()
		{
			Ui.Run(() =>
			{
				// Ver is 0 here, as the other upgrade tests reset it, and the label shows
				// 当前已是最新版本.
				Program.PostVer_Url = "http://127.0.0.1:9/CheckVer.ashx";
				frmAbout about = new frmAbout();
				about.Show();
				about.ButtonX1.PerformClick();
				Assert.Equal("当前已是最新版本", about.LabelX4.Text);
			});
		}
	}
}
