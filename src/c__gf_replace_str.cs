/*
 * Replaces each occurrence of one string within another with a third string, scanning left to
 * right and returning the rebuilt text.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_replace_str", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_replace_str : PBFunction_Object
{
    [PBFunction("gf_replace_str", new string[] { "string", "string", "string" }, PBModifier.None, PBFunctionType.Function)]
    public static PBString gf_replace_str(PBString as_long_str, PBString as_del_str, PBString as_add_str)
    {
        PBString lstr_long = PBString.DefaultValue;
        PBString lstr_del = PBString.DefaultValue;
        PBString lstr_add = PBString.DefaultValue;
        PBString lstr_ret = PBString.DefaultValue;
        PBLong li_pos = PBLong.DefaultValue;
        PBLong li_dellen = PBLong.DefaultValue;

        lstr_long = as_long_str;
        lstr_del = as_del_str;
        lstr_add = as_add_str;
        // The match length is used below to skip past each match.
        li_dellen = PBSystemFunctions.LenW(lstr_del);
        lstr_ret = "";
        li_pos = PBSystemFunctions.Pos(lstr_long, lstr_del);
        // The loop ends when Pos finds no further match (0) or yields null.
        while (!(PBSystemFunctions.IsNull(li_pos) || li_pos == (PBLong)0))
        {
            lstr_ret = lstr_ret + PBSystemFunctions.Mid(lstr_long, (PBLong)1, li_pos - (PBLong)1);
            lstr_ret = lstr_ret + lstr_add;
            // Searching only the remainder means inserted text is never rescanned; for example
            // "a-b-c" with "-" replaced by "+" builds "a+", then "a+b+".
            lstr_long = PBSystemFunctions.Mid(lstr_long, li_pos + li_dellen);
            li_pos = PBSystemFunctions.Pos(lstr_long, lstr_del);
        }

        // The unmatched tail, which is the whole input if nothing matched, completes the result.
        lstr_ret = lstr_ret + lstr_long;
        return lstr_ret;
    }

    public c__gf_replace_str()
    {
    }
}
