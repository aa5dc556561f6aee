/*
 * Spells out a whole number of one to three digits in upper-case English words, such as "SEVEN
 * HUNDRED AND FORTY-TWO ". The input string goes through Long and back to a trimmed string, and
 * its length then picks one of three branches. Each branch takes digits out by position and looks
 * up words in three fixed word arrays. The result usually ends in a space, so it can be put
 * straight in front of further text. Inputs whose normalised form is not one to three characters
 * long give the default string.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("uf_money2estring", PBGroupType.Function, @"d:\fprint\public.pbl", null)]
public class c__uf_money2estring : PBFunction_Object
{
	[PBFunctionAttribute("uf_money2estring", new string[]{"string"}, PBModifier.None, PBFunctionType.Private)]
	public static PBString uf_money2estring(PBString as_data)
	{
		PBInt li_len = PBInt.DefaultValue; // li_len
		PBInt li_dec = PBInt.DefaultValue; // li_dec
		PBBoundedStringArray lbsa_one; // lbsa_one
		PBBoundedStringArray lbsa_ten; // lbsa_ten
		PBBoundedStringArray lbsa_twenty; // lbsa_twenty
		PBString ls_return; // ls_return
		PBString ls_temp; // ls_temp
		PBArray.ArrayBounds bounds_one = new PBArray.ArrayBounds(new int[]{1, 9});
		// Bounds run from 1 to 9, so a unit digit is used directly as its own index; every word
		// here carries a trailing space.
		lbsa_one = (PBBoundedStringArray)((PBArray)new PBBoundedStringArray(bounds_one, new PBString[]{new PBString("ONE "), new PBString("TWO "), new PBString("THREE "), new PBString("FOUR "), new PBString("FIVE "), new PBString("SIX "), new PBString("SEVEN "), new PBString("EIGHT "), new PBString("NINE ")})).ToBounded(typeof(PBString), new PBArray.ArrayBounds(new int[]{1, 9}));
		PBArray.ArrayBounds bounds_ten = new PBArray.ArrayBounds(new int[]{1, 10});
		// The index is the teen value minus 9, so 10 maps to slot 1 ("TEN ") and 19 maps to slot
		// 10.
		lbsa_ten = (PBBoundedStringArray)((PBArray)new PBBoundedStringArray(bounds_ten, new PBString[]{new PBString("TEN "), new PBString("ELEVEN "), new PBString("TWELVE "), new PBString("THIRTEEN "), new PBString("FOURTEEN "), new PBString("FIFTEEN "), new PBString("SIXTEEN "), new PBString("SEVENTEEN "), new PBString("EIGHTEEN "), new PBString("NINETEEN ")})).ToBounded(typeof(PBString), new PBArray.ArrayBounds(new int[]{1, 10}));
		PBArray.ArrayBounds bounds_twenty = new PBArray.ArrayBounds(new int[]{1, 8});
		// The index is the tens digit minus 1, so 2 gives "TWENTY"; these words have no trailing
		// space because a hyphen or a space is added after them.
		lbsa_twenty = (PBBoundedStringArray)((PBArray)new PBBoundedStringArray(bounds_twenty, new PBString[]{new PBString("TWENTY"), new PBString("THIRTY"), new PBString("FORTY"), new PBString("FIFTY"), new PBString("SIXTY"), new PBString("SEVENTY"), new PBString("EIGHTY"), new PBString("NINETY")})).ToBounded(typeof(PBString), new PBArray.ArrayBounds(new int[]{1, 8}));
		ls_return = PBString.DefaultValue;
		ls_temp = PBString.DefaultValue;
		// Converting to a number and back drops leading zeros and spaces, so "007" becomes "7" and
		// takes the one-digit branch.
		li_dec = (PBInt)PBSystemFunctions.Long(as_data);
		as_data = PBSystemFunctions.Trim(PBSystemFunctions.String(li_dec));
		li_len = (PBInt)PBSystemFunctions.Len(as_data);
		switch ((long)li_len)
		{
			case 1:
				li_dec = PBSystemFunctions.Integer(as_data);
				if (li_dec == 0)
				{
					// A value of zero gives an empty string rather than a word.
					return "";
				}
				ls_return = (PBString)(((PBArray)lbsa_one)[li_dec]);
				return ls_return;
			case 2:
				li_dec = PBSystemFunctions.Integer(as_data);
				if (li_dec < 20 && li_dec >= 10)
				{
					ls_return = (PBString)(((PBArray)lbsa_ten)[li_dec - 9]);
				}
				else
				{
					// For 20 to 99, the first digit picks the tens word, e.g. 80 gives "EIGHTY"
					// before the unit check.
					ls_temp = PBSystemFunctions.Left(as_data, 1);
					li_dec = PBSystemFunctions.Integer(ls_temp);
					ls_return = (PBString)(((PBArray)lbsa_twenty)[li_dec - 1]);
					ls_temp = PBSystemFunctions.Right(as_data, 1);
					li_dec = PBSystemFunctions.Integer(ls_temp);
					if (li_dec > 0)
					{
						ls_return = ls_return + new PBString("-") + (PBString)(((PBArray)lbsa_one)[li_dec]);
					}
					else
					{
						// A zero unit adds only a space, so 80 gives "EIGHTY ".
						ls_return = ls_return + new PBString(" ");
					}
				}
				return ls_return;
			case 3:
				ls_temp = PBSystemFunctions.Left(as_data, 1);
				li_dec = PBSystemFunctions.Integer(ls_temp);
				// The hundreds digit is never zero here, because the normalisation removed any
				// leading zeros.
				ls_return = (PBString)(((PBArray)lbsa_one)[li_dec]) + new PBString("HUNDRED ");
				ls_temp = PBSystemFunctions.Mid(as_data, 2, 1);
				li_dec = PBSystemFunctions.Integer(ls_temp);
				// The middle digit decides the path: 0 means only a unit may follow, 1 means a
				// teen, and 2 to 9 means tens words.
				if (li_dec == 0)
				{
					ls_temp = PBSystemFunctions.Right(as_data, 1);
					li_dec = PBSystemFunctions.Integer(ls_temp);
					if (li_dec > 0)
					{
						ls_return = ls_return + new PBString("AND ") + (PBString)(((PBArray)lbsa_one)[li_dec]);
					}
				}
				else if (li_dec == 1)
				{
					// Both final digits are read together as a teen, so 315 gives 15 - 9 = slot 6,
					// "FIFTEEN ".
					ls_temp = PBSystemFunctions.Mid(as_data, 2, 2);
					ls_return = ls_return + new PBString("AND ") + (PBString)(((PBArray)lbsa_ten)[PBSystemFunctions.Integer(ls_temp) - 9]);
				}
				else
				{
					ls_return = ls_return + new PBString("AND ") + (PBString)(((PBArray)lbsa_twenty)[li_dec - 1]) + new PBString("-");
					ls_temp = PBSystemFunctions.Right(as_data, 1);
					li_dec = PBSystemFunctions.Integer(ls_temp);
					if (li_dec == 0)
					{
						// A zero unit removes the hyphen added above and puts a space in its
						// place, so 740 gives "SEVEN HUNDRED AND FORTY ".
						ls_return = PBSystemFunctions.Left(ls_return, PBSystemFunctions.Len(ls_return) - 1) + new PBString(" ");
					}
					else
					{
						ls_return = ls_return + (PBString)(((PBArray)lbsa_one)[li_dec]);
					}
				}
				return ls_return;
		}
		// This is reached when the normalised text is longer than three characters.
		return PBString.DefaultValue;
	}
}
