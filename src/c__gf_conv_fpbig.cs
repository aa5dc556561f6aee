/*
 * Renders an amount as a row of uppercase Chinese numerals, one per digit, for column-aligned
 * printing. The amount is formatted with "###0.00" and its characters are read from last to first.
 * Each character that is a digit is prefixed with a run of spaces and placed in front of what has
 * been built so far. The row is then padded on the left with 零 cells up to al_count positions.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("gf_conv_fpbig", PBGroupType.Function, @"d:\fprint\public.pbl")]
public class c__gf_conv_fpbig : PBFunction_Object
{
	#region metadata
	[PBFunctionAttribute("gf_conv_fpbig", new string[] {"decimal", "integer"}, PBModifier.Public, PBFunctionType.Function)]
	public static PBString gf_conv_fpbig ( PBDecimal af_jine, PBInt al_count )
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
				// i counts characters from the right, including the point. In "123.45", i=1 is
				// "5", i=3 is the point (skipped by IsNumber), and i=5 is "2"; positions 1 and 5
				// get seven spaces, the others six.
				if ((bool) (i == (PBLong) new PBInt(1) | i == (PBLong) new PBInt(5)))
				{
					s_num = (PBString) "       ";
				}
				else
				{
					s_num = (PBString) "      ";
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

		// Padding starts at l_count rather than l_count+1 because the point used one position but
		// no cell. For "123.45" with al_count 8, it adds three 零 cells at i=6, 7 and 8, giving
		// eight digit cells in all; if l_count exceeds al_count, nothing is added.
		i = l_count;
		while ((bool) (i <= (PBLong) al_count) )
		{
			if ((bool) (i == (PBLong) new PBInt(1) | i == (PBLong) new PBInt(5)))
			{
				s_num = (PBString) "       ";
			}
			else
			{
				s_num = (PBString) "      ";
			}

			itemp = s_num + "零" + itemp;
			i = i + (PBLong) 1;
		}

		return itemp;
	}

	#endregion
}
