/*
 * Renders an amount as Chinese uppercase numerals in wider cells, using the same method as
 * gf_conv_fpbig. The amount is formatted as "###0.00" and read from its last character back to its
 * first. Each digit is prepended with a space run, and the point is skipped. The row is then
 * left-padded with 零 cells to a fixed eight positions, with no caller-supplied count.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("gf_conv_fpbig1", PBGroupType.Function, @"d:\fprint\public.pbl")]
public class c__gf_conv_fpbig1 : PBFunction_Object
{
	#region metadata
	[PBFunctionAttribute("gf_conv_fpbig1", new string[] {"decimal"}, PBModifier.Public, PBFunctionType.Function)]
	public static PBString gf_conv_fpbig1 ( PBDecimal af_jine )
	{
		PBString itemp = PBString.DefaultValue;
		PBString astr = PBString.DefaultValue;
		PBString astr_one = PBString.DefaultValue;
		PBString s_num = PBString.DefaultValue;
		PBLong l_count = PBLong.DefaultValue;
		PBLong i = PBLong.DefaultValue;

		itemp = new PBString("");
		astr = PBSystemFunctions.String(af_jine, new PBString("###0.00"));
		l_count = PBSystemFunctions.Len(astr);
		for(i = (PBLong) new PBInt(1); (bool) (i <= l_count); i = i + (PBLong) 1)
		{
			astr_one = PBSystemFunctions.Mid(astr, (l_count - i) + (PBLong) new PBInt(1), (PBLong) new PBInt(1));
			if ((bool) PBSystemFunctions.IsNumber(astr_one))
			{
				// Positions counted from the right include the point, so i=1 is the last cent
				// digit and i=5 is the units digit's neighbour. These two get ten spaces, and
				// every other digit gets nine.
				if ((bool) (i == (PBLong) new PBInt(1) | i == (PBLong) new PBInt(5)))
				{
					s_num = (PBString) "          ";
				}
				else
				{
					s_num = (PBString) "         ";
				}

				switch(astr_one.ToString())
				{
					case "0" :
						itemp = s_num + "零" + itemp;
						break;
					case "1" :
						itemp = s_num + "壹" + itemp;
						break;
					case "2" :
						itemp = s_num + "贰" + itemp;
						break;
					case "3" :
						itemp = s_num + "叁" + itemp;
						break;
					case "4" :
						itemp = s_num + "肆" + itemp;
						break;
					case "5" :
						itemp = s_num + "伍" + itemp;
						break;
					case "6" :
						itemp = s_num + "陆" + itemp;
						break;
					case "7" :
						itemp = s_num + "柒" + itemp;
						break;
					case "8" :
						itemp = s_num + "捌" + itemp;
						break;
					case "9" :
						itemp = s_num + "玖" + itemp;
						break;
				}
			}

		}

		// Starting at l_count makes up for the point taking a position without a cell. For
		// example, "5.00" has l_count 4, so 零 cells are added at i=4 through 8, giving eight cells
		// in all.
		i = l_count;
		while ((bool) (i <= (PBLong) new PBInt(8)) )
		{
			if ((bool) (i == (PBLong) new PBInt(1) | i == (PBLong) new PBInt(5)))
			{
				s_num = (PBString) "          ";
			}
			else
			{
				s_num = (PBString) "         ";
			}

			itemp = s_num + "零" + itemp;
			i = i + (PBLong) 1;
		}

		return itemp;
	}

	#endregion
}
