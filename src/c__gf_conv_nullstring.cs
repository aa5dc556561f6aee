/*
 * Returns an empty string in place of a null string and passes any other value through unchanged,
 * so the result can be concatenated.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_conv_nullstring", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_conv_nullstring : PBFunction_Object
{
    [PBFunction("gf_conv_nullstring", new string[] {"string"}, PBModifier.None, PBFunctionType.Global)]
    public static PBString gf_conv_nullstring(PBString as_column)
    {
        if (PBSystemFunctions.IsNull(as_column))
        {
            return "";
        }
        else
        {
            return as_column;
        }
    }
}
