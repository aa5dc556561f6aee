/*
 * Spreads the first six characters of the input into a fixed layout, with each character followed
 * by six spaces, so the result is always 42 characters long.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_conv_postid", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_conv_postid : PBFunction_Object
{
    [PBFunction("gf_conv_postid", new string[] {"string"}, PBModifier.None, PBFunctionType.Global)]
    public static PBString gf_conv_postid(PBString as_postid)
    {
        PBString ls_orgpost = PBString.DefaultValue;
        PBString ls_converge = PBString.DefaultValue;
        PBLong il_count = PBLong.DefaultValue;
        ls_orgpost = as_postid;
        ls_converge = "";
        for (il_count = 1; il_count <= 6; il_count += 1)
        {
            // Past the end of a shorter input, Mid yields an empty string, so only the six spaces
            // are added there.
            ls_converge = ls_converge + PBSystemFunctions.Mid(ls_orgpost, il_count, 1) + PBSystemFunctions.Space(6);
        }
        return ls_converge;
    }
}
