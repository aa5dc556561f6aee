/*
 * Turns a decimal amount into uppercase Chinese financial numerals, one per digit and each
 * preceded by four spaces, then pads the front with zero numerals. The amount is formatted as a
 * whole number and read from its last character back. Each digit is prepended, so the original
 * order is kept.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_conv_fpbig3", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_conv_fpbig3 : PBFunction_Object
{
    [PBFunction("gf_conv_fpbig3", new string[] {"decimal", "integer"}, PBModifier.None, PBFunctionType.Global)]
    public static PBString gf_conv_fpbig3(PBDecimal af_jine, PBInt al_count)
    {
        PBString ls_big = PBString.DefaultValue;
        PBString ls_num = PBString.DefaultValue;
        PBString ls_num1 = PBString.DefaultValue;
        PBString ls_big1 = PBString.DefaultValue;
        PBLong i = PBLong.DefaultValue, lx_len = PBLong.DefaultValue;
        ls_big = "";
        // The "###0" mask has no decimal places, so no fractional digits reach the output and
        // lx_len counts only digits and any minus sign.
        ls_num = PBSystemFunctions.String(af_jine, "###0");
        lx_len = PBSystemFunctions.Len(ls_num);
        for (i = 1; i <= lx_len; i += 1)
        {
            ls_num1 = PBSystemFunctions.Mid(ls_num, lx_len - i + 1, 1);
            // A minus sign fails this test and adds nothing, though it still counts in lx_len.
            if (PBSystemFunctions.IsNumber(ls_num1))
            {
                ls_big1 = "    ";
                PBString ls_digit = ls_num1;
                if (ls_digit == "0")
                {
                    ls_big = ls_big1 + "零" + ls_big;
                }
                else if (ls_digit == "1")
                {
                    ls_big = ls_big1 + "壹" + ls_big;
                }
                else if (ls_digit == "2")
                {
                    ls_big = ls_big1 + "贰" + ls_big;
                }
                else if (ls_digit == "3")
                {
                    ls_big = ls_big1 + "叁" + ls_big;
                }
                else if (ls_digit == "4")
                {
                    ls_big = ls_big1 + "肆" + ls_big;
                }
                else if (ls_digit == "5")
                {
                    ls_big = ls_big1 + "伍" + ls_big;
                }
                else if (ls_digit == "6")
                {
                    ls_big = ls_big1 + "陆" + ls_big;
                }
                else if (ls_digit == "7")
                {
                    ls_big = ls_big1 + "柒" + ls_big;
                }
                else if (ls_digit == "8")
                {
                    ls_big = ls_big1 + "捌" + ls_big;
                }
                else if (ls_digit == "9")
                {
                    ls_big = ls_big1 + "玖" + ls_big;
                }
            }
        }

        // Adds al_count - lx_len + 1 zero slots, or none when al_count is below lx_len. For 123
        // with al_count 5, i runs from 3 to 5, so three zeros join three digits to make six slots,
        // one more than al_count.
        for (i = lx_len; i <= al_count; i += 1)
        {
            ls_big1 = "    ";
            ls_big = ls_big1 + "零" + ls_big;
        }
        return ls_big;
    }
}
