using System;
using Xunit;

namespace BillSystem.Tests
{
	public class LibraryTests
	{
		[Fact]
		public void MinutesDiffCountsWholeHours()
		{
			Assert.Equal(150, solsator_DealDB.MinutesDiff(new DateTime(2024, 1, 1, 8, 0, 0), new DateTime(2024, 1, 1, 10, 30, 0)));
		}

		[Fact]
		public void JsonValueOfMissingKeyIsEmpty()
		{
			Assert.Equal("1", solsator_DealDB.GetNewJsonValue("{\"code\": 1}", "code"));
			Assert.Equal("", solsator_DealDB.GetNewJsonValue("{\"code\": 1}", "message"));
		}
	}
}
