using Sybase.PowerBuilder;
using Xunit;

// Job 11: the global functions the templates call, through the program's own classes.
public class GlobalFunctionTests
{
	[Theory]
	[InlineData("12.34", "壹拾贰元叁角肆分")]
	[InlineData("100", "壹佰元整")]
	[InlineData("10.05", "壹拾元零伍分")]
	public void MoneyInChineseCapitals(string amount, string expected)
	{
		var app = ProgramSession.App;
		Assert.Equal(expected, (string)c__gf_conv_bigwrite.gf_conv_bigwrite(new PBDecimal(decimal.Parse(amount), 2)));
	}

	[Fact]
	public void DateInChineseCapitalsWritesZeroForATenthMonth()
	{
		PBString text = c__gf_conv_date.gf_conv_date(new PBDateTime(new System.DateTime(2024, 10, 5)));
		Assert.Equal("贰零贰肆年零壹拾月零伍日", (string)text);
	}

	[Fact]
	public void ShopSignStripsSeparators()
	{
		Assert.Equal("a1b2", (string)c__getsign.getsign(new PBString("a=1&b=2")));
	}
}
