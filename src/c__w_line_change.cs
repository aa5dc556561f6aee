/*
 * Edits one line object inside a report DataWindow. On open, the window takes the report and the
 * control name from the message parameter, reads the line's properties with Describe into
 * io_style, and passes a clone of io_style to the embedded control uo_1. When uo_1 raises
 * ue_style_changed with a type code, the nested class refreshes io_style from the control and
 * writes the matching group of properties back to the report with Modify or SetPosition. It then
 * sets the report's ib_ismodify flag. io_style and is_controlname are shared by both paths, so
 * open must run before any change event.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_line_change", PBGroupType.Window, @"d:\fprint\reportdesign.pbl")]
[PBFieldInfoCollection("Width", 2560, typeof(PBInt), "Height", 556, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "直线编辑", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
public class c__w_line_change : PBWindow {
    [PBFieldInfoCollectionAttribute("TabOrder", 50, typeof(PBInt))]
    public class c__uo_1 : c__u_style_line {
        [PBEvent("destroy")]
        public override void destroy() { base.destroy(); }
        [PBEvent("ue_style_changed")]
        public override PBLong ue_style_changed(PBString as_type) {
            PBString ls_tag;
            PBLong ll_1;
            base.ue_style_changed(as_type);
            // io_style is passed by reference, so the branches below apply io_style as that call
            // leaves it, not the values read at open.
            this.uf_get_style_c__object_style_line(ref ((c__w_line_change)this.Parent).@io_style);
            // The tag is read on every change but is used only by the NOPRINT branch.
            ls_tag = ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Describe(((c__w_line_change)this.Parent).@is_controlname + "." + "tag");
            PBString A0 = @as_type;
            if ((bool)(A0 == "NOPRINT")) {
                // Toggles the marker: if the tag already holds NOPRINT it is removed, otherwise it
                // is added, and the whole tag is written back as a quoted string.
                if ((bool)c__gf_find_str.gf_find_str(ls_tag, "NOPRINT")) {
                    ls_tag = c__gf_del_str.gf_del_str(ls_tag, "NOPRINT");
                    ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + (PBString)"tag='" + ls_tag + "'");
                } else {
                    ls_tag = c__gf_add_str.gf_add_str(ls_tag, "NOPRINT");
                    ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + (PBString)"tag='" + ls_tag + "'");
                }
                ((c__w_line_change)this.Parent).@idw_1.ib_ismodify = true;
            } else if ((bool)(A0 == "BAND")) {
                // The band is the one chosen in the editor; ib_above picks the third SetPosition
                // argument, true to bring the line in front of other objects in that band.
                if ((bool)((c__w_line_change)this.Parent).@io_style.ib_above) {
                    ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).SetPosition(((c__w_line_change)this.Parent).@is_controlname, ((c__w_line_change)this.Parent).@io_style.band, true);
                } else {
                    ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).SetPosition(((c__w_line_change)this.Parent).@is_controlname, ((c__w_line_change)this.Parent).@io_style.band, false);
                }
                ((c__w_line_change)this.Parent).@idw_1.ib_ismodify = true;
            } else if ((bool)(A0 == "LRWH")) {
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "X1=" + PBSystemFunctions.String(((c__w_line_change)this.Parent).@io_style.x1));
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "Y1=" + PBSystemFunctions.String(((c__w_line_change)this.Parent).@io_style.y1));
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "X2=" + PBSystemFunctions.String(((c__w_line_change)this.Parent).@io_style.x2));
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "Y2=" + PBSystemFunctions.String(((c__w_line_change)this.Parent).@io_style.y2));
                ((c__w_line_change)this.Parent).@idw_1.ib_ismodify = true;
            } else if ((bool)(A0 == "PEN")) {
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "Background.Mode=0");
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "Background.Color=" + PBSystemFunctions.String(((c__w_line_change)this.Parent).@io_style.il_backcolor));
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "Pen.Color=" + PBSystemFunctions.String(((c__w_line_change)this.Parent).@io_style.il_pencolor));
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "Pen.Width=" + PBSystemFunctions.String(((c__w_line_change)this.Parent).@io_style.il_penwidth));
                ((PBDataWindow)((c__w_line_change)this.Parent).@idw_1).Modify(((c__w_line_change)this.Parent).@is_controlname + "." + "Pen.Style=" + PBSystemFunctions.String(((c__w_line_change)this.Parent).@io_style.il_pentype));
                ((c__w_line_change)this.Parent).@idw_1.ib_ismodify = true;
            }
            return 0;
        }
        public c__uo_1() { this._init(); }
    }
    /// <summary>
    /// The window's only child control, created in create.
    /// </summary>
    public c__w_line_change.c__uo_1 uo_1;
    [PBVariable(VariableTypeKind.Instance)]
    public c__d_dw_report idw_1;
    [PBEvent("create")]
    public override void create() {
        // Registers uo_1 as the single element of the window's control array, bounds 1 to 1.
        this.uo_1 = (c__w_line_change.c__uo_1)(object)this.CreateInstance(this, "c__uo_1");
        ((PBArray)this.@Control).AssignFrom(new PBBoundedArray(typeof(c__w_line_change.c__uo_1), new PBArray.ArrayBounds(new int[] { 1, 1 }), new c__w_line_change.c__uo_1[] { this.uo_1 }));
    }
    [PBEvent("destroy")]
    public override void destroy() {
        PBSession.CurrentSession.DestroyObject(this.uo_1);
    }
    [PBEvent("open")]
    [PBEventToken(PBEventTokens.PBEVENT_XPUBPROPPAGEEX_UITWEAK)]
    public override PBLong open() {
        PBString ls_tag = new PBString();
        PBLong ll_1 = new PBLong();
        // The parent report arrives as the message's PowerObjectParm, so the caller must set it
        // before opening this window.
        this.idw_1 = (c__d_dw_report)(PBPowerObject)PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm);
        this.@is_controlname = this.@idw_1.is_controlname;
        this.@is_controltype = this.@idw_1.is_controltype;
        // The tag is read only to decide is_print below.
        ls_tag = ((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "tag");
        this.@io_style.name = ((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "Name");
        if ((bool)c__gf_find_str.gf_find_str(ls_tag, "PRINT")) {
            this.@io_style.is_print = true;
        } else {
            this.@io_style.is_print = false;
        }
        this.@io_style.band = ((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "Band");
        // Each property comes back from Describe as text and is turned into a long; for example a
        // pen width of "5" becomes 5.
        this.@io_style.il_backcolor = PBSystemFunctions.Long(((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "Background." + "Color"));
        this.@io_style.il_pencolor = PBSystemFunctions.Long(((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "Pen." + "Color"));
        this.@io_style.il_penwidth = PBSystemFunctions.Long(((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "Pen." + "Width"));
        this.@io_style.il_pentype = PBSystemFunctions.Long(((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "Pen." + "Style"));
        this.@io_style.x1 = PBSystemFunctions.Long(((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "X1"));
        this.@io_style.y1 = PBSystemFunctions.Long(((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "Y1"));
        this.@io_style.x2 = PBSystemFunctions.Long(((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "X2"));
        this.@io_style.y2 = PBSystemFunctions.Long(((PBDataWindow)this.@idw_1).Describe(this.@is_controlname + "." + "Y2"));
        // uo_1 receives a clone, so edits in the editor do not touch io_style until
        // ue_style_changed copies them back.
        this.@uo_1.uf_set_style((c__object_style_line)(object)PBSystemFunctions.PBClone(this.@io_style));
        return 0;
    }
    [PBVariable(VariableTypeKind.Instance)]
    public c__object_style_line io_style = (c__object_style_line)PBSession.GetCurrentSession().CreateInstance(typeof(c__object_style_line));
    [PBVariable(VariableTypeKind.Instance)]
    public PBString is_controlname = PBString.DefaultValue;
    [PBVariable(VariableTypeKind.Instance)]
    public PBString is_controltype = PBString.DefaultValue;
    public c__w_line_change() { this._init(); }
}
