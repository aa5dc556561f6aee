using System;
using System.Text;
using Sybase.PowerBuilder;

[PBGroup("uf_getfirstletter", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__uf_getfirstletter : PBFunction_Object
{
    // First GB2312 code of each pinyin initial: the 3755 first-level characters are stored in
    // pinyin order from B0A1 (啊) to D7F9 (座). No syllable starts with I, U or V.
    private static readonly int[] il_start = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
    private const string is_letter = "ABCDEFGHJKLMNOPQRSTWXYZ";

    /// <summary>
    /// The lookup code of a name: the pinyin initial of each first-level Chinese character, and
    /// letters and digits kept as they are, upper-cased ("张三ab1" gives "ZSAB1"). Other
    /// characters (second-level characters, spaces, punctuation) add nothing.
    /// </summary>
    [PBFunction("uf_getfirstletter", new string[] {"string"}, PBModifier.None, PBFunctionType.Global)]
    public static PBString uf_getfirstletter(PBString as_name)
    {
        if ((bool)PBSystemFunctions.IsNull(as_name))
        {
            return as_name;
        }
        Encoding lenc_gb = Encoding.GetEncoding(936);
        StringBuilder ls_letter = new StringBuilder();
        foreach (char lc_char in (string)as_name)
        {
            if (lc_char < 128)
            {
                if (char.IsLetterOrDigit(lc_char))
                {
                    ls_letter.Append(char.ToUpperInvariant(lc_char));
                }
                continue;
            }
            byte[] lb_code = lenc_gb.GetBytes(lc_char.ToString());
            if (lb_code.Length != 2)
            {
                continue;
            }
            int li_code = lb_code[0] * 256 + lb_code[1];
            if (li_code < il_start[0] || li_code > 0xD7F9)
            {
                continue;
            }
            int li_i = il_start.Length - 1;
            while (li_code < il_start[li_i])
            {
                li_i--;
            }
            ls_letter.Append(is_letter[li_i]);
        }
        return new PBString(ls_letter.ToString());
    }
}
