/*
 * Copies the visible detail columns and computed fields of a DataWindow, plus its summary band,
 * into a generic datastore and saves that datastore to a file whose format follows the file
 * extension. A first pass over the DataWindow's object list records each qualifying detail object
 * in the helper datastore ds_1 and numbers them in sorted order. A second pass adds the
 * summary-band objects and links each one to the detail column at about the same x position. ds_2
 * then gets one row per source row in cells named A1, A2 and so on, a title row on top and one
 * summary row at the end. ds_1's filter must be set to DETAIL or SUMMARY before each loop that
 * reads it, because those loops index only the rows left visible.
 */
using Sybase.PowerBuilder;

[PBGroup("gf_dw_savetoexcel", PBGroupType.Function, @"d:\fprint\public.pbl", null)]
public class c__gf_dw_savetoexcel : PBFunction_Object
{
    /// <summary>
    /// Returns true whenever it reaches the end, whether or not a file was written, so callers
    /// cannot learn from the result that SaveAs failed or that the extension was not recognised.
    /// </summary>
    [PBFunction("gf_dw_savetoexcel", new string[] { "datawindow", "string" }, PBModifier.None, PBFunctionType.Global)]
    public static PBBoolean gf_dw_savetoexcel(Sybase.PowerBuilder.Win.PBDataWindow dw_1, PBString filename)
    {
        // ds_1 holds one row per exported object: its name, x position, base type, title, object
        // type, band and the output column number in "col".
        Sybase.PowerBuilder.Win.PBDataStore ds_1 = null;
        
        PBString str_desc = PBString.DefaultValue;
        PBString str_ds_object = PBString.DefaultValue;
        PBString str_ds_coltype = PBString.DefaultValue;
        PBString str_ds_visible = PBString.DefaultValue;
        PBString str_ds_object_band = PBString.DefaultValue;
        PBString str_ds_TextName = PBString.DefaultValue;
        PBString str_ds_text = PBString.DefaultValue;
        PBString str_coltype = PBString.DefaultValue;
        PBString str_objtype = PBString.DefaultValue;
        PBLong pos = PBLong.DefaultValue;
        PBLong l_Row = PBLong.DefaultValue;
        PBLong l_Pos = PBLong.DefaultValue;
        PBLong l_NewRow = PBLong.DefaultValue;
        PBLong l_New = PBLong.DefaultValue;
        Sybase.PowerBuilder.Win.PBDataStore ds_2 = null;
        PBString ls_Item = PBString.DefaultValue;
        PBString ls_ExcelName = PBString.DefaultValue;
        PBLong l_ExcelName = PBLong.DefaultValue;
        
        ds_1 = (Sybase.PowerBuilder.Win.PBDataStore)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).CreateInstance(typeof(Sybase.PowerBuilder.Win.PBDataStore));
        ds_1.DataObject = "Dw_SaveToExcel_Columns";
        ds_1.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
        Sybase.PowerBuilder.Win.PBSystemFunctions.SetPointer(PBPointer.HourGlass);
        // Describe("DataWindow.Objects") returns every object name in one string separated by tab
        // characters, which both loops below split one name at a time.
        str_desc = dw_1.Describe("DataWindow.Objects");
        while (Sybase.PowerBuilder.Win.PBSystemFunctions.Len(str_desc) > 0)
        {
            pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_desc, "	");
            if (pos <= 0)
            {
                // With no tab left, the remaining text is the last name; setting pos past its end
                // makes Left take all of it and Mid return an empty string, which ends the loop.
                pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Len(str_desc) + 1;
            }
            str_ds_object = Sybase.PowerBuilder.Win.PBSystemFunctions.Left(str_desc, pos - 1);
            str_desc = Sybase.PowerBuilder.Win.PBSystemFunctions.Mid(str_desc, pos + 1, Sybase.PowerBuilder.Win.PBSystemFunctions.Len(str_desc));
            // Only the type name before any size or precision is kept, so "CHAR(20)" becomes
            // "CHAR" and "DECIMAL(12,2)" becomes "DECIMAL", matching the case labels used later.
            str_ds_coltype = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper(dw_1.Describe(str_ds_object + ".coltype"));
            if (Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_coltype, "(") > 0)
            {
                str_ds_coltype = Sybase.PowerBuilder.Win.PBSystemFunctions.Left(str_ds_coltype, Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_coltype, "(") - 1);
            }
            l_Pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Long(dw_1.Describe(str_ds_object + ".x"));
            str_ds_object_band = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper(dw_1.Describe(str_ds_object + ".Band"));
            str_ds_visible = Sybase.PowerBuilder.Win.PBSystemFunctions.Trim(dw_1.Describe(str_ds_object + ".visible"));
            // A visible property given as an expression comes back quoted, with its default value
            // first; Mid(…, 2, 1) takes the character after the opening quote, so a quoted default
            // of 1 still counts as visible.
            if (Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_visible, "\"") > 0)
            {
                str_ds_visible = Sybase.PowerBuilder.Win.PBSystemFunctions.Mid(str_ds_visible, 2, 1);
            }
            str_objtype = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper(dw_1.Describe(str_ds_object + ".Type"));
            // Only visible columns and computed fields in the detail band are exported as data
            // columns; text, lines and other objects there are skipped.
            if (str_ds_object_band == "DETAIL" & str_ds_visible == "1" & (str_objtype == "COLUMN" | str_objtype == "COMPUTE"))
            {
                // The header text is read from the object named after the column plus "_t"; if no
                // such object exists, the title is whatever Describe returns for the missing
                // object.
                str_ds_TextName = str_ds_object + "_t";
                str_ds_text = dw_1.Describe(str_ds_TextName + ".text");
                // Each newline is removed together with the character before it, which drops a CR
                // LF pair as a whole; spaces and double quotes are then removed as well, so
                // "Order\r\nDate" becomes "OrderDate".
                pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_text, "\n");
                while (pos > 0)
                {
                    str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.Replace(str_ds_text, pos - 1, 2, "");
                    pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_text, "\n");
                }
                pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_text, " ");
                while (pos > 0)
                {
                    str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.Replace(str_ds_text, pos, 1, "");
                    pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_text, " ");
                }
                pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_text, "\"");
                while (pos > 0)
                {
                    str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.Replace(str_ds_text, pos, 1, "");
                    pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_text, "\"");
                }
                // InsertRow(0) appends, so detail rows fill the top of ds_1 and the summary rows
                // added later come after them.
                l_NewRow = ds_1.InsertRow(0);
                ds_1.SetItem(l_NewRow, "colname", str_ds_object);
                ds_1.SetItem(l_NewRow, "x", (PBAny) l_Pos);
                ds_1.SetItem(l_NewRow, "coltype", str_ds_coltype);
                ds_1.SetItem(l_NewRow, "coltitle", str_ds_text);
                ds_1.SetItem(l_NewRow, "objtype", str_objtype);
                ds_1.SetItem(l_NewRow, "band", str_ds_object_band);
            }
        }
        // Sort applies the sort criteria the data object defines, and the loop that follows
        // numbers the rows 1..n in that order, fixing which output column each detail object lands
        // in.
        ds_1.Sort();
        for (l_New = 1; l_New <= ds_1.RowCount(); l_New++)
        {
            ds_1.SetItem(l_New, "col", (PBAny) l_New);
        }
        
        // add SUMMARY columns
        str_desc = dw_1.Describe("DataWindow.Objects");
        while (Sybase.PowerBuilder.Win.PBSystemFunctions.Len(str_desc) > 0)
        {
            pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_desc, "	");
            if (pos <= 0)
            {
                pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Len(str_desc) + 1;
            }
            str_ds_object = Sybase.PowerBuilder.Win.PBSystemFunctions.Left(str_desc, pos - 1);
            str_desc = Sybase.PowerBuilder.Win.PBSystemFunctions.Mid(str_desc, pos + 1, Sybase.PowerBuilder.Win.PBSystemFunctions.Len(str_desc));
            str_ds_coltype = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper(dw_1.Describe(str_ds_object + ".coltype"));
            if (Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_coltype, "(") > 0)
            {
                str_ds_coltype = Sybase.PowerBuilder.Win.PBSystemFunctions.Left(str_ds_coltype, Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_coltype, "(") - 1);
            }
            l_Pos = Sybase.PowerBuilder.Win.PBSystemFunctions.Long(dw_1.Describe(str_ds_object + ".x"));
            str_ds_object_band = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper(dw_1.Describe(str_ds_object + ".Band"));
            str_ds_visible = Sybase.PowerBuilder.Win.PBSystemFunctions.Trim(dw_1.Describe(str_ds_object + ".visible"));
            if (Sybase.PowerBuilder.Win.PBSystemFunctions.Pos(str_ds_visible, "\"") > 0)
            {
                str_ds_visible = Sybase.PowerBuilder.Win.PBSystemFunctions.Mid(str_ds_visible, 2, 1);
            }
            str_objtype = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper(dw_1.Describe(str_ds_object + ".Type"));
            // Every summary-band object is taken here, including text, with no check on visibility
            // or object type.
            if (str_ds_object_band == "SUMMARY")
            {
                l_NewRow = ds_1.InsertRow(0);
                ds_1.SetItem(l_NewRow, "colname", str_ds_object);
                ds_1.SetItem(l_NewRow, "x", (PBAny) l_Pos);
                ds_1.SetItem(l_NewRow, "coltype", str_ds_coltype);
                ds_1.SetItem(l_NewRow, "objtype", str_objtype);
                ds_1.SetItem(l_NewRow, "band", str_ds_object_band);
                // Links the summary object to the first row whose x lies from 15 below to 10 above
                // its own; with x = 500 the search covers 485..510. Detail rows sit first in ds_1,
                // so a detail column in range wins over any summary row.
                l_Row = ds_1.Find("x>= " + Sybase.PowerBuilder.Win.PBSystemFunctions.String(l_Pos - 15) + " AND X<=" + Sybase.PowerBuilder.Win.PBSystemFunctions.String(l_Pos + 10), 0, ds_1.RowCount());
                // When nothing matches, col stays unset and this object is later left out of the
                // summary row.
                if (l_Row > 0)
                {
                    ds_1.SetItem(l_NewRow, "col", (PBAny) ds_1.GetItemNumber(l_Row, "col"));
                }
            }
        }
        
        // 从A1开始逐列赋值。
        ds_1.SetFilter("band=\"DETAIL\"");
        // After this filter only the detail rows remain counted by RowCount and reachable by row
        // number, and after the sort and numbering above, row n is the object whose col is n.
        ds_1.Filter();
        ds_2 = (Sybase.PowerBuilder.Win.PBDataStore)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).CreateInstance(typeof(Sybase.PowerBuilder.Win.PBDataStore));
        ds_2.DataObject = "Dw_SaveToExcel";
        ds_2.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
        // Each source row becomes one ds_2 row whose column An holds the value of the nth detail
        // object.
        for (l_Row = 1; l_Row <= dw_1.RowCount(); l_Row++)
        {
            l_NewRow = ds_2.InsertRow(0);
            for (l_New = 1; l_New <= ds_1.RowCount(); l_New++)
            {
                // These Object indexer calls read the coltype, colname and objtype columns of ds_1
                // at row l_New, the same values GetItemString would return.
                str_coltype = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper((PBString)((PBExtObject)ds_1.Object)[new PBString("coltype"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { l_New }), PBBoolean.True]);
                ls_Item = (PBString)((PBExtObject)ds_1.Object)[new PBString("colname"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { l_New }), PBBoolean.True];
                str_objtype = (PBString)((PBExtObject)ds_1.Object)[new PBString("objtype"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { l_New }), PBBoolean.True];
                if (str_objtype == "COLUMN")
                {
                    // For a real column, LookupDisplay yields the text the user sees, such as the
                    // display value of a code table, rather than the stored data value.
                    str_ds_text = dw_1.Describe("Evaluate('LookupDisplay(" + ls_Item + ")'," + Sybase.PowerBuilder.Win.PBSystemFunctions.String(l_Row) + ")");
                }
                else
                {
                    // Computed fields are read with the getter that matches their base type; dates
                    // and datetimes are both written as yyyy.mm.dd, so any time part is dropped.
                    switch (str_coltype)
                    {
                        case "CHAR":
                            str_ds_text = dw_1.GetItemString(l_Row, ls_Item);
                            break;
                        case "DATE":
                            str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.String(dw_1.GetItemDate(l_Row, ls_Item), "yyyy.mm.dd");
                            break;
                        case "DATETIME":
                            str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.String(dw_1.GetItemDateTime(l_Row, ls_Item), "yyyy.mm.dd");
                            break;
                        case "INT":
                        case "LONG":
                        case "NUMBER":
                        case "REAL":
                        case "ULONG":
                        case "DECIMAL":
                            str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.String(dw_1.GetItemNumber(l_Row, ls_Item));
                            break;
                        case "TIME":
                        case "TIMESTAMP":
                            str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.String(dw_1.GetItemTime(l_Row, ls_Item));
                            break;
                    }
                }
                // Every exported cell is cut to at most 60 characters; the summary row below uses
                // the same limit.
                if (Sybase.PowerBuilder.Win.PBSystemFunctions.Len(str_ds_text) > 60)
                {
                    str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.Left(str_ds_text, 60);
                }
                // The ds_2 column name is "A" plus the object's number, so the third detail object
                // goes into column A3.
                ls_ExcelName = (PBString)"A" + Sybase.PowerBuilder.Win.PBSystemFunctions.Trim(Sybase.PowerBuilder.Win.PBSystemFunctions.String(l_New));
                ds_2.SetItem(l_NewRow, ls_ExcelName, str_ds_text);
            }
        }
        // 从 DataWindow 到 DataStore 加载行头
        if (ds_2.RowCount() >= 1)
        {
            // Inserting before row 1 puts the titles above the data rows; with no data rows there
            // is no row 1 to insert before, so the title row is appended instead.
            l_NewRow = ds_2.InsertRow(1);
        }
        else
        {
            l_NewRow = ds_2.InsertRow(0);
        }
        for (l_New = 1; l_New <= ds_1.RowCount(); l_New++)
        {
            str_ds_text = (PBString)((PBExtObject)ds_1.Object)[new PBString("coltitle"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { l_New }), PBBoolean.True];
            ls_ExcelName = (PBString)"A" + Sybase.PowerBuilder.Win.PBSystemFunctions.Trim(Sybase.PowerBuilder.Win.PBSystemFunctions.String(l_New));
            ds_2.SetItem(l_NewRow, ls_ExcelName, str_ds_text);
        }
        
        // 从 DataWindow 到 DataStore 加载总结行
        ds_1.SetFilter("band=\"SUMMARY\"");
        ds_1.Filter();
        // One summary row is appended after the data rows, and each summary object fills the cell
        // of the detail column it was matched to.
        l_NewRow = ds_2.InsertRow(0);
        for (l_New = 1; l_New <= ds_1.RowCount(); l_New++)
        {
            str_coltype = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper((PBString)((PBExtObject)ds_1.Object)[new PBString("coltype"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { l_New }), PBBoolean.True]);
            ls_Item = (PBString)((PBExtObject)ds_1.Object)[new PBString("colname"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { l_New }), PBBoolean.True];
            str_objtype = Sybase.PowerBuilder.Win.PBSystemFunctions.Upper((PBString)((PBExtObject)ds_1.Object)[new PBString("objtype"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { l_New }), PBBoolean.True]);
            // Text objects in the summary band export their label, while other objects take their
            // value from row 1 of the source, which needs at least one row to exist.
            if (str_objtype == "TEXT")
            {
                str_ds_text = dw_1.Describe(ls_Item + ".TEXT");
            }
            else if (dw_1.RowCount() < 1)
            {
                // With no source rows there is no row 1 to read, so the cell is set to an empty
                // string.
                str_ds_text = (PBString)"";
            }
            else
            {
                switch (str_coltype)
                {
                    case "CHAR":
                        str_ds_text = dw_1.GetItemString(1, ls_Item);
                        break;
                    case "DATE":
                        str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.String(dw_1.GetItemDate(1, ls_Item), "yyyy.mm.dd");
                        break;
                    case "DATETIME":
                        str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.String(dw_1.GetItemDateTime(1, ls_Item), "yyyy.mm.dd");
                        break;
                    case "INT":
                    case "LONG":
                    case "NUMBER":
                    case "REAL":
                    case "ULONG":
                    case "DECIMAL":
                        str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.String(dw_1.GetItemNumber(1, ls_Item));
                        break;
                    case "TIME":
                    case "TIMESTAMP":
                        str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.String(dw_1.GetItemTime(1, ls_Item));
                        break;
                }
            }
            if (Sybase.PowerBuilder.Win.PBSystemFunctions.Len(str_ds_text) > 60)
            {
                str_ds_text = Sybase.PowerBuilder.Win.PBSystemFunctions.Left(str_ds_text, 60);
            }
            // Only summary objects matched to a detail column are written; two objects matched to
            // the same column write the same cell, and the later one in ds_1 overwrites the
            // earlier.
            if (ds_1.GetItemNumber(l_New, "col") > 0)
            {
                ls_ExcelName = (PBString)"A" + Sybase.PowerBuilder.Win.PBSystemFunctions.Trim(Sybase.PowerBuilder.Win.PBSystemFunctions.String(ds_1.GetItemNumber(l_New, "col")));
                ds_2.SetItem(l_NewRow, ls_ExcelName, str_ds_text);
            }
        }
        // The format is chosen from the last three characters of the file name in lower case, so
        // "Report.XLS" gives "xls"; any other ending, including "html", writes no file.
        ls_Item = Sybase.PowerBuilder.Win.PBSystemFunctions.Lower(Sybase.PowerBuilder.Win.PBSystemFunctions.Right(filename, 3));
        if (ls_Item == "dbf")
        {
            // The dBase and HTML saves pass true to include column headings, which are the A1..An
            // column names; the Excel and text saves pass false, since the title row already heads
            // the data.
            ds_2.SaveAs(filename, PBSaveAsType.DBase3, true);
        }
        else if (ls_Item == "xls")
        {
            ds_2.SaveAs(filename, PBSaveAsType.Excel5, false);
        }
        else if (ls_Item == "txt")
        {
            ds_2.SaveAs(filename, PBSaveAsType.Text, false);
        }
        else if (ls_Item == "htm")
        {
            ds_2.SaveAs(filename, PBSaveAsType.HTMLTable, true);
        }
        else if (ls_Item == "psr")
        {
            ds_2.SaveAs(filename, PBSaveAsType.PSReport, true);
        }
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(ds_2);
        
        // Restores the normal pointer set to the hourglass before the first pass.
        Sybase.PowerBuilder.Win.PBSystemFunctions.SetPointer(PBPointer.Arrow);
        
        return new PBBoolean(true);
    }
}
