/*
 * Spells an amount in English words for a currency code. The amount is formatted with two decimals
 * and split into a whole part (ls_yang) and a two-digit cents part (ls_amt). Each part is spelled
 * in three-digit groups through uf_money2estring, with THOUSAND and MILLION inserted between
 * groups. A whole part of up to nine digits is joined as code, space, whole words and a cents
 * tail; a longer whole part returns a fixed message instead.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("gf_conv_ebigwrite", PBGroupType.Function, @"d:\fprint\public.pbl")]
public class c__gf_conv_ebigwrite : PBFunction_Object
{
	#region metadata
	[PBFunctionAttribute("gf_conv_ebigwrite", new string[] {"decimal", "string"}, PBModifier.Public, PBFunctionType.Function)]
	public static PBString gf_conv_ebigwrite ( PBDecimal ld_amount, PBString ls_moneycode )
	{
		PBString ls_convert = PBString.DefaultValue;
		PBString ls_amt = PBString.DefaultValue;
		PBString ls_rightjiao = PBString.DefaultValue;
		PBString ls_leftjiao = PBString.DefaultValue;
		PBString ls_jiao3 = PBString.DefaultValue;
		PBString ls_jiao2 = PBString.DefaultValue;
		PBString ls_yang = PBString.DefaultValue;
		PBString ls_yang2 = PBString.DefaultValue;

		// Because "0.00" always yields two digits after the point, Right(Len − Pos) takes the
		// cents and Left(Pos − 1) takes the whole part. For example, 1050.5 becomes "1050.50",
		// giving cents "50" and whole "1050".
		ls_convert = PBSystemFunctions.String(ld_amount, new PBString("0.00"));
		ls_amt = PBSystemFunctions.Right(ls_convert, (PBSystemFunctions.Len(ls_convert) - PBSystemFunctions.Pos(ls_convert, "." )));
		ls_yang = PBSystemFunctions.Left(ls_convert, (PBSystemFunctions.Pos(ls_convert, "." ) - (PBLong) new PBInt(1)));
		// Zero cents give just "ONLY.". With a zero whole part the cents tail starts with a space
		// instead of "AND ", since the whole words will be empty.
		if ((bool) (PBSystemFunctions.Long(ls_amt) == (PBLong) new PBInt(0)))
		{
			ls_amt = "ONLY.";
		}
		else if ((bool) (PBSystemFunctions.Long(ls_yang) == (PBLong) new PBInt(0)))
		{
			ls_amt = " " + c__uf_money2estring.uf_money2estring (ls_amt) + " CENTS ONLY.";
		}
		else
		{
			ls_amt = "AND " + c__uf_money2estring.uf_money2estring (ls_amt) + " CENTS ONLY.";
		}

		// A zero whole part is blanked so only the cents text follows the code. A whole part of
		// one to three digits is spelled as a single group.
		if ((bool) (PBSystemFunctions.Long(ls_yang) == (PBLong) new PBInt(0)))
		{
			ls_yang = "";
		}
		else if ((bool) (PBSystemFunctions.Len(ls_yang) >= (PBLong) new PBInt(1) & PBSystemFunctions.Len(ls_yang) <= (PBLong) new PBInt(3)))
		{
			ls_yang = c__uf_money2estring.uf_money2estring (ls_yang);
		}
		else if ((bool) (PBSystemFunctions.Len(ls_yang) >= (PBLong) new PBInt(4) & PBSystemFunctions.Len(ls_yang) <= (PBLong) new PBInt(6)))
		{
			ls_jiao2 = PBSystemFunctions.Right(ls_yang, (PBLong) new PBInt(3));
			// A group led by 0 gets AND before it, so 1050 reads as one thousand and fifty; an all-zero
			// group reads as nothing and gets none.
			if ((bool) (PBSystemFunctions.Left(ls_jiao2, (PBLong) new PBInt(1)) == (PBString) "0" & PBSystemFunctions.Long(ls_jiao2) != (PBLong) new PBInt(0)))
			{
				ls_yang2 = " AND ";
			}
			else
			{
				ls_yang2 = "";
			}
			ls_jiao2 = c__uf_money2estring.uf_money2estring (ls_jiao2);
			// The leading one to three digits form the thousands group; for example "12345" splits
			// into "12" THOUSAND and "345".
			ls_leftjiao = PBSystemFunctions.Left(ls_yang, (PBSystemFunctions.Len(ls_yang) - (PBLong) new PBInt(3)));
			ls_leftjiao = c__uf_money2estring.uf_money2estring (ls_leftjiao);
			ls_yang = ls_leftjiao + " THOUSAND " + ls_yang2 + ls_jiao2;
		}
		else if ((bool) (PBSystemFunctions.Len(ls_yang) >= (PBLong) new PBInt(7) & PBSystemFunctions.Len(ls_yang) <= (PBLong) new PBInt(9)))
		{
			// For seven to nine digits, the last three are peeled off first, then the middle
			// three, each with the same AND-before-leading-zero rule, and what remains is the
			// millions group.
			ls_jiao2 = PBSystemFunctions.Right(ls_yang, (PBLong) new PBInt(3));
			if ((bool) (PBSystemFunctions.Left(ls_jiao2, (PBLong) new PBInt(1)) == (PBString) "0" & PBSystemFunctions.Long(ls_jiao2) != (PBLong) new PBInt(0)))
			{
				ls_yang2 = " AND ";
			}
			else
			{
				ls_yang2 = "";
			}
			ls_jiao2 = c__uf_money2estring.uf_money2estring (ls_jiao2);
			ls_yang = PBSystemFunctions.Left(ls_yang, (PBSystemFunctions.Len(ls_yang) - (PBLong) new PBInt(3)));
			ls_rightjiao = PBSystemFunctions.Right(ls_yang, (PBLong) new PBInt(3));
			if ((bool) (PBSystemFunctions.Left(ls_rightjiao, (PBLong) new PBInt(1)) == (PBString) "0" & PBSystemFunctions.Long(ls_rightjiao) != (PBLong) new PBInt(0)))
			{
				ls_jiao3 = " AND ";
			}
			else
			{
				ls_jiao3 = "";
			}
			ls_rightjiao = c__uf_money2estring.uf_money2estring (ls_rightjiao);
			ls_yang = PBSystemFunctions.Left(ls_yang, (PBSystemFunctions.Len(ls_yang) - (PBLong) new PBInt(3)));
			ls_leftjiao = PBSystemFunctions.Right(ls_yang, (PBLong) new PBInt(3));
			ls_leftjiao = c__uf_money2estring.uf_money2estring (ls_leftjiao);
			// THOUSAND is added only when the middle group's words are non-empty. So if
			// uf_money2estring returns "" for "000", an amount like 1000050 reads as millions,
			// then AND, then fifty, with no THOUSAND.
			ls_yang = ls_leftjiao + " MILLION " + ls_jiao3 + ls_rightjiao + ((bool) (ls_rightjiao == "") ? "" : " THOUSAND ") + ls_yang2 + ls_jiao2;
		}
		else
			return "数值超限!";

		// The currency code is always followed by a space, even when the whole part was blanked.
		return ls_moneycode + " " + ls_yang + ls_amt;
	}

	#endregion
}
