/*
 * Handles the user events of a report grid. Double-click opens an editor window for the clicked
 * design element. Right-click pops an edit menu at the click point, and scrolling records the
 * scroll positions in instance fields. rowfocuschanged and itemchanged follow one pattern: for
 * each column whose tag gf_find_str matches against a marker, they turn the value into display
 * text and write a one-entry code table of the form "display\tvalue/" into that column's values
 * property with Modify. ib_usable gates double-click and right-click, and retrieverow clears it
 * when the processing state reads "4".
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__d_dw_report : Sybase.PowerBuilder.Win.PBDataWindow
{
    
    #region Events
    
    /// <summary>
    /// Reads the dwo "type" property only while ib_usable is true. When the flag is false it
    /// returns 0 without touching dwo, so no editor opens once retrieverow has cleared the flag.
    /// Each editor opens through OpenWithParm into a window reference held on the application
    /// object, with this grid as the parameter.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("doubleclicked")]
    [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.PBDoubleClicked)]
    public override Sybase.PowerBuilder.PBLong doubleclicked(Sybase.PowerBuilder.PBInt xpos, Sybase.PowerBuilder.PBInt ypos, Sybase.PowerBuilder.PBLong row, Sybase.PowerBuilder.PBDWObject dwo)
    {
        // Maps the clicked element's type to the editor window for that kind, and passes this grid
        // as the parameter. Ellipses share the rectangle editor, and "roundrectangle" opens the
        // graph editor. The match is case-sensitive, so any other type opens nothing. The event
        // returns 0 whether or not an editor opened.
        Sybase.PowerBuilder.PBLong returnValue = Sybase.PowerBuilder.PBLong.DefaultValue;
        // Holds the dwo property indexer result without a cast, so it is declared as PBAny. The
        // starting 0 is always overwritten before the string comparisons below read it.
        Sybase.PowerBuilder.PBAny l_type = 0;
        
        // Line Number : 36
        if (ib_usable == false)
        {
            // Line Number : 37
            returnValue = 0;
        }
        else
        {
            // Line Number : 39
            l_type = ((Sybase.PowerBuilder.PBExtObject)(dwo))["type", true];
            // Line Number : 40
            if (l_type == "text")
            {
                // Line Number : 41
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_text_change>(ref c__eprint.GetCurrentApplication().w_text_change, this);
            }
            else
            {
                // Line Number : 42
                if (l_type == "column")
                {
                    // Line Number : 43
                    Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_column_change>(ref c__eprint.GetCurrentApplication().w_column_change, this);
                }
                else
                {
                    // Line Number : 44
                    if (l_type == "compute")
                    {
                        // Line Number : 45
                        Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_compute_change>(ref c__eprint.GetCurrentApplication().w_compute_change, this);
                    }
                    else
                    {
                        // Line Number : 46
                        if (l_type == "line")
                        {
                            // Line Number : 47
                            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_line_change>(ref c__eprint.GetCurrentApplication().w_line_change, this);
                        }
                        else
                        {
                            // Line Number : 48
                            if (l_type == "rectangle")
                            {
                                // Line Number : 49
                                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_rectangle_change>(ref c__eprint.GetCurrentApplication().w_rectangle_change, this);
                            }
                            else
                            {
                                // Line Number : 50
                                if (l_type == "ellipse")
                                {
                                    // Line Number : 51
                                    Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_rectangle_change>(ref c__eprint.GetCurrentApplication().w_rectangle_change, this);
                                }
                                else
                                {
                                    // Line Number : 52
                                    if (l_type == "bitmap")
                                    {
                                        // Line Number : 53
                                        Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_bitmap_change>(ref c__eprint.GetCurrentApplication().w_bitmap_change, this);
                                    }
                                    else
                                    {
                                        // Line Number : 54
                                        if (l_type == "roundrectangle")
                                        {
                                            // Line Number : 55
                                            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_graph_change>(ref c__eprint.GetCurrentApplication().w_graph_change, this);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Line Number : 62
            returnValue = 0;
        }
        // Line Number : 64
        return returnValue;
    }
    
    /// <summary>
    /// Runs per retrieved row. When the row number is positive and the datawindow processing
    /// property reads "4", it clears ib_usable and sets grid.columnmove to "Yes". From then on
    /// doubleclicked and rbuttondown return at once, while columns stay movable. Both properties
    /// are reached through the nested datawindow object of this.Object.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("retrieverow")]
    [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.PBRetrieveRow)]
    public override Sybase.PowerBuilder.PBLong retrieverow(Sybase.PowerBuilder.PBLong row)
    {
        // Never reassigned, so this event always returns the default PBLong, whichever branch
        // runs.
        Sybase.PowerBuilder.PBLong returnValue = Sybase.PowerBuilder.PBLong.DefaultValue;
        
        // Line Number : 79
        if ((row > 0) && (((Sybase.PowerBuilder.PBString)(((Sybase.PowerBuilder.PBExtObject)(((Sybase.PowerBuilder.PBExtObject)(this.@Object))["datawindow", false].Value))["processing", true])) == "4"))
        {
            // Line Number : 80
            ib_usable = false;
            // Line Number : 81
            ((Sybase.PowerBuilder.PBExtObject)((Sybase.PowerBuilder.PBExtObject)(((Sybase.PowerBuilder.PBExtObject)(this.@Object))["datawindow", false].Value))["grid", false].Value)["columnmove"] = ("Yes");
        }
        // Line Number : 84
        return returnValue;
    }
    
    /// <summary>
    /// Stores the new horizontal position in il_hscrollpos and returns 0. pane is not read, so
    /// scrolling in any pane writes the same field and the last event wins.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("scrollhorizontal")]
    [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.PBScrollHorizontal)]
    public override Sybase.PowerBuilder.PBLong scrollhorizontal(Sybase.PowerBuilder.PBLong scrollpos, Sybase.PowerBuilder.PBInt pane)
    {
        // Overwritten with 0 before the return, so the default value is never returned here.
        Sybase.PowerBuilder.PBLong returnValue = Sybase.PowerBuilder.PBLong.DefaultValue;
        
        // Line Number : 97
        il_hscrollpos = scrollpos;
        // Line Number : 98
        returnValue = 0;
        // Line Number : 99
        return returnValue;
    }
    
    /// <summary>
    /// Stores the new vertical position in il_vscrollpos and returns 0. Like the horizontal
    /// handler, it keeps only the latest position.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("scrollvertical")]
    [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.PBScrollVertical)]
    public override Sybase.PowerBuilder.PBLong scrollvertical(Sybase.PowerBuilder.PBLong scrollpos)
    {
        // Always ends up 0 after the assignment below.
        Sybase.PowerBuilder.PBLong returnValue = Sybase.PowerBuilder.PBLong.DefaultValue;
        
        // Line Number : 116
        il_vscrollpos = scrollpos;
        // Line Number : 117
        returnValue = 0;
        // Line Number : 118
        return returnValue;
    }
    
    /// <summary>
    /// Only acts while ib_usable is true. It stores this grid in the application's gdw_now before
    /// the menu appears, then creates a fresh c__m_edit_type instance. PopMenu takes its position
    /// in PowerBuilder units relative to the enclosing window, so the pixel click point is
    /// converted and then offset by this grid's X/Y. When ib_intab is set, it is also offset by the
    /// tab control's X/Y. Example: l_x 40, this.X 100 and tab X 30 give a menu x of 170, or 140
    /// outside a tab.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("rbuttondown")]
    [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.PBRButtonDown)]
    public override Sybase.PowerBuilder.PBLong rbuttondown(Sybase.PowerBuilder.PBInt xpos, Sybase.PowerBuilder.PBInt ypos, Sybase.PowerBuilder.PBLong row, Sybase.PowerBuilder.PBDWObject dwo)
    {
        // Declaration of local variable
        c__m_edit_type lm_menu = default(c__m_edit_type);
        // Click x converted from pixels to units, still relative to the grid before the offsets
        // are added.
        Sybase.PowerBuilder.PBLong l_x = Sybase.PowerBuilder.PBLong.DefaultValue;
        // Click y in units, converted with the Y conversion because the horizontal and vertical
        // unit factors can differ.
        Sybase.PowerBuilder.PBLong l_y = Sybase.PowerBuilder.PBLong.DefaultValue;
        // Only set when ib_intab is true. The cast requires the tab page's parent to be a tab
        // control.
        Sybase.PowerBuilder.Win.PBTab lo_tab = default(Sybase.PowerBuilder.Win.PBTab);
        // The grid's direct parent, taken as the tab page. The cast requires that parent to be a
        // user object.
        Sybase.PowerBuilder.Win.PBUserObject lu_page = default(Sybase.PowerBuilder.Win.PBUserObject);
        // Set to 0 only in the unusable branch. After the menu pops, the default PBLong is
        // returned.
        Sybase.PowerBuilder.PBLong returnValue = Sybase.PowerBuilder.PBLong.DefaultValue;
        
        // Line Number : 126
        if (!(ib_usable))
        {
            // Line Number : 127
            returnValue = 0;
        }
        else
        {
            // Line Number : 130
            c__eprint.GetCurrentApplication().gdw_now = this;
            // Line Number : 132
            lm_menu = ((c__m_edit_type)(CreateInstance(this, typeof(c__m_edit_type))));
            // Line Number : 133
            l_x = (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(xpos, new Sybase.PowerBuilder.PBConvertTypeValue(Sybase.PowerBuilder.PBConvertType.XPixelsToUnits)));
            // Line Number : 134
            l_y = (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(ypos, new Sybase.PowerBuilder.PBConvertTypeValue(Sybase.PowerBuilder.PBConvertType.YPixelsToUnits)));
            // Line Number : 135
            il_xpos = xpos;
            // Line Number : 136
            il_ypos = ypos;
            // Line Number : 138
            if (ib_intab)
            {
                // Line Number : 139
                lu_page = ((Sybase.PowerBuilder.Win.PBUserObject)(PBSystemFunctions.PBCheckNull(this.GetParent())));
                // Line Number : 140
                lo_tab = ((Sybase.PowerBuilder.Win.PBTab)(PBSystemFunctions.PBCheckNull(((Sybase.PowerBuilder.PBPowerObject)(lu_page)).GetParent())));
                // Line Number : 141
                lm_menu.PopMenu((Sybase.PowerBuilder.PBInt)((l_x + this.X) + lo_tab.X), (Sybase.PowerBuilder.PBInt)((l_y + this.Y) + lo_tab.Y));
            }
            else
            {
                // Line Number : 143
                lm_menu.PopMenu((Sybase.PowerBuilder.PBInt)(l_x + this.X), (Sybase.PowerBuilder.PBInt)(l_y + this.Y));
            }
        }
        // Line Number : 147
        return returnValue;
    }
    
    /// <summary>
    /// Rebuilds the display code table of every column listed in ist_field from the newly focused
    /// row's stored values. The values property belongs to a whole column, not a single row. So
    /// moving focus replaces the one-entry table with one that matches the current row. Row 0
    /// returns at once because there is no row to read. The marker checks are separate if
    /// statements, not else-if. If gf_find_str reports more than one marker for a tag, each branch
    /// runs in order and the last Modify decides the values that remain.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("rowfocuschanged")]
    [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.PBRowFocusChanged)]
    public override Sybase.PowerBuilder.PBLong rowfocuschanged(Sybase.PowerBuilder.PBLong currentrow)
    {
        // One-based loop index, running from 1 to UpperBound(ist_field). For an empty array the
        // loop body never runs and the event returns the default value.
        Sybase.PowerBuilder.PBLong l_num = Sybase.PowerBuilder.PBLong.DefaultValue;
        // Shared by the three numeric branches and filled with AssignFrom from the current row's
        // decimal value. It is formatted as "#,##0.00" for the data half of the entry, so 1234.5
        // becomes "1,234.50".
        Sybase.PowerBuilder.PBDecimal l_amt = 0.00m;
        // Column tag text, tested against each marker through gf_find_str.
        Sybase.PowerBuilder.PBString ltype = Sybase.PowerBuilder.PBString.DefaultValue;
        // Column name taken from the ist_field entry. It is used both for the Describe/Modify
        // property paths and for the GetItem calls on the current row.
        Sybase.PowerBuilder.PBString ls_ext = Sybase.PowerBuilder.PBString.DefaultValue;
        // HTML.Link value passed as a second argument to the NUM_CHG and ENUM converters. Describe
        // returns "?" for an unreadable property, and that "?" is replaced by an empty string so
        // it never reaches a converter.
        Sybase.PowerBuilder.PBString ls_caption = Sybase.PowerBuilder.PBString.DefaultValue;
        // Converted display text, which then becomes the full "display\tvalue/" entry. The single
        // quotes around it in the Modify string mean a quote inside the text would end the
        // property value early.
        Sybase.PowerBuilder.PBString html = Sybase.PowerBuilder.PBString.DefaultValue;
        // Formatted data half of the entry for the numeric and date branches. Dates use
        // "yyyy-mm-dd".
        Sybase.PowerBuilder.PBString flg = Sybase.PowerBuilder.PBString.DefaultValue;
        // Raw string value for the DGZ, ZGZ and XGZ branches. It is used unformatted as the data
        // half, so the entry pairs the converted text with the exact stored string.
        Sybase.PowerBuilder.PBString ls_temp = Sybase.PowerBuilder.PBString.DefaultValue;
        // Row value for the DATE and NDAT branches. Both pass the constant 1 as the first argument
        // to their converters.
        Sybase.PowerBuilder.PBDateTime lddt_temp = Sybase.PowerBuilder.PBDateTime.DefaultValue;
        // Re-created with CreateInstance for every NUM_CHG column on every focus change. No
        // instance is kept between calls.
        c__u_ncs_conv u_ncs_js = default(c__u_ncs_conv);
        // Only the currentrow 0 path returns 0 explicitly. A full loop returns this default.
        Sybase.PowerBuilder.PBLong returnValue = Sybase.PowerBuilder.PBLong.DefaultValue;
        
        // Line Number : 166
        if (currentrow == 0)
        {
            // Line Number : 168
            return 0;
        }
        // Line Number : 172
        for (l_num = 1; (l_num <= PBSystemFunctions.UpperBound(ist_field)); l_num++)
        {
            // Line Number : 173
            ls_ext = ((c__st_field)(ist_field[l_num])).name;
            // Line Number : 174
            ltype = (Sybase.PowerBuilder.PBString)(Describe(ls_ext + ".tag"));
            // Line Number : 175
            ls_caption = (Sybase.PowerBuilder.PBString)(Describe(ls_ext + ".HTML.Link"));
            // Line Number : 176
            if (ls_caption == "?")
            {
                // Line Number : 177
                ls_caption = "";
            }
            // Line Number : 180
            if ((c__gf_find_str.gf_find_str(ltype, "NUM_CHG")))
            {
                // Line Number : 182
                l_amt.AssignFrom(GetItemDecimal(currentrow, ls_ext));
                // Line Number : 183
                u_ncs_js = ((c__u_ncs_conv)(CreateInstance(typeof(c__u_ncs_conv))));
                // Line Number : 184
                html = (Sybase.PowerBuilder.PBString)(u_ncs_js.uf_conversion(l_amt.ToPBDecimal(-1), ls_caption));
                // Line Number : 185
                flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(l_amt, "#,##0.00"));
                // Line Number : 186
                html = ((html + "\t") + flg) + "/";
                // Line Number : 187
                Modify(((ls_ext + ".values='") + html) + "'");
            }
            // Line Number : 190
            if ((c__gf_find_str.gf_find_str(ltype, "ENUM")))
            {
                // Line Number : 192
                l_amt.AssignFrom(GetItemDecimal(currentrow, ls_ext));
                // Line Number : 193
                html = (Sybase.PowerBuilder.PBString)(c__gf_conv_ebigwrite.gf_conv_ebigwrite(l_amt.ToPBDecimal(-1), ls_caption));
                // Line Number : 195
                flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(l_amt, "#,##0.00"));
                // Line Number : 196
                html = ((html + "\t") + flg) + "/";
                // Line Number : 197
                Modify(((ls_ext + ".values='") + html) + "'");
            }
            // Line Number : 200
            if ((c__gf_find_str.gf_find_str(ltype, "MNUM")))
            {
                // Line Number : 203
                l_amt.AssignFrom(GetItemDecimal(currentrow, ls_ext));
                // Line Number : 204
                html = (Sybase.PowerBuilder.PBString)(of_conv_mamt(l_amt.ToPBDecimal(-1)));
                // Line Number : 205
                flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(l_amt, "#,##0.00"));
                // Line Number : 206
                html = ((html + "\t") + flg) + "/";
                // Line Number : 207
                Modify(((ls_ext + ".values='") + html) + "'");
            }
            // Line Number : 210
            if ((c__gf_find_str.gf_find_str(ltype, "DATE")))
            {
                // Line Number : 213
                lddt_temp = GetItemDateTime(currentrow, ls_ext);
                // Line Number : 214
                html = (Sybase.PowerBuilder.PBString)(of_conv_date(1, lddt_temp));
                // Line Number : 215
                flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(lddt_temp, "yyyy-mm-dd"));
                // Line Number : 216
                html = (html + "\t") + flg + "/";
                // Line Number : 217
                Modify(((ls_ext + ".values='") + html) + "'");
            }
            // Line Number : 220
            if ((c__gf_find_str.gf_find_str(ltype, "NDAT")))
            {
                // Line Number : 223
                lddt_temp = GetItemDateTime(currentrow, ls_ext);
                // Line Number : 224
                html = (Sybase.PowerBuilder.PBString)(of_conv_ndate(1, lddt_temp));
                // Line Number : 225
                flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(lddt_temp, "yyyy-mm-dd"));
                // Line Number : 226
                html = (html + "\t") + flg + "/";
                // Line Number : 227
                Modify(((ls_ext + ".values='") + html) + "'");
            }
            // Line Number : 231
            if ((c__gf_find_str.gf_find_str(ltype, "DGZ")))
            {
                // Line Number : 233
                ls_temp = GetItemString(currentrow, ls_ext);
                // Line Number : 235
                html = (Sybase.PowerBuilder.PBString)(of_conv_dgz(ls_temp));
                // Line Number : 236
                html = (html + "\t") + ls_temp + "/";
                // Line Number : 237
                Modify(((ls_ext + ".values='") + html) + "'");
            }
            // Line Number : 240
            if ((c__gf_find_str.gf_find_str(ltype, "ZGZ")))
            {
                // Line Number : 242
                ls_temp = GetItemString(currentrow, ls_ext);
                // Line Number : 244
                html = (Sybase.PowerBuilder.PBString)(of_conv_zgz(ls_temp));
                // Line Number : 245
                html = (html + "\t") + ls_temp + "/";
                // Line Number : 246
                Modify(((ls_ext + ".values='") + html) + "'");
            }
            // Line Number : 249
            if ((c__gf_find_str.gf_find_str(ltype, "XGZ")))
            {
                // Line Number : 251
                ls_temp = GetItemString(currentrow, ls_ext);
                // Line Number : 253
                html = (Sybase.PowerBuilder.PBString)(of_conv_xgz(ls_temp));
                // Line Number : 254
                html = (html + "\t") + ls_temp + "/";
                // Line Number : 255
                Modify(((ls_ext + ".values='") + html) + "'");
            }
        }
        // Line Number : 259
        return returnValue;
    }
    
    /// <summary>
    /// Applies the same conversions as rowfocuschanged to the single edited column. It uses the
    /// entered text in data, because the new value has not yet been written to the row when this
    /// event fires. Each branch first sets Edit.CodeTable to 'Yes' so the edit control uses the
    /// rebuilt values list. Numbers are parsed with Dec and dates with Date wrapped in DateTime,
    /// which gives a datetime with no time part. There is no NDAT branch here, so an NDAT column is
    /// refreshed only by rowfocuschanged. row is not read, since values applies to the whole
    /// column.
    /// </summary>
    [Sybase.PowerBuilder.PBEventAttribute("itemchanged")]
    [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.PBItemChanged)]
    public override Sybase.PowerBuilder.PBLong itemchanged(Sybase.PowerBuilder.PBLong row, Sybase.PowerBuilder.PBDWObject dwo, Sybase.PowerBuilder.PBString data)
    {
        // dwo name, used as the column name in every Describe and Modify below.
        Sybase.PowerBuilder.PBString l_cmpname = Sybase.PowerBuilder.PBString.DefaultValue;
        // Converted display text for the edited value, later extended to the "display\tvalue/"
        // entry.
        Sybase.PowerBuilder.PBString ls_html = Sybase.PowerBuilder.PBString.DefaultValue;
        // Formatted data half for the numeric and DATE branches. For the numeric branches it comes
        // from a second Dec(data) parse of the same text, so input "1234.5" yields "1,234.50".
        Sybase.PowerBuilder.PBString flg = Sybase.PowerBuilder.PBString.DefaultValue;
        // Tag of the edited column. The branches below run independently, as in rowfocuschanged.
        Sybase.PowerBuilder.PBString ltype = Sybase.PowerBuilder.PBString.DefaultValue;
        // Describe's "?" is mapped to an empty string before it reaches the converters, as in
        // rowfocuschanged.
        Sybase.PowerBuilder.PBString ls_caption = Sybase.PowerBuilder.PBString.DefaultValue;
        // String(data) copy of the entered text, used both as converter input and as the data half
        // of the entry.
        Sybase.PowerBuilder.PBString ls_temp = Sybase.PowerBuilder.PBString.DefaultValue;
        // Entered date as a datetime, formatted "yyyy-mm-dd" for the data half.
        Sybase.PowerBuilder.PBDateTime lddt_temp = Sybase.PowerBuilder.PBDateTime.DefaultValue;
        // Created anew on each NUM_CHG edit and not kept afterwards.
        c__u_ncs_conv u_ncs_js = default(c__u_ncs_conv);
        // Never assigned, so the default PBLong is returned for every edit.
        Sybase.PowerBuilder.PBLong returnValue = Sybase.PowerBuilder.PBLong.DefaultValue;
        
        // Line Number : 279
        l_cmpname = (Sybase.PowerBuilder.PBString)(((Sybase.PowerBuilder.PBExtObject)(dwo))["name", true]);
        // Line Number : 280
        ltype = (Sybase.PowerBuilder.PBString)(Describe(l_cmpname + ".tag"));
        // Line Number : 281
        ls_caption = (Sybase.PowerBuilder.PBString)(Describe(l_cmpname + ".HTML.Link"));
        // Line Number : 282
        if (ls_caption == "?")
        {
            // Line Number : 283
            ls_caption = "";
        }
        // Line Number : 287
        if ((c__gf_find_str.gf_find_str(ltype, "NUM_CHG")))
        {
            // Line Number : 288
            Modify(l_cmpname + ".Edit.CodeTable='Yes'");
            // Line Number : 289
            u_ncs_js = ((c__u_ncs_conv)(CreateInstance(typeof(c__u_ncs_conv))));
            // Line Number : 290
            ls_html = (Sybase.PowerBuilder.PBString)(u_ncs_js.uf_conversion(PBSystemFunctions.Dec(data).ToPBDecimal(-1), ls_caption));
            // Line Number : 291
            flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(PBSystemFunctions.Dec(data), "#,##0.00"));
            // Line Number : 292
            ls_html = ((ls_html + "\t") + flg) + "/";
            // Line Number : 293
            Modify(((l_cmpname + ".values='") + ls_html) + "'");
        }
        // Line Number : 296
        if ((c__gf_find_str.gf_find_str(ltype, "ENUM")))
        {
            // Line Number : 297
            Modify(l_cmpname + ".Edit.CodeTable='Yes'");
            // Line Number : 298
            Sybase.PowerBuilder.PBDecimal ldb_temp = PBSystemFunctions.Dec(data);
            // ldb_temp is parsed once for the converter, while the formatted value below parses
            // data again with Dec.
            ls_html = (Sybase.PowerBuilder.PBString)(c__gf_conv_ebigwrite.gf_conv_ebigwrite(ldb_temp.ToPBDecimal(-1), ls_caption));
            // Line Number : 299
            flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(PBSystemFunctions.Dec(data), "#,##0.00"));
            // Line Number : 300
            ls_html = ((ls_html + "\t") + flg) + "/";
            // Line Number : 301
            Modify(((l_cmpname + ".values='") + ls_html) + "'");
        }
        // Line Number : 304
        if ((c__gf_find_str.gf_find_str(ltype, "MNUM")))
        {
            // Line Number : 305
            Modify(l_cmpname + ".Edit.CodeTable='Yes'");
            // Line Number : 306
            ls_html = (Sybase.PowerBuilder.PBString)(of_conv_mamt(PBSystemFunctions.Dec(data).ToPBDecimal(-1)));
            // Line Number : 307
            flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(PBSystemFunctions.Dec(data), "#,##0.00"));
            // Line Number : 308
            ls_html = ((ls_html + "\t") + flg) + "/";
            // Line Number : 309
            Modify(((l_cmpname + ".values='") + ls_html) + "'");
        }
        // Line Number : 312
        if ((c__gf_find_str.gf_find_str(ltype, "DATE")))
        {
            // Line Number : 313
            Modify(l_cmpname + ".Edit.CodeTable='Yes'");
            // Line Number : 314
            lddt_temp = PBSystemFunctions.DateTime(PBSystemFunctions.Date(data));
            // Line Number : 315
            ls_html = (Sybase.PowerBuilder.PBString)(of_conv_date(1, lddt_temp));
            // Line Number : 316
            flg = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(lddt_temp, "yyyy-mm-dd"));
            // Line Number : 317
            ls_html = (ls_html + "\t") + flg + "/";
            // Line Number : 318
            Modify(((l_cmpname + ".values='") + ls_html) + "'");
        }
        // Line Number : 321
        if ((c__gf_find_str.gf_find_str(ltype, "DGZ")))
        {
            // Line Number : 322
            Modify(l_cmpname + ".Edit.CodeTable='Yes'");
            // Line Number : 323
            ls_temp = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(data));
            // Line Number : 324
            ls_html = (Sybase.PowerBuilder.PBString)(of_conv_dgz(ls_temp));
            // Line Number : 325
            ls_html = (ls_html + "\t") + ls_temp + "/";
            // Line Number : 326
            Modify(((l_cmpname + ".values='") + ls_html) + "'");
        }
        // Line Number : 329
        if ((c__gf_find_str.gf_find_str(ltype, "ZGZ")))
        {
            // Line Number : 330
            Modify(l_cmpname + ".Edit.CodeTable='Yes'");
            // Line Number : 331
            ls_temp = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(data));
            // Line Number : 332
            ls_html = (Sybase.PowerBuilder.PBString)(of_conv_zgz(ls_temp));
            // Line Number : 333
            ls_html = (ls_html + "\t") + ls_temp + "/";
            // Line Number : 334
            Modify(((l_cmpname + ".values='") + ls_html) + "'");
        }
        // Line Number : 337
        if ((c__gf_find_str.gf_find_str(ltype, "XGZ")))
        {
            // Line Number : 338
            Modify(l_cmpname + ".Edit.CodeTable='Yes'");
            // Line Number : 339
            ls_temp = (Sybase.PowerBuilder.PBString)(PBSystemFunctions.String(data));
            // Line Number : 340
            ls_html = (Sybase.PowerBuilder.PBString)(of_conv_xgz(ls_temp));
            // Line Number : 341
            ls_html = (ls_html + "\t") + ls_temp + "/";
            // Line Number : 342
            Modify(((l_cmpname + ".values='") + ls_html) + "'");
        }
        // Line Number : 345
        return returnValue;
    }
    #endregion
}
