/*
 * Removes the first case-insensitive occurrence of one string from another. Both strings are
 * uppercased before the search, so the result is uppercase even when nothing is removed.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_del_str", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_del_str : PBFunction_Object
{
    [PBFunction("gf_del_str", new string[] {"string", "string"}, PBModifier.None, PBFunctionType.Global)]
    public static PBString gf_del_str(PBString as_long_str, PBString as_del_str)
    {
        PBString ls_cmp_long = PBString.DefaultValue;
        PBString ls_cmp_del = PBString.DefaultValue;
        PBString ls_get_str = PBString.DefaultValue;
        PBLong ll_long_pos = PBLong.DefaultValue, ll_long_str_len = PBLong.DefaultValue, ll_del_len = PBLong.DefaultValue;
        ls_cmp_long = PBSystemFunctions.Upper(as_long_str);
        ls_cmp_del = PBSystemFunctions.Upper(as_del_str);
        ll_long_str_len = PBSystemFunctions.Len(as_long_str);
        ll_del_len = PBSystemFunctions.Len(as_del_str);
        ll_long_pos = PBSystemFunctions.Pos(ls_cmp_long, ls_cmp_del);
        // A zero position means no match, and a null position covers null input. Either way the
        // uppercased text comes back rather than the caller's original.
        if (PBSystemFunctions.IsNull(ll_long_pos) || ll_long_pos == 0)
        {
            return ls_cmp_long;
        }
        else
        {
            ls_get_str = PBSystemFunctions.Left(ls_cmp_long, ll_long_pos - 1);
            // Keeps the characters after the match. For "abcdef" and "cd", the position is 3, so
            // Left takes "AB" and Right takes 6 - 3 - 2 + 1 = 2 characters, "EF", giving "ABEF".
            ls_get_str = ls_get_str + PBSystemFunctions.Right(ls_cmp_long, ll_long_str_len - ll_long_pos - ll_del_len + 1);
            return ls_get_str;
        }
    }
}
