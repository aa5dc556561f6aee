/*
 * Maps a one-character digit string from "0" to "9" to its uppercase Chinese financial numeral.
 * Anything else, such as "12", "" or "a", gives an empty string. Each branch compares the whole
 * string, so only a lone digit can match.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_convnum", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_convnum : PBFunction_Object
{
    [PBFunction("gf_convnum", new string[] {"string"}, PBModifier.None, PBFunctionType.Global)]
    public static PBString gf_convnum(PBString as_num)
    {
        PBString ls_fpnum = PBString.DefaultValue;
        PBString ls_digit = as_num;
        if (ls_digit == "0")
        {
            ls_fpnum = "零";
        }
        else if (ls_digit == "1")
        {
            ls_fpnum = "壹";
        }
        else if (ls_digit == "2")
        {
            ls_fpnum = "贰";
        }
        else if (ls_digit == "3")
        {
            ls_fpnum = "叁";
        }
        else if (ls_digit == "4")
        {
            ls_fpnum = "肆";
        }
        else if (ls_digit == "5")
        {
            ls_fpnum = "伍";
        }
        else if (ls_digit == "6")
        {
            ls_fpnum = "陆";
        }
        else if (ls_digit == "7")
        {
            ls_fpnum = "柒";
        }
        else if (ls_digit == "8")
        {
            ls_fpnum = "捌";
        }
        else if (ls_digit == "9")
        {
            ls_fpnum = "玖";
        }
        else
        {
            // Multi-digit input also lands here, because no branch reads the characters one at a
            // time.
            ls_fpnum = "";
        }
        return ls_fpnum;
    }
}
