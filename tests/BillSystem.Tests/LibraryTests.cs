/*
 * Calls library helpers directly, without forms: the HTTP client against local servers from
 * SettingsTests, and the date, JSON and text helpers on fixed inputs.
 */
using System;
using System.Net;
using CJ.DP;
using dev.mo.net;
using Xunit;

namespace BillSystem.Tests
{
	public class LibraryTests
	{
		[Fact]
		public void RequestSendsCookieTextAndUploadWithConnectionDroppedThrowsTheNetworkError()
		{
			int port = SettingsTests.FreePort();
			string cookie = null;
			HttpListener server = SettingsTests.AnswerOnce(port, context => cookie = context.Request.Headers["Cookie"]);
			try
			{
				HttpRequest req = new HttpRequest();
				req.Cookie = "sid=1";
				req.Request("http://127.0.0.1:" + port + "/", "GET", "");
			}
			finally
			{
				server.Close();
			}
			Assert.Equal("sid=1", cookie);
			HttpRequest upload = new HttpRequest();
			upload.addFormData("a", "1");
			// DropOneRequest reads the upload and closes the connection without a reply, so Upload
			// raises a WebException.
			Assert.Throws<WebException>(() => upload.Upload("http://127.0.0.1:" + SettingsTests.DropOneRequest() + "/"));
		}

		[Fact]
		public void MinutesDiffCountsWholeHours()
		{
			// 08:00 to 10:30 is 2 hours 30 minutes, so 150 is expected.
			Assert.Equal(150, solsator_DealDB.MinutesDiff(new DateTime(2024, 1, 1, 8, 0, 0), new DateTime(2024, 1, 1, 10, 30, 0)));
		}

		[Fact]
		public void JsonValueOfMissingKeyIsEmpty()
		{
			Assert.Equal("1", solsator_DealDB.GetNewJsonValue("{\"code\": 1}", "code"));
			Assert.Equal("", solsator_DealDB.GetNewJsonValue("{\"code\": 1}", "message"));
		}

		[Fact]
		public void SubstringByCNStartsAtBegin()
		{
			// The expected value fits counting each Chinese character as two units: 票 2 + 据 2 + 1
			// + 2 gives the length 6. A start of 2 skips "ab".
			Assert.Equal("票据12", Caiji.SubstringByCN("ab票据123", 2, 6));
			Assert.Equal("cd", Caiji.SubstringByCN("abcdef", 2, 2));
		}

		[Fact]
		public void HtmlToTxtDropsScriptSpanningLines()
		{
			Assert.Equal("票据号码", Caiji.HtmlToTxt("<script type=\"text/javascript\">\nvar a = 1;\n</script><b>票据号码</b>"));
		}
	}
}
