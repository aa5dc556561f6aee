/*
 * A dialog that lets the user pick one field of a calling DataWindow, type a new value for it, and
 * return that choice to the opener. On open it reads the caller's DataWindow from the application
 * message, copies its field descriptors into ist_field, and turns the titled ones into a dropdown
 * code table on dw_1's fieldname column. It then inserts one row preset to the first field with
 * relation "=". While the user types, dw_1's itemchanged trims the value and checks it against the
 * chosen field's column type. The OK button packs the column name, a type tag and the value into a
 * c__st_parms and closes with stringparm "ok", while Cancel closes with an empty stringparm.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollection("Width", 1906, typeof(Sybase.PowerBuilder.PBInt), "Height", 1308, typeof(Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "Title", "按ctrl或shift键，选中多行数据进行批量修改", typeof(Sybase.PowerBuilder.PBString), "BackColor", 79741120, typeof(Sybase.PowerBuilder.PBLong), "Center", true, typeof(Sybase.PowerBuilder.PBBoolean))]
[PBGroup("w_batchmodify", Sybase.PowerBuilder.PBGroupType.Type, @"d:\fprint\public.pbl")]
public partial class c__w_batchmodify : Sybase.PowerBuilder.Win.PBWindow {
    public c__dw_1 dw_1;
    public c__cb_ok cb_ok;
    public c__cb_exit cb_exit;
    /// <summary>
    /// The opener's DataWindow, set in open; only its ist_field is read here.
    /// </summary>
    [PBVariable(VariableTypeKind.Instance, "id_dw")]
    public c__d_dw_ancestor id_dw;
    [PBEvent("create")]
    public override void create() {
        // Each child control is instantiated before the Control array is built, so the array below
        // never holds an unset reference.
        dw_1 = (c__w_batchmodify.c__dw_1)(base.CreateInstance(this, "c__dw_1"));
        cb_ok = (c__w_batchmodify.c__cb_ok)(base.CreateInstance(this, "c__cb_ok"));
        cb_exit = (c__w_batchmodify.c__cb_exit)(base.CreateInstance(this, "c__cb_exit"));
        // Registers the three controls as the window's children, with bounds 1 to 3 in this order.
        Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 3}), new Sybase.PowerBuilder.Win.PBDragObject[] { dw_1, cb_ok, cb_exit }));
    }
    [PBEvent("destroy")]
    public override void destroy() {
        ((IPBSession)PBSession.CurrentSession).DestroyObject(dw_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(cb_ok);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(cb_exit);
    }
    [PBEvent("open")]
    [PBEventToken(PBEventTokens.pbm_open)]
    public override Sybase.PowerBuilder.PBLong open() {
        PBInt ll_count = PBInt.DefaultValue;
        PBInt istart = PBInt.DefaultValue;
        PBInt reci = PBInt.DefaultValue;
        PBString label = PBString.DefaultValue;
        PBLong ll_rtn = PBLong.DefaultValue;
        // The opener must put its DataWindow in the message's PowerObjectParm before opening this
        // window, and the cast expects a c__d_dw_ancestor.
        id_dw = (c__d_dw_ancestor)(object)(PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm));
        // After this copy the window reads field descriptors only from its own ist_field.
        this.ist_field.AssignFrom(id_dw.ist_field);
        ll_count = (PBInt)PBSystemFunctions.UpperBound(this.ist_field);
        istart = 1;
        // Builds a code table string with one "title<tab>id/" entry per titled field. For example,
        // fields titled Name with id 2 and Date with id 5 give "Name\t2/Date\t5/".
        for (reci = istart; (bool)(reci <= ll_count); ) {
            // Fields whose title is null or empty are left out, so the user cannot choose them.
            if ((bool)!(Sybase.PowerBuilder.PBSystemFunctions.IsNull(((c__st_field)this.ist_field[reci]).title) | ((c__st_field)this.ist_field[reci]).title == ("")))
                label = (Sybase.PowerBuilder.PBString)(label + ((c__st_field)this.ist_field[reci]).title + ("\t") + PBSystemFunctions.String(((c__st_field)this.ist_field[reci]).id) + ("/"));
            reci += (Sybase.PowerBuilder.PBInt)1;
        }
        ((PBExtObject)((PBExtObject)dw_1.Object)[("fieldname"), PBBoolean.False].Value)[("values")] = (PBAny)(label);
        // ue_insert comes from the ancestor, and GetRow then returns the new row so the presets
        // below land on it.
        dw_1.ue_insert();
        ll_rtn = dw_1.GetRow();
        ((PBExtObject)dw_1.Object)[("fieldname"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { ll_rtn })] = (PBAny)(PBSystemFunctions.String(((c__st_field)this.ist_field[1]).id));
        ((PBExtObject)dw_1.Object)[("relation"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { ll_rtn })] = (PBAny)(new PBString("="));
        return (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBInt)0);
    }
    /// <summary>
    /// Field descriptors whose title, id, coltype and dbname are read in this window. The id stored
    /// in dw_1's fieldname column is used directly as an index into this array, so each id must
    /// equal its field's position.
    /// </summary>
    [PBArray(typeof(c__st_field))]
    [PBVariable(VariableTypeKind.Instance, "ist_field")]
    public Sybase.PowerBuilder.PBUnboundedArray ist_field = new Sybase.PowerBuilder.PBUnboundedArray(typeof(c__st_field));
    [PBVariable(VariableTypeKind.Instance, "ib_deleting", initial : "ib_deleting = false")]
    public Sybase.PowerBuilder.PBBoolean ib_deleting = (Sybase.PowerBuilder.PBBoolean)(false);
    
    public c__w_batchmodify() {
        _init();
    }
    
    [PBFieldInfoCollection("X", 59, typeof(Sybase.PowerBuilder.PBInt), "Y", 8, typeof(Sybase.PowerBuilder.PBInt), "Width", 1792, typeof(Sybase.PowerBuilder.PBInt), "Height", 920, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "DataObject", "d_batchmodify", typeof(Sybase.PowerBuilder.PBString), "ib_haveserialno", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_havebutton", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_frompbl", false, typeof(Sybase.PowerBuilder.PBBoolean))]
    public class c__dw_1 : c__d_dw_ancestor {
        /// <summary>
        /// Returns 0 to accept an edit, 1 to reject it and keep focus in the cell, and 2 to discard
        /// the typed text while letting focus move on.
        /// </summary>
        [PBEvent("itemchanged")]
        [PBEventToken(PBEventTokens.pbm_dwnitemchange)]
        public override Sybase.PowerBuilder.PBLong itemchanged(Sybase.PowerBuilder.PBLong row, Sybase.PowerBuilder.PBDWObject dwo, Sybase.PowerBuilder.PBString data) {
            PBInt reci = PBInt.DefaultValue;
            // Trims once here, so both the stored value and the type checks below use the trimmed
            // text.
            data = PBSystemFunctions.Trim(data);
            if ((bool)((PBString)((PBExtObject)dwo)[("name"), PBBoolean.True] == ("value"))) {
                ((PBExtObject)this.Object)[("value"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { row })] = (PBAny)(data);
                // With no field chosen yet there is no type to check, so the value is kept
                // unvalidated.
                if ((bool)Sybase.PowerBuilder.PBSystemFunctions.IsNull(((PBExtObject)this.Object)[("fieldname"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True])) {
                    return (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBInt)2);
                }
                reci = PBSystemFunctions.Integer(((PBExtObject)this.Object)[("fieldname"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True]);
                PBString ls_coltype = PBString.DefaultValue;
                // Only the first three letters of coltype decide the check. For example,
                // "decimal(10,2)" gives "dec", "char(20)" gives "cha" and "datetime" gives "dat".
                ls_coltype = PBSystemFunctions.Left(((c__st_field)(((c__w_batchmodify)this.Parent).ist_field[reci])).coltype, 3);
                // Character columns accept any text.
                if (!(ls_coltype == ("cha"))) {
                    if ((bool)(ls_coltype == ("dat"))) {
                        if ((bool)!PBSystemFunctions.IsDate(data)) {
                            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "输入的日期格式无效,例: 2000-01-01");
                            // Rejecting with 1 keeps the user in the cell until a valid date is
                            // entered.
                            return (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBInt)1);
                        }
                    }
                    else if ((bool)(ls_coltype == ("dec") | ls_coltype == ("int") | ls_coltype == ("lon") | ls_coltype == ("num") | ls_coltype == ("rea") | ls_coltype == ("ulo")) && (bool)!PBSystemFunctions.IsNumber(data)) {
                        // Covers the six numeric prefixes; the number check runs only for these.
                        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "输入的不是数字!");
                        return (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBInt)1);
                    }
                }
                // Valid input, and types outside the lists above, keep the trimmed value written
                // earlier.
                return (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBInt)2);
            }
            // Edits to other columns, such as fieldname or relation, are accepted as typed.
            return (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBInt)0);
        }
        private void _init() {
            this.X = 59;
            this.Y = 8;
            this.Width = 1792;
            this.Height = 920;
            BringToTop = true;
            DataObject = @"d_batchmodify";
            ib_haveserialno = false;
            ib_havebutton = false;
            ib_frompbl = false;
            // Hooks the override above to the DataWindow's itemchanged notification.
            this.ItemChangedEvent += new Sybase.PowerBuilder.PBM_EventHandler_dwn_ldws(itemchanged);
            OnInitialUpdate();
        }

        public c__dw_1() {
            _init();
        }
    } // end of nested class c__dw_1
    
    [PBFieldInfoCollection("X", 393, typeof(Sybase.PowerBuilder.PBInt), "Y", 1040, typeof(Sybase.PowerBuilder.PBInt), "Width", 270, typeof(Sybase.PowerBuilder.PBInt), "Height", 100, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 60, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "确定(&Y)", typeof(Sybase.PowerBuilder.PBString), "Default", true, typeof(Sybase.PowerBuilder.PBBoolean))]
    public class c__cb_ok : Sybase.PowerBuilder.Win.PBCommandButton {
        [PBEvent("clicked")]
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override Sybase.PowerBuilder.PBLong clicked() {
            c__st_parms lstr_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
            PBString ls_fieldname = PBString.DefaultValue;
            PBString ls_dbname = PBString.DefaultValue;
            PBLong ll_pos = PBLong.DefaultValue;
            ((c__w_batchmodify)(this.Parent)).dw_1.AcceptText();
            // Reads only row 1, the row inserted in open; the stored text is the field id used as
            // the index below.
            ls_fieldname = (PBString)((PBExtObject)((c__w_batchmodify)(this.Parent)).dw_1.Object)[("fieldname"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { 1 }), PBBoolean.True];
            ls_dbname = ((c__st_field)(((c__w_batchmodify)(this.Parent)).ist_field[PBSystemFunctions.Long(ls_fieldname)])).dbname;
            // Drops everything up to the first dot. For "orders.amount", Pos gives 7, so Mid
            // starts at 8 and yields "amount". With no dot, Pos gives 0 and the whole name is
            // kept.
            ll_pos = PBSystemFunctions.Pos(ls_dbname, (".")) + 1;
            ((PBArray)lstr_parms.stringarr)[lstr_parms.stringarr.Extend(1)] = (object)(PBSystemFunctions.Mid(ls_dbname, ll_pos));
            PBString ls_coltype = PBString.DefaultValue;
            // The same three-letter prefix rule as in itemchanged picks the type tag.
            ls_coltype = PBSystemFunctions.Left(((c__st_field)(((c__w_batchmodify)(this.Parent)).ist_field[PBSystemFunctions.Long(ls_fieldname)])).coltype, 3);
            // Character, date and numeric columns add a type tag as entry 2 and the value as entry
            // 3. A coltype outside these groups leaves only the column name in entry 1.
            if ((bool)(ls_coltype == ("cha"))) {
                ((PBArray)lstr_parms.stringarr)[lstr_parms.stringarr.Extend(2)] = (object)(new PBString("cha"));
                ((PBArray)lstr_parms.stringarr)[lstr_parms.stringarr.Extend(3)] = (object)((PBString)((PBExtObject)((c__w_batchmodify)(this.Parent)).dw_1.Object)[("value"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { 1 }), PBBoolean.True]);
            }
            else if ((bool)(ls_coltype == ("dat"))) {
                ((PBArray)lstr_parms.stringarr)[lstr_parms.stringarr.Extend(2)] = (object)(new PBString("dat"));
                ((PBArray)lstr_parms.stringarr)[lstr_parms.stringarr.Extend(3)] = (object)(PBSystemFunctions.String(Sybase.PowerBuilder.PBSystemFunctions.Date(((PBExtObject)((c__w_batchmodify)(this.Parent)).dw_1.Object)[("value"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { 1 }), PBBoolean.True]), @"yyyy-mm-dd"));
            }
            else if ((bool)(ls_coltype == ("int") | ls_coltype == ("dec") | ls_coltype == ("num") | ls_coltype == ("lon") | ls_coltype == ("rea") | ls_coltype == ("ulo"))) {
                ((PBArray)lstr_parms.stringarr)[lstr_parms.stringarr.Extend(2)] = (object)(new PBString("dec"));
                ((PBArray)lstr_parms.stringarr)[lstr_parms.stringarr.Extend(3)] = (object)(PBSystemFunctions.String(((PBExtObject)((c__w_batchmodify)(this.Parent)).dw_1.Object)[("value"), (Sybase.PowerBuilder.PBUInt)1, new PBUnboundedLongArray(new PBLong[] { 1 }), PBBoolean.True]));
            }
            // The opener tells OK from Cancel by this "ok" marker.
            lstr_parms.stringparm = (Sybase.PowerBuilder.PBString)("ok");
            // The opener receives a clone of the structure, built from the column name, type tag
            // and value.
            Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn(((c__w_batchmodify)(this.Parent)), ((c__st_parms)PBSystemFunctions.PBClone(lstr_parms)));
            return (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBInt)0);
        }
        private void _init() {
            this.X = 393;
            this.Y = 1040;
            this.Width = 270;
            this.Height = 100;
            this.TabOrder = 60;
            BringToTop = true;
            TextSize = -9;
            Weight = 400;
            FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.ANSI);
            FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            FaceName = @"Arial";
            Text = @"确定(&Y)";
            // Default makes the Enter key click this button.
            Default = true;
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(clicked);
            OnInitialUpdate();
        }

        public c__cb_ok() {
            _init();
        }
    } // end of nested class c__cb_ok
    
    [PBFieldInfoCollection("X", 951, typeof(Sybase.PowerBuilder.PBInt), "Y", 1040, typeof(Sybase.PowerBuilder.PBInt), "Width", 270, typeof(Sybase.PowerBuilder.PBInt), "Height", 100, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 40, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "取消(&X)", typeof(Sybase.PowerBuilder.PBString), "Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean))]
    public class c__cb_exit : Sybase.PowerBuilder.Win.PBCommandButton {
        [PBEvent("clicked")]
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override Sybase.PowerBuilder.PBLong clicked() {
            c__st_parms lstr_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
            // An empty stringparm and an empty stringarr tell the opener that nothing was chosen.
            lstr_parms.stringparm = (Sybase.PowerBuilder.PBString)("");
            Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn(((c__w_batchmodify)(this.Parent)), ((c__st_parms)PBSystemFunctions.PBClone(lstr_parms)));
            return (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBInt)0);
        }
        private void _init() {
            this.X = 951;
            this.Y = 1040;
            this.Width = 270;
            this.Height = 100;
            this.TabOrder = 40;
            BringToTop = true;
            TextSize = -9;
            Weight = 400;
            FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.ANSI);
            FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            FaceName = @"Arial";
            Text = @"取消(&X)";
            // Cancel makes the Esc key click this button.
            Cancel = true;
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(clicked);
            OnInitialUpdate();
        }

        public c__cb_exit() {
            _init();
        }
    } // end of nested class c__cb_exit
} // end of c__w_batchmodify
