/*
 * Trims the input and returns a string made by appending, character by character from left to
 * right, the decimal text of each character's Asc code, with no separator between codes; for
 * example "AB" gives "6566".
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("gf_conv_assic", PBGroupType.Function, @"d:\fprint\public.pbl")]
public class c__gf_conv_assic : PBFunction_Object
{
	#region metadata
	[PBFunctionAttribute("gf_conv_assic", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public static PBString gf_conv_assic ( PBString as_serial )
	{
		PBString itemp = PBString.DefaultValue;
		PBString astr = PBString.DefaultValue;
		PBString astr_one = PBString.DefaultValue;
		PBLong l_num = PBLong.DefaultValue;
		PBLong i = PBLong.DefaultValue;

		astr = PBSystemFunctions.Trim (as_serial);
		// An empty or all-blank input gives l_num 0, so the loop never runs and "" is returned.
		l_num = PBSystemFunctions.Len(astr);
		itemp = new PBString("");
		i = (PBLong) new PBInt(1);
		while ((bool) (i <= l_num) )
		{
			// Mid is 1-based, which is why i starts at 1 and runs up to and including l_num.
			astr_one = PBSystemFunctions.Mid (astr, i, (PBLong) new PBInt(1));
			itemp = itemp + PBSystemFunctions.String(PBSystemFunctions.Asc(astr_one));
			i = i + (PBLong) 1;
		}

		return itemp;
	}

	#endregion
}
