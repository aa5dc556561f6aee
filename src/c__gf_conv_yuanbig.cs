/*
 * Turns an integer into uppercase Chinese financial numerals, one per digit and each preceded by
 * nine spaces, then pads the front with zero numerals. The number is converted to text without a
 * mask and read from its last character back. Each digit is prepended, so the original order is
 * kept.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_conv_yuanbig", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_conv_yuanbig : PBFunction_Object
{
    [PBFunction("gf_conv_yuanbig", new string[] {"integer", "integer"}, PBModifier.None, PBFunctionType.Global)]
    public static PBString gf_conv_yuanbig(PBInt ai_jine, PBInt al_count)
    {
        PBString ls_yuanbig = PBString.DefaultValue;
        PBString ls_num = PBString.DefaultValue;
        PBString ls_num1 = PBString.DefaultValue;
        PBString ls_yuanbig1 = PBString.DefaultValue;
        PBLong i = PBLong.DefaultValue, lx_len = PBLong.DefaultValue;
        ls_yuanbig = "";
        // With no mask the text holds only the digits, plus a leading minus for a negative value.
        // The minus counts in lx_len but produces no numeral.
        ls_num = PBSystemFunctions.String(ai_jine);
        lx_len = PBSystemFunctions.Len(ls_num);
        for (i = 1; i <= lx_len; i += 1)
        {
            ls_num1 = PBSystemFunctions.Mid(ls_num, lx_len - i + 1, 1);
            if (PBSystemFunctions.IsNumber(ls_num1))
            {
                // Each slot is nine spaces wide, so a result with n digits is 10 * n characters
                // long.
                ls_yuanbig1 = "         ";
                PBString ls_digit = ls_num1;
                if (ls_digit == "0")
                {
                    ls_yuanbig = ls_yuanbig1 + "零" + ls_yuanbig;
                }
                else if (ls_digit == "1")
                {
                    ls_yuanbig = ls_yuanbig1 + "壹" + ls_yuanbig;
                }
                else if (ls_digit == "2")
                {
                    ls_yuanbig = ls_yuanbig1 + "贰" + ls_yuanbig;
                }
                else if (ls_digit == "3")
                {
                    ls_yuanbig = ls_yuanbig1 + "叁" + ls_yuanbig;
                }
                else if (ls_digit == "4")
                {
                    ls_yuanbig = ls_yuanbig1 + "肆" + ls_yuanbig;
                }
                else if (ls_digit == "5")
                {
                    ls_yuanbig = ls_yuanbig1 + "伍" + ls_yuanbig;
                }
                else if (ls_digit == "6")
                {
                    ls_yuanbig = ls_yuanbig1 + "陆" + ls_yuanbig;
                }
                else if (ls_digit == "7")
                {
                    ls_yuanbig = ls_yuanbig1 + "柒" + ls_yuanbig;
                }
                else if (ls_digit == "8")
                {
                    ls_yuanbig = ls_yuanbig1 + "捌" + ls_yuanbig;
                }
                else if (ls_digit == "9")
                {
                    ls_yuanbig = ls_yuanbig1 + "玖" + ls_yuanbig;
                }
            }
        }
        /* 加            零*/
        for (i = lx_len; i <= al_count; i += 1)
        {
            ls_yuanbig1 = "         ";
            ls_yuanbig = ls_yuanbig1 + "零" + ls_yuanbig;
        }
        return ls_yuanbig;
    }
}
