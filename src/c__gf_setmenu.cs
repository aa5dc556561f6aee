/*
 * Looks up, through a datastore bound to the application's sqlca transaction, the rows the data
 * object d_based_user_right returns for the given staff value. It then hands each row's funcname
 * value, together with the application's main menu, to gf_menuenable, one row at a time. The
 * datastore exists only for the length of the call.
 */
using System;
using Sybase.PowerBuilder;
	[PBGroup("gf_setmenu", PBGroupType.FUNCTION, "d:\\fprint\\public.pbl", null)]
	public class c__gf_setmenu : PBFunction_Object {
		#region Local Functions

		/// <summary>
		///  FUNCTION:gf_setmenu   
		///  (public.pbl)
		/// </summary>
		[PBFunction("gf_setmenu", new String[]{"string"}, PBModifier.PUBLIC, PBFunctionType.USER_EVENT)]
		public static void gf_setmenu(PBString astaff)
		{
			Sybase.PowerBuilder.Win.PBDataStore dw_1 = null; // LOCAL
			PBLong i_row = PBLong.DefaultValue; // LOCAL
			PBLong ll_rowcount = PBLong.DefaultValue; // LOCAL
			PBString ls_allright = PBString.DefaultValue; // LOCAL

			// The datastore is created through the session so the same session can release it with
			// DestroyObject at the end; the DataObject has to be assigned before SetTransObject,
			// since assigning a new DataObject afterwards would drop the transaction binding.
			dw_1 = (Sybase.PowerBuilder.Win.PBDataStore) Sybase.PowerBuilder.Win.PBSession.CurrentSession.CreateInstance(typeof(Sybase.PowerBuilder.Win.PBDataStore));
			dw_1.DataObject = new PBString("d_based_user_right");
			dw_1.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
			dw_1.Retrieve(astaff);
			ll_rowcount = dw_1.RowCount();
			// Rows are 1-based, so a staff value with no matching rows gives a row count of 0 and
			// the loop body never runs.
			for(i_row=1;(bool)(i_row<=ll_rowcount);i_row=i_row+1)
			{
				// Reads the funcname column of row i_row through the datastore's dynamic Object
				// property and casts it to a string.
				ls_allright = (PBString) ((PBExtObject) dw_1.Object)[new PBString("funcname"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{i_row}), PBBoolean.True];
				c__gf_menuenable.gf_menuenable(c__eprint.GetCurrentApplication().m_mainmenu, ls_allright);
			}
			// Destroys the datastore created above on every path that reaches here.
			Sybase.PowerBuilder.Win.PBSession.CurrentSession.DestroyObject(dw_1);
		}
		#endregion

		public c__gf_setmenu()
		{
		}
	}
