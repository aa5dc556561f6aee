/*
 * Returns zero in place of a null decimal and passes any other value through unchanged, so the
 * result can be used in arithmetic.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_conv_nullnumber", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_conv_nullnumber : PBFunction_Object
{
    [PBFunction("gf_conv_nullnumber", new string[] {"decimal"}, PBModifier.None, PBFunctionType.Global)]
    public static PBDecimal gf_conv_nullnumber(PBDecimal as_column)
    {
        if (PBSystemFunctions.IsNull(as_column))
        {
            return new PBDecimal(0m);
        }
        else
        {
            return as_column;
        }
    }
}
