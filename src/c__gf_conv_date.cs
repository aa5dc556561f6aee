/*
 * Spells a datetime as text, digit by digit, using gf_convnum for each digit. It formats the date
 * as yyyymmdd and converts the four year digits one after another, then adds 年. The month and day
 * each follow the same three-way rule on their tens and units digits, followed by 月 and 日.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("gf_conv_date", PBGroupType.Function, @"d:\fprint\public.pbl")]
public class c__gf_conv_date : PBFunction_Object
{
	#region metadata
	[PBFunctionAttribute("gf_conv_date", new string[] {"datetime"}, PBModifier.Public, PBFunctionType.Function)]
	public static PBString gf_conv_date ( PBDateTime ad_date )
	{
		PBString astr_date = PBString.DefaultValue;
		PBString as_date = PBString.DefaultValue;
		PBInt i = PBInt.DefaultValue;

		// In this PowerBuilder format "mm" is the month, so positions 1–4 hold the year, 5–6 the
		// month and 7–8 the day.
		astr_date = PBSystemFunctions.String(ad_date, new PBString("yyyymmdd"));
		as_date = new PBString("");
		for(i = (PBInt) new PBInt(1); (bool) (i <= (PBInt) new PBInt(4)); i = (PBInt) (i + (PBInt) (short)1))
			as_date = as_date + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) i, (PBLong) new PBInt(1)));

		as_date = as_date + "年";
		// The units-is-zero test comes first. Month "10" therefore takes this branch and gives 零 +
		// gf_convnum("1") + 拾. Month "05" falls to the next branch and gives gf_convnum("0") +
		// gf_convnum("5"). Month "12" reaches the last branch and gives gf_convnum("1") + 拾 +
		// gf_convnum("2").
		if ((bool) (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(6), (PBLong) new PBInt(1)) == (PBString) "0"))
		{
			as_date = as_date + "零" + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(5), (PBLong) new PBInt(1))) + "拾";
		}
		else if ((bool) (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(5), (PBLong) new PBInt(1)) == (PBString) "0"))
		{
			as_date = as_date + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(5), (PBLong) new PBInt(1))) + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(6), (PBLong) new PBInt(1)));
		}
		else
		{
			as_date = as_date + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(5), (PBLong) new PBInt(1))) + "拾" + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(6), (PBLong) new PBInt(1)));
		}

		as_date = as_date + "月";

		// The day uses the same rule on positions 7 and 8. Day "30" gives 零 + gf_convnum("3") + 拾,
		// day "07" gives two digit conversions, and day "25" gives gf_convnum("2") + 拾 +
		// gf_convnum("5").
		if ((bool) (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(8), (PBLong) new PBInt(1)) == (PBString) "0"))
		{
			as_date = as_date + "零" + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(7), (PBLong) new PBInt(1))) + "拾";
		}
		else if ((bool) (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(7), (PBLong) new PBInt(1)) == (PBString) "0"))
		{
			as_date = as_date + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(7), (PBLong) new PBInt(1))) + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(8), (PBLong) new PBInt(1)));
		}
		else
		{
			as_date = as_date + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(7), (PBLong) new PBInt(1))) + "拾" + c__gf_convnum.gf_convnum (PBSystemFunctions.Mid(astr_date, (PBLong) new PBInt(8), (PBLong) new PBInt(1)));
		}

		as_date = as_date + "日";
		return as_date;
	}

	#endregion
}
