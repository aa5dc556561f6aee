/*
 * Formats the SQLCode and SQLErrText of the application's sqlca as "Sqlcode:" plus the code, a
 * newline and the error text, and passes it to gf_write_log. It must be called before another
 * statement on sqlca replaces those values.
 */
using System;
using Sybase.PowerBuilder;
	[PBGroup("gf_write_sqlerrlog", PBGroupType.FUNCTION, "d:\\fprint\\public.pbl", null)]
	public class c__gf_write_sqlerrlog : PBFunction_Object {
		#region Local Functions

		/// <summary>
		///  FUNCTION:gf_write_sqlerrlog   
		///  (public.pbl)
		/// </summary>
		[PBFunction("gf_write_sqlerrlog", new String[]{}, PBModifier.PUBLIC, PBFunctionType.USER_EVENT)]
		public static void gf_write_sqlerrlog()
		{
			PBString ls_sqlerrtext = PBString.DefaultValue; // LOCAL

			ls_sqlerrtext = new PBString("Sqlcode:") + PBSystemFunctions.String(c__eprint.GetCurrentApplication().sqlca.SQLCode) + new PBString("\n") + PBSystemFunctions.String(c__eprint.GetCurrentApplication().sqlca.SQLErrText);
			c__gf_write_log.gf_write_log(ls_sqlerrtext);
		}
		#endregion

		public c__gf_write_sqlerrlog()
		{
		}
	}
