/*
 * Lays out and saves a report DataWindow whose definition is stored in a PowerBuilder library
 * named by Tag. The constructor changes to gs_path, exports the DataObject entry from that library
 * and rebuilds the control with Create. It also records usability, the original SELECT and a unit
 * factor in instance variables that the other functions read. of_resetcol packs the visible
 * columns left to right, then resizes p_1 and tagged lines to the new right edge.
 * of_output_report, of_input_report and of_restore_report move DataWindow syntax between libraries
 * with LibraryExport and LibraryImport, while the remaining functions open w_colset or
 * w_colset_sale with this control as parameter, or export rows to an Excel file.
 */
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Common;
using Sybase.PowerBuilder.Interop;

public partial class c__d_dw_report : Sybase.PowerBuilder.Win.PBDataWindow {
   /// <summary>
   /// Packs the visible columns in the order given by the d_colset sort, moving each header object
   /// named column plus "_t" with its column. It then sizes p_1 and moves lines tagged HENG or ZONG
   /// to the resulting right edge. It reads ist_field for column names and changes only the display
   /// through Modify.
   /// </summary>
   [Sybase.PowerBuilder.PBFunctionAttribute("of_resetcol", new string[]{}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
   public virtual void of_resetcol () {
      Sybase.PowerBuilder.PBLong l_col_x = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_idx = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_count = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_x = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_width = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_right = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_last_x = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_i = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_obj_count = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBLong l_visible = Sybase.PowerBuilder.PBLong.DefaultValue;
      Sybase.PowerBuilder.PBString l_col = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_modify = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_objectlist = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_objname = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_type = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_tag = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.Win.PBDataStore ld_colset = null;
      Sybase.PowerBuilder.PBUnboundedStringArray ls_colset = new Sybase.PowerBuilder.PBUnboundedStringArray();
      // Copies every non-empty name from ist_field into ls_colset, packed from index 1 by the
      // separate counter l_i, so ls_colset's upper bound equals the number of named fields; with
      // no named fields the later loops run zero times.
      l_count = Sybase.PowerBuilder.PBSystemFunctions.UpperBound(ist_field);
      l_i = (Sybase.PowerBuilder.PBLong)new Sybase.PowerBuilder.PBInt((int)1);
      l_idx = (Sybase.PowerBuilder.PBLong)new Sybase.PowerBuilder.PBInt((int)1);
      for (; (bool)(l_idx <= l_count); l_idx += new Sybase.PowerBuilder.PBInt((int)1)) {
         if ((bool)((((c__st_field)ist_field[l_idx]).name != new Sybase.PowerBuilder.PBString((string)""))))
         {
            ls_colset[ls_colset.Extend((int)l_i)] = ((c__st_field)ist_field[l_idx]).name;
            l_i += new Sybase.PowerBuilder.PBInt((int)1);
         }
      }
      // A temporary DataStore on d_colset acts as a sortable table of column name and current x;
      // it is destroyed once the layout loop finishes.
      ld_colset = (Sybase.PowerBuilder.Win.PBDataStore)CreateInstance(typeof(Sybase.PowerBuilder.Win.PBDataStore));
      ld_colset.DataObject = new Sybase.PowerBuilder.PBString((string)"d_colset");
      ld_colset.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
      l_count = Sybase.PowerBuilder.PBSystemFunctions.UpperBound(ls_colset);
      for (l_idx = new Sybase.PowerBuilder.PBInt((int)1); (bool)(l_idx <= l_count); l_idx += new Sybase.PowerBuilder.PBInt((int)1)) {
         l_col = (Sybase.PowerBuilder.PBString)(ls_colset[l_idx]);
         // Each column's x is read before any Modify runs, so the sort sees the layout as it was
         // before repacking.
         l_col_x = Sybase.PowerBuilder.PBSystemFunctions.Long(Describe((l_col + new Sybase.PowerBuilder.PBString((string)".x"))));
         // InsertRow(0) appends a row and returns its number, which addresses the colname and x
         // cells in the primary buffer; l_i is reused for that row number.
         l_i = ld_colset.InsertRow(new Sybase.PowerBuilder.PBInt((int)0));
         ((Sybase.PowerBuilder.PBExtObject)ld_colset.Object)[new Sybase.PowerBuilder.PBString((string)"colname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(l_i)] = l_col;
         ((Sybase.PowerBuilder.PBExtObject)ld_colset.Object)[new Sybase.PowerBuilder.PBString((string)"x"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(l_i)] = l_col_x;
      }
      // Sort with no arguments applies the sort criteria already defined on d_colset, so the
      // packing order depends on that definition rather than on ist_field order.
      ld_colset.Sort();
      l_right = new Sybase.PowerBuilder.PBInt((int)0);
      l_last_x = new Sybase.PowerBuilder.PBInt((int)0);
      l_count = ld_colset.RowCount();
      // l_x is the next free x position; zero means no visible column has been placed yet, so the
      // first visible one keeps its own x as the left margin.
      l_x = new Sybase.PowerBuilder.PBInt((int)0);
      for (l_idx = new Sybase.PowerBuilder.PBInt((int)1); (bool)(l_idx <= l_count); l_idx += new Sybase.PowerBuilder.PBInt((int)1)) {
         l_col = (Sybase.PowerBuilder.PBString)(((Sybase.PowerBuilder.PBExtObject)ld_colset.Object)[new Sybase.PowerBuilder.PBString((string)"colname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(l_idx), true]);
         if ((bool)((!(bool)(Sybase.PowerBuilder.PBSystemFunctions.IsNull(l_col) | (l_col == new Sybase.PowerBuilder.PBString((string)""))))))
         {
            // x, width and Visible are read again from the live DataWindow because earlier
            // iterations have already moved other columns.
            l_col_x = Sybase.PowerBuilder.PBSystemFunctions.Long(Describe((l_col + new Sybase.PowerBuilder.PBString((string)".x"))));
            l_width = Sybase.PowerBuilder.PBSystemFunctions.Long(Describe((l_col + new Sybase.PowerBuilder.PBString((string)".width"))));
            l_visible = Sybase.PowerBuilder.PBSystemFunctions.Long(Describe((l_col + new Sybase.PowerBuilder.PBString((string)".Visible"))));
            // Columns whose Visible reads as 0 are skipped and take no space, so the gaps they
            // leave close up.
            if ((bool)((l_visible != new Sybase.PowerBuilder.PBInt((int)0))))
            {
               if ((bool)((l_x == new Sybase.PowerBuilder.PBInt((int)0))))
               {
                  l_x = l_col_x;
               }
               // Column and header move to the same x, and the header takes the column's width so
               // both line up.
               l_modify = l_col + new Sybase.PowerBuilder.PBString((string)".x='") + Sybase.PowerBuilder.PBSystemFunctions.String(l_x) + new Sybase.PowerBuilder.PBString((string)"'");
               Modify(l_modify);
               l_modify = l_col + new Sybase.PowerBuilder.PBString((string)"_t.x='") + Sybase.PowerBuilder.PBSystemFunctions.String(l_x) + new Sybase.PowerBuilder.PBString((string)"'");
               Modify(l_modify);
               l_modify = l_col + new Sybase.PowerBuilder.PBString((string)"_t.width='") + Sybase.PowerBuilder.PBSystemFunctions.String(l_width) + new Sybase.PowerBuilder.PBString((string)"'");
               Modify(l_modify);
               // Example: a first visible column at x 100 with width 200 lands at 100, sets
               // l_right to 300 and advances l_x to 328. A second column of width 150 then lands
               // at 328, sets l_right to 478 and l_x to 506. l_right ends as the right edge of the
               // last placed column, and stays 0 if none is visible.
               if ((bool)((l_x > l_last_x)))
               {
                  l_last_x = l_x;
                  l_right = l_last_x + l_width;
               }
               // 28 is the gap left between neighbouring columns.
               l_x = l_x + l_width + new Sybase.PowerBuilder.PBInt((int)28);
            }
         }
      }
      ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(ld_colset);
      // p_1 is widened to 65 units past the rightmost column edge and pinned to the top-left
      // corner.
      l_modify = new Sybase.PowerBuilder.PBString((string)"p_1.width='") + Sybase.PowerBuilder.PBSystemFunctions.String(l_right + new Sybase.PowerBuilder.PBInt((int)65)) + new Sybase.PowerBuilder.PBString((string)"'");
      Modify(l_modify);
      l_modify = new Sybase.PowerBuilder.PBString((string)"p_1.x='0'");
      Modify(l_modify);
      l_modify = new Sybase.PowerBuilder.PBString((string)"p_1.y='0'");
      Modify(l_modify);
      l_modify = new Sybase.PowerBuilder.PBString((string)"p_1.='foreground'");
      Modify(l_modify);
      // DataWindow.Objects lists the objects in the DataWindow; the count and each name come from
      // of_getcount and of_getname applied to that list.
      l_objectlist = Describe(new Sybase.PowerBuilder.PBString((string)"DataWindow.Objects"));
      l_obj_count = of_getcount(l_objectlist);
      for (l_i = new Sybase.PowerBuilder.PBInt((int)1); (bool)(l_i <= l_obj_count); l_i += new Sybase.PowerBuilder.PBInt((int)1)) {
         l_objname = of_getname(l_objectlist , l_i);
         l_type = Describe(l_objname + (new Sybase.PowerBuilder.PBString((string)".type")));
         // Only line objects are changed, and only those whose tag matches one of the two values
         // below.
         if ((bool)((l_type == new Sybase.PowerBuilder.PBString((string)"line"))))
         {
            l_tag = Describe(l_objname + (new Sybase.PowerBuilder.PBString((string)".tag")));
            if ((bool)((l_tag == new Sybase.PowerBuilder.PBString((string)"HENG"))))
            {
               // A HENG line is stretched from x 52 to l_right; a ZONG line gets the same x at
               // both ends, which places it vertically at l_right.
               Modify(l_objname + (new Sybase.PowerBuilder.PBString((string)".x1='52'")));
               Modify((l_objname + (new Sybase.PowerBuilder.PBString((string)".x2='")) + Sybase.PowerBuilder.PBSystemFunctions.String(l_right) + (new Sybase.PowerBuilder.PBString((string)"'"))));
            }
            if ((bool)((l_tag == new Sybase.PowerBuilder.PBString((string)"ZONG"))))
            {
               Modify((l_objname + (new Sybase.PowerBuilder.PBString((string)".x1='")) + Sybase.PowerBuilder.PBSystemFunctions.String(l_right) + (new Sybase.PowerBuilder.PBString((string)"'"))));
               Modify((l_objname + (new Sybase.PowerBuilder.PBString((string)".x2='")) + Sybase.PowerBuilder.PBSystemFunctions.String(l_right) + (new Sybase.PowerBuilder.PBString((string)"'"))));
            }
         }
      }
   }

   /// <summary>
   /// Exports all rows to a file chosen by the user through gf_dw_savetoexcel; with no rows it
   /// shows a message and returns before any dialog opens.
   /// </summary>
   [Sybase.PowerBuilder.PBFunctionAttribute("of_saveas", new string[]{}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
   public virtual void of_saveas () {
      Sybase.PowerBuilder.PBString l_path = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_title = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBInt l_value = Sybase.PowerBuilder.PBInt.DefaultValue;
      if ((bool)((RowCount() < new Sybase.PowerBuilder.PBInt((int)1))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), new Sybase.PowerBuilder.PBString((string)"数据为空，请查询后再导出！"));
         return;
      }
      // GetFileSaveName returns 1 only when the user confirms a name, and l_path then holds the
      // full path; any other result leaves without exporting.
      l_value = Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileSaveName(new Sybase.PowerBuilder.PBString((string)"选择文件名") , ref l_path , ref l_title , new Sybase.PowerBuilder.PBString((string)"") , new Sybase.PowerBuilder.PBString((string)"Excel Files(*.xls),*.xls"));
      if ((bool)((l_value != new Sybase.PowerBuilder.PBInt((int)1))))
      {
         return;
      }
      // The message that follows quotes l_path and is shown once the helper returns.
      c__gf_dw_savetoexcel.gf_dw_savetoexcel(this , l_path);
      Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), (new Sybase.PowerBuilder.PBString((string)"导出成功，文件名为：")) + l_path);
   }

   /// <summary>
   /// Opens w_colset with a c__st_parms whose dw_report is this control, so the window receives
   /// this report through OpenWithParm; of_colset does the same.
   /// </summary>
   [Sybase.PowerBuilder.PBFunctionAttribute("of_setcol", new string[]{}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
   public virtual void of_setcol () {
      c__st_parms l_st_parms = (c__st_parms)(((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms)));
      l_st_parms.dw_report = this;
      Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_colset>(ref c__eprint.GetCurrentApplication().w_colset, (Sybase.PowerBuilder.PBPowerObject)l_st_parms);
   }

   /// <summary>
   /// Same steps as of_setcol: the parms structure carries this control to w_colset.
   /// </summary>
   [Sybase.PowerBuilder.PBFunctionAttribute("of_colset", new string[]{}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
   public virtual void of_colset () {
      c__st_parms l_st_parms = (c__st_parms)(((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms)));
      l_st_parms.dw_report = this;
      Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_colset>(ref c__eprint.GetCurrentApplication().w_colset, (Sybase.PowerBuilder.PBPowerObject)l_st_parms);
   }

   /// <summary>
   /// Loads a DataWindow definition from a user-chosen library into the working library gs_path\Tag
   /// under the DataObject name. Returns 1 on success, and 0 when the control is unusable, the
   /// dialog is cancelled, the file is missing, or export or import fails. Nothing here calls
   /// Create, so the displayed layout stays as it is.
   /// </summary>
   [Sybase.PowerBuilder.PBFunctionAttribute("of_input_report", new string[]{}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
   public virtual Sybase.PowerBuilder.PBInt of_input_report () {
      Sybase.PowerBuilder.PBString l_workpath = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_syntax = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_lasterror = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_filename = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBInt l_value = Sybase.PowerBuilder.PBInt.DefaultValue;
      Sybase.PowerBuilder.PBString l_path = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_title = Sybase.PowerBuilder.PBString.DefaultValue;
      // ib_usable is false when the constructor found no DataObject, or could not read or build
      // the template.
      if ((bool)((ib_usable == new Sybase.PowerBuilder.PBBoolean((bool)false))))
      {
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
      l_value = Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileOpenName(new Sybase.PowerBuilder.PBString((string)"选择报表文件") , ref l_path , ref l_title , new Sybase.PowerBuilder.PBString((string)"") , new Sybase.PowerBuilder.PBString((string)"报表文件(*.pbl),*.pbl"));
      if ((bool)((l_value != new Sybase.PowerBuilder.PBInt((int)1))))
      {
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
      // A path that does not exist ends the import with 0 and no message.
      if ((bool)((Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists(l_path) == new Sybase.PowerBuilder.PBBoolean((bool)false))))
      {
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
      l_filename = l_path;
      // Tag holds the library file name settled in the constructor, so the target is that library
      // inside gs_path.
      l_workpath = c__eprint.GetCurrentApplication().gs_path + (new Sybase.PowerBuilder.PBString((string)"\\")) + Tag;
      l_syntax = DataObject;
      Sybase.PowerBuilder.Win.PBSystemFunctions.ChangeDirectory(c__eprint.GetCurrentApplication().gs_path);
      // LibraryExport returns the entry's syntax text; an empty or null result is treated as
      // failure.
      l_lasterror = Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryExport(l_filename, l_syntax, new Sybase.PowerBuilder.PBLibExportTypeValue(Sybase.PowerBuilder.PBLibExportType.ExportDataWindow));
      if ((bool)((Sybase.PowerBuilder.PBSystemFunctions.IsNull(l_lasterror) | (l_lasterror == new Sybase.PowerBuilder.PBString((string)"")))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), new Sybase.PowerBuilder.PBString((string)"没有当前单据或报表格式，恢复失败！"));
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
      // l_syntax is passed both as the entry name and as the error buffer; on failure the error
      // text replaces the name and is what the message shows.
      if ((bool)((Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(l_workpath, l_syntax, new Sybase.PowerBuilder.PBLibImportTypeValue(Sybase.PowerBuilder.PBLibImportType.ImportDataWindow), l_lasterror, ref l_syntax) == new Sybase.PowerBuilder.PBInt((int)1))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), new Sybase.PowerBuilder.PBString((string)"恢复成功!"));
         return new Sybase.PowerBuilder.PBInt((int)1);
      }
      else
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), l_syntax);
      }
      return new Sybase.PowerBuilder.PBInt((int)0);
   }

   /// <summary>
   /// Saves the current definition into a user-chosen library under the DataObject name. It first
   /// restores the border of the control named in is_controlname, switches to units 0 and puts back
   /// the original SELECT, so the stored syntax carries those settings. Returns -1 when unusable or
   /// cancelled, and 0 after any import attempt, whether it succeeded or not.
   /// </summary>
   [Sybase.PowerBuilder.PBFunctionAttribute("of_output_report", new string[]{}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
   public virtual Sybase.PowerBuilder.PBInt of_output_report () {
      Sybase.PowerBuilder.PBString l_libraryname = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_name = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_syntax = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_modify = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBInt l_value = Sybase.PowerBuilder.PBInt.DefaultValue;
      Sybase.PowerBuilder.PBString l_path = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_title = Sybase.PowerBuilder.PBString.DefaultValue;
      if ((bool)((ib_usable == new Sybase.PowerBuilder.PBBoolean((bool)false))))
      {
         return new Sybase.PowerBuilder.PBInt((int)-1);
      }
      if ((bool)((is_controlname != new Sybase.PowerBuilder.PBString((string)""))))
      {
         // is_oldborder is the border value to put back, moveable and resizeable are switched off,
         // and the three settings go in one Modify call separated by spaces.
         l_modify = is_controlname + new Sybase.PowerBuilder.PBString((string)".border=") + is_oldborder + new Sybase.PowerBuilder.PBString((string)" ");
         l_modify = l_modify + is_controlname + new Sybase.PowerBuilder.PBString((string)".moveable=0 ");
         l_modify = l_modify + is_controlname + new Sybase.PowerBuilder.PBString((string)".resizeable=0 ");
         Modify(l_modify);
      }
      // Units 0 stores the syntax in PowerBuilder units, whatever units the template was read
      // with.
      Modify(new Sybase.PowerBuilder.PBString((string)"DataWindow.Units='0'"));
      // is_orgsql holds the uppercased SELECT captured in the constructor; the value "!" skips
      // this restore.
      if ((bool)((is_orgsql != new Sybase.PowerBuilder.PBString((string)"!"))))
      {
         ((Sybase.PowerBuilder.PBExtObject)(((Sybase.PowerBuilder.PBExtObject)(((Sybase.PowerBuilder.PBExtObject)Object)[new Sybase.PowerBuilder.PBString((string)"datawindow"), false].Value))[new Sybase.PowerBuilder.PBString((string)"table"), false].Value))[new Sybase.PowerBuilder.PBString((string)"select")] = is_orgsql;
      }
      l_value = Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileSaveName(new Sybase.PowerBuilder.PBString((string)"选择文件名") , ref l_path , ref l_title , new Sybase.PowerBuilder.PBString((string)"") , new Sybase.PowerBuilder.PBString((string)"报表文件(*.pbl),*.pbl"));
      if ((bool)((l_value != new Sybase.PowerBuilder.PBInt((int)1))))
      {
         return new Sybase.PowerBuilder.PBInt((int)-1);
      }
      // A missing file is created as a new library so LibraryImport has a target.
      if ((bool)((Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists(l_path) == new Sybase.PowerBuilder.PBBoolean((bool)false))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryCreate(l_path);
      }
      Sybase.PowerBuilder.Win.PBSystemFunctions.ChangeDirectory(c__eprint.GetCurrentApplication().gs_path);
      l_libraryname = l_path;
      l_name = DataObject;
      // The full syntax is read after the changes above, so the saved entry includes the restored
      // border, units and SELECT; import errors are written to l_modify.
      l_syntax = (Sybase.PowerBuilder.PBString)(((Sybase.PowerBuilder.PBExtObject)(((Sybase.PowerBuilder.PBExtObject)Object)[new Sybase.PowerBuilder.PBString((string)"datawindow"), false].Value))[new Sybase.PowerBuilder.PBString((string)"syntax"), true]);
      if ((bool)((Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(l_libraryname, l_name, new Sybase.PowerBuilder.PBLibImportTypeValue(Sybase.PowerBuilder.PBLibImportType.ImportDataWindow), l_syntax, ref l_modify) == new Sybase.PowerBuilder.PBInt((int)1))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"信息提示"), new Sybase.PowerBuilder.PBString((string)"报表保存成功!"));
      }
      else
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"信息提示"), l_modify);
      }
      return new Sybase.PowerBuilder.PBInt((int)0);
   }

   /// <summary>
   /// Opens w_colset_sale with this control in the parms structure, the same way of_colset opens
   /// w_colset.
   /// </summary>
   [Sybase.PowerBuilder.PBFunctionAttribute("of_colset_sale", new string[]{}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
   public virtual void of_colset_sale () {
      c__st_parms l_st_parms = (c__st_parms)(((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms)));
      l_st_parms.dw_report = this;
      Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_colset_sale>(ref c__eprint.GetCurrentApplication().w_colset_sale, (Sybase.PowerBuilder.PBPowerObject)l_st_parms);
   }

   /// <summary>
   /// After a Yes/No prompt, copies the DataObject entry from the library named bak_ plus Tag over
   /// the entry in the Tag library, returning 1 on success and 0 otherwise. Both names are
   /// relative, so they resolve against the current directory, which the constructor sets to
   /// gs_path.
   /// </summary>
   [Sybase.PowerBuilder.PBFunctionAttribute("of_restore_report", new string[]{}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
   public virtual Sybase.PowerBuilder.PBInt of_restore_report () {
      Sybase.PowerBuilder.PBString l_filename = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_newfile = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_syntax = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_lasterror = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_filesyntax = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBLong l_value = Sybase.PowerBuilder.PBLong.DefaultValue;
      // Button 2 (No) is the default; MessageBox returns 2 for No, which leaves before any library
      // is touched.
      l_value = (Sybase.PowerBuilder.PBLong)(Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), new Sybase.PowerBuilder.PBString((string)"恢复初始默认的格式？"), new Sybase.PowerBuilder.PBIconValue(Sybase.PowerBuilder.PBIcon.Question), new Sybase.PowerBuilder.PBButtonValue(Sybase.PowerBuilder.PBButton.YesNo) , new Sybase.PowerBuilder.PBInt((int)2)));
      if ((bool)((l_value == new Sybase.PowerBuilder.PBInt((int)2))))
      {
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
      l_newfile = (new Sybase.PowerBuilder.PBString((string)"bak_")) + Tag;
      l_filename = Tag;
      l_syntax = DataObject;
      // Empty or null exported syntax means the backup library gave no entry, which ends with a
      // message and 0.
      l_lasterror = Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryExport(l_newfile, l_syntax, new Sybase.PowerBuilder.PBLibExportTypeValue(Sybase.PowerBuilder.PBLibExportType.ExportDataWindow));
      if ((bool)((Sybase.PowerBuilder.PBSystemFunctions.IsNull(l_lasterror) | (l_lasterror == new Sybase.PowerBuilder.PBString((string)"")))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), new Sybase.PowerBuilder.PBString((string)"恢复失败！"));
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
      // Import errors are written to l_filesyntax and shown; the live control is not recreated
      // here.
      if ((bool)((Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(l_filename, l_syntax, new Sybase.PowerBuilder.PBLibImportTypeValue(Sybase.PowerBuilder.PBLibImportType.ImportDataWindow), l_lasterror, ref l_filesyntax) == new Sybase.PowerBuilder.PBInt((int)1))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), new Sybase.PowerBuilder.PBString((string)"恢复成功!"));
         return new Sybase.PowerBuilder.PBInt((int)1);
      }
      else
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), l_filesyntax);
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
   }

   /// <summary>
   /// Builds the control from the library: after changing to gs_path it exports the DataObject
   /// entry from the library in Tag, recreates itself with Create, then sets up the state other
   /// functions depend on. ib_usable is set to false when DataObject is blank, the export returns
   /// empty, or Create fails; only the first two cases return before the remaining setup.
   /// </summary>
   [Sybase.PowerBuilder.PBEventTokenAttribute(Sybase.PowerBuilder.PBEventTokens.Constructor)]
   [Sybase.PowerBuilder.PBEventAttribute("constructor")]
   public override Sybase.PowerBuilder.PBLong constructor () {
      Sybase.PowerBuilder.PBString l_filename = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_syntax = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_lasterror = Sybase.PowerBuilder.PBString.DefaultValue;
      Sybase.PowerBuilder.PBString l_screen = Sybase.PowerBuilder.PBString.DefaultValue;
      // The directory change lets the relative default report.pbl and the bak_ names used by
      // of_restore_report resolve inside gs_path.
      Sybase.PowerBuilder.Win.PBSystemFunctions.ChangeDirectory(c__eprint.GetCurrentApplication().gs_path);
      l_syntax = DataObject;
      if ((bool)((Sybase.PowerBuilder.PBSystemFunctions.Trim(l_syntax) == new Sybase.PowerBuilder.PBString((string)""))))
      {
         ib_usable = new Sybase.PowerBuilder.PBBoolean((bool)false);
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
      // A blank Tag falls back to report.pbl, written back so later functions use the same library
      // name.
      l_filename = Sybase.PowerBuilder.PBSystemFunctions.Trim(Tag);
      if ((bool)((l_filename == new Sybase.PowerBuilder.PBString((string)""))))
      {
         l_filename = new Sybase.PowerBuilder.PBString((string)"report.pbl");
         Tag = l_filename;
      }
      l_lasterror = Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryExport(l_filename, l_syntax, new Sybase.PowerBuilder.PBLibExportTypeValue(Sybase.PowerBuilder.PBLibExportType.ExportDataWindow));
      // An empty export result means the library gave no syntax for this entry.
      if ((bool)((l_lasterror == new Sybase.PowerBuilder.PBString((string)""))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), new Sybase.PowerBuilder.PBString((string)"读取模板错误!"));
         ib_usable = new Sybase.PowerBuilder.PBBoolean((bool)false);
         return new Sybase.PowerBuilder.PBInt((int)0);
      }
      // Create replaces this control's definition with the exported syntax and writes any error
      // text into l_syntax, which the message shows; after a failure the setup below still runs.
      if ((bool)((Create(l_lasterror , ref l_syntax) == new Sybase.PowerBuilder.PBInt((int)-1))))
      {
         Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString((string)"提示"), (new Sybase.PowerBuilder.PBString((string)"生成模板失败！错误代码是：")) + l_syntax);
         ib_usable = new Sybase.PowerBuilder.PBBoolean((bool)false);
      }
      // il_select restarts at 0, and of_getcolumnlist runs only after Create, so it sees the
      // rebuilt definition.
      il_select = new Sybase.PowerBuilder.PBInt((int)0);
      of_getcolumnlist();
      // The SELECT is captured uppercased so of_output_report can put it back before saving.
      is_orgsql = Sybase.PowerBuilder.PBSystemFunctions.Upper((Sybase.PowerBuilder.PBString)(((Sybase.PowerBuilder.PBExtObject)(((Sybase.PowerBuilder.PBExtObject)(((Sybase.PowerBuilder.PBExtObject)Object)[new Sybase.PowerBuilder.PBString((string)"datawindow"), false].Value))[new Sybase.PowerBuilder.PBString((string)"table"), false].Value))[new Sybase.PowerBuilder.PBString((string)"select"), true]));
      ib_ismodify = new Sybase.PowerBuilder.PBBoolean((bool)false);
      // il_unit_conv is 1 for units 0 and takes the listed factor for units 1, 2 or 3; any other
      // value leaves it unchanged.
      l_screen = Describe(new Sybase.PowerBuilder.PBString((string)"DataWindow.Units"));
      if ((bool)((l_screen == new Sybase.PowerBuilder.PBString((string)"0"))))
      {
         il_unit_conv = new Sybase.PowerBuilder.PBInt((int)1);
      }
      else
      {
         if ((bool)((l_screen == new Sybase.PowerBuilder.PBString((string)"1"))))
         {
            il_unit_conv = new Sybase.PowerBuilder.PBDecimal((decimal)(0.219));
         }
         else
         {
            if ((bool)((l_screen == new Sybase.PowerBuilder.PBString((string)"2"))))
            {
               il_unit_conv = new Sybase.PowerBuilder.PBDecimal((decimal)(2.28));
            }
            else
            {
               if ((bool)((l_screen == new Sybase.PowerBuilder.PBString((string)"3"))))
               {
                  il_unit_conv = new Sybase.PowerBuilder.PBDecimal((decimal)(5.793));
               }
            }
         }
      }
      return new Sybase.PowerBuilder.PBInt((int)0);
   }

}
