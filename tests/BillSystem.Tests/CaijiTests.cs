/*
 * Checks that pasting bill text stores the bill in fd_tick and its endorsements in fd_tick_beishu
 * under each of five layout numbers, and that the main window then lists them. It also checks that
 * a licence error, a missing bill number or a number already stored adds no rows. Each test runs
 * inside Ui.Run on a fresh database, and the shared db instance only reads the results back.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace BillSystem.Tests
{
	public class CaijiTests
	{
		/// <summary>
		/// Bill face shared by every case; Sample appends two transfer endorsements in order, which
		/// become xh 1 and 2.
		/// </summary>
		private const string Face = "票据号码 130158100001220240305123456789 票据金额 150000.00\n"
			+ "出票人全称 上海华东机械有限公司 出票人账号 31001234567890 出票人开户行 中国工商银行上海分行 出票人行号 102290000011\n"
			+ "收款人全称 江苏恒通贸易有限公司 收款人账号 32009876543210 收款人开户行 中国银行南京分行 收款人行号 104301000022\n"
			+ "承兑行名称 中国工商银行上海分行 承兑行行号 102290000011 承兑行账号 0 出票日 2024-03-05 到期日 2024-09-05\n";

		private const string Sample = Face
			+ "转让背书 背书人名称 江苏恒通贸易有限公司 被背书人名称 浙江远大实业有限公司 不得转让标记 可转让 背书日期 2024-04-01\n"
			+ "转让背书 背书人名称 浙江远大实业有限公司 被背书人名称 安徽新元科技有限公司 不得转让标记 可转让 背书日期 2024-05-10\n";

		private static readonly solsator_DealDB db = new solsator_DealDB();

		[Fact]
		public void SampleStoresBillAndEndorsementsAndMainListShowsThem()
		{
			Ui.Run(() =>
			{
				FrmMain main = new FrmMain();
				Assert.True(new FrmCaiji(main).Caiji_Save(Sample, 0));
				DataRow bill = db.GetRow("select * from fd_tick");
				// Expected values line up with the column names in the second array. pjje comes
				// back as a double and cpr and dqr as DateTime, while bsrq in the endorsement
				// table below stays text.
				Assert.Equal(new object[] { "130158100001220240305123456789", 150000.0, "上海华东机械有限公司", "31001234567890", "中国工商银行上海分行",
					"102290000011", "江苏恒通贸易有限公司", "32009876543210", "中国银行南京分行", "104301000022", "中国工商银行上海分行", "102290000011", "0",
					new DateTime(2024, 3, 5), new DateTime(2024, 9, 5) },
					new[] { "pjhm", "pjje", "cprqc", "cprzh", "cprkhh", "cprhh", "skrqc", "skrzh", "skrkhh", "skrhh", "cdhmc", "cdhhh", "cdhzh", "cpr", "dqr" }
						.Select(name => bill[name]));
				// addtime holds the moment of saving, so only its date is compared.
				Assert.Equal(DateTime.Today, ((DateTime)bill["addtime"]).Date);
				DataTable endorsements = db.GetTab("select pjhm,xh,bsr,bbsr,bz,bsrq from fd_tick_beishu order by xh");
				Assert.Equal(new object[] { "130158100001220240305123456789", 1, "江苏恒通贸易有限公司", "浙江远大实业有限公司", "可转让", "2024-04-01" }, endorsements.Rows[0].ItemArray);
				Assert.Equal(new object[] { "130158100001220240305123456789", 2, "浙江远大实业有限公司", "安徽新元科技有限公司", "可转让", "2024-05-10" }, endorsements.Rows[1].ItemArray);
				main.Show();
				// Column 2 of gcmcview holds pjhm, and the two endorsement rows show because the
				// only bill is the current row.
				Assert.Equal("130158100001220240305123456789", main.gcmcview[2, 0].Value);
				Assert.Equal(2, main.DataGridViewX1.RowCount);
				Ui.Do(main.Close);
			});
		}

		[Fact]
		public void CollectWithoutLicenceStoresNothing()
		{
			Ui.Run(() =>
			{
				FrmCaiji caiji = new FrmCaiji(new FrmMain());
				caiji.Show();
				caiji.txtcontent.Text = Sample;
				// Going through the button, unlike calling Caiji_Save directly, shows the licence
				// error and saves nothing; Ui.Do answers that message box.
				Ui.Do(caiji.btncaiji.PerformClick);
				Assert.Equal(new[] { "授权错误" }, Ui.Messages);
				Assert.Equal(0, Ui.Count("select count(*) from fd_tick"));
				caiji.Dispose();
			});
		}

		/// <summary>
		/// Layouts 2 and 4 carry no transfer mark, so bz is expected empty, and layout 4's date
		/// 20240401 must be stored as 2024-04-01.
		/// </summary>
		[Theory]
		[InlineData(0, "转让背书 背书人名称 甲公司 被背书人名称 乙公司 不得转让标记 可转让 背书日期 2024-04-01", "可转让")]
		[InlineData(1, "转让背书背书人名称：甲公司被背书人名称：乙公司是否可转让：可转让背书日期：2024-04-01", "可转让")]
		[InlineData(2, "背书转让\t背书人名称\t甲公司\t被背书人名称\t乙公司\t背书日期\t2024-04-01\n", "")]
		[InlineData(3, "转让背书 背书人名称 甲公司 被背书人名称 乙公司 能否转让 可转让 背书日期 2024-04-01", "可转让")]
		[InlineData(4, "转让背书 背书人名称 甲公司 被背书人名称 乙公司 背书日期 20240401", "")]
		public void EachLayoutReadsItsEndorsements(int layout, string endorsement, string mark)
		{
			Ui.Run(() =>
			{
				// Layout 1 joins each label and value with a full-width colon: "票据号码 1301…"
				// becomes "票据号码：1301…", and every later pair is turned the same way.
				string face = layout == 1 ? Regex.Replace(Face, @"(\S+) (\S+)", "$1：$2") : Face;
				Assert.True(new FrmCaiji(new FrmMain()).Caiji_Save(face + endorsement, layout));
				Assert.Equal(new object[] { new DateTime(2024, 3, 5), new DateTime(2024, 9, 5) }, db.GetRow("select cpr,dqr from fd_tick").ItemArray);
				Assert.Equal(new object[] { 1, "甲公司", "乙公司", mark, "2024-04-01" },
					db.GetTab("select xh,bsr,bbsr,bz,bsrq from fd_tick_beishu").Rows[0].ItemArray);
			});
		}

		[Fact]
		public void TextWithoutBillNumberOrStoredNumberIsNotStored()
		{
			Ui.Run(() =>
			{
				FrmCaiji caiji = new FrmCaiji(new FrmMain());
				// The failing calls show a message box, so they run inside Ui.Do to get it
				// answered; the second save of Sample is refused because its number already
				// exists.
				Ui.Do(() => Assert.False(caiji.Caiji_Save("", 0)));
				Assert.True(caiji.Caiji_Save(Sample, 0));
				Ui.Do(() => Assert.False(caiji.Caiji_Save(Sample, 0)));
				Assert.Equal(new[] { "没有采集到票据号码，请检查粘贴的内容和格式！", "票据号码130158100001220240305123456789已经存在！" }, Ui.Messages);
				// The rejected duplicate added no bill and no endorsements, so the counts stay at
				// 1 and 2.
				Assert.Equal(1, Ui.Count("select count(*) from fd_tick"));
				Assert.Equal(2, Ui.Count("select count(*) from fd_tick_beishu"));
			});
		}
	}
}
