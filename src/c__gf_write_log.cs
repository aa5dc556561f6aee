/*
 * Appends an error entry to a per-day text file in a log folder under the process's current
 * directory, creating that folder first if needed. Each entry is a newline, "Error: ", the date
 * and time run together with no separator, another newline, and then the caller's message.
 * gf_write_sqlerrlog formats database errors and routes them through this method.
 */
using System;
using Sybase.PowerBuilder;
	[PBGroup("gf_write_log", PBGroupType.FUNCTION, "d:\\fprint\\public.pbl", null)]
	public class c__gf_write_log : PBFunction_Object {
		#region Local Functions

		/// <summary>
		///  FUNCTION:gf_write_log   
		///  (public.pbl)
		/// </summary>
		[PBFunction("gf_write_log", new String[]{"string"}, PBModifier.PUBLIC, PBFunctionType.USER_EVENT)]
		public static void gf_write_log(PBString astring)
		{
			PBInt li_fileno = PBInt.DefaultValue; // LOCAL
			PBString ls_file = PBString.DefaultValue; // LOCAL
			PBString ls_language_dir = PBString.DefaultValue; // LOCAL

			// The parameter is rebuilt in place, so everything written below includes this header
			// ahead of the caller's text.
			astring = new PBString("\nError: ") + PBSystemFunctions.String(PBSystemFunctions.Today()) + PBSystemFunctions.String(PBSystemFunctions.Now()) + new PBString("\n") + astring;
			ls_language_dir = Sybase.PowerBuilder.Win.PBSystemFunctions.GetCurrentDirectory();
			// The result of CreateDirectory is not checked; if the folder cannot be made, FileOpen
			// below fails and the message is dropped.
			if ((bool) !Sybase.PowerBuilder.Win.PBSystemFunctions.DirectoryExists(ls_language_dir + new PBString("\\log")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.CreateDirectory(ls_language_dir + new PBString("\\log"));
			}
			// The file name carries a month-day stamp from Today() formatted as mmdd, so every
			// call on the same day appends to one file.
			ls_file = ls_language_dir + new PBString("\\log\\Log") + PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("mmdd")) + new PBString(".txt");
			// Opens in line mode for appending with a write lock; FileOpen returns a positive
			// handle on success, and any other value skips the write with no report to the caller.
			li_fileno = Sybase.PowerBuilder.Win.PBSystemFunctions.FileOpen(ls_file, new PBFileModeValue(PBFileMode.LineMode), new PBFileAccessValue(PBFileAccess.Write), new PBFileLockValue(PBFileLock.LockWrite), new PBWriteModeValue(PBWriteMode.Append));
			if ((bool)(li_fileno > new PBInt(0)))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.FileWrite(li_fileno, astring);
				Sybase.PowerBuilder.Win.PBSystemFunctions.FileClose(li_fileno);
			}
		}
		#endregion

		public c__gf_write_log()
		{
		}
	}
