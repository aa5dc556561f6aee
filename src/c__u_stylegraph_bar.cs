/*
 * Edits the style of one graphic object through a bar of 34 child controls: name, print flag,
 * position and size, back, pen and brush colors, pen width, pen and brush types, and ellipse width
 * and height. uf_set_style loads a c__graph_object_style into the controls, turning stored
 * thousandths into three-decimal text and 0-based type values into 1-based list items, and it
 * disables the controls that its ii_type leaves out. uf_get_style reads the controls back into a
 * style with the reverse conversions. Every edit box, the checkbox and both drop-down lists raise
 * ue_style_changed with a code for the group that changed, and three pictures open w_get_color and
 * put the chosen color into their edit box. Both methods need the create event to have run first,
 * because the fields they use stay null until it assigns them.
 */
using System;
using Sybase.PowerBuilder;
using PBSession = Sybase.PowerBuilder.Win.PBSession;
    [PBGroup("u_stylegraph_bar", PBGroupType.UserObject, @"d:\fprint\public.pbl", null)]
    // The size of the other style bars (u_style_rectangle ...): it holds the controls below, which
    // reach 2460 by 480, and fits w_graph_change (2560 by 624). Without one the bar had no size
    // and the dialog showed none of its controls.
    [PBFieldInfoCollection(new object[] {"Width", 2469, typeof(PBInt), "Height", 548, typeof(PBInt)})]
    public partial class c__u_stylegraph_bar : Sybase.PowerBuilder.Win.PBUserObject {
        // Event hook raised by the child controls with one of five codes: NAME from sle_name,
        // PRINT from cbx_print, LRWH from the left, above, width and height edits, ELL from the
        // two ellipse edits, and RECTCHG from the pen width edit, the three color edits and both
        // type lists. Here it is virtual and marked PBNoImplement, and its body only returns null,
        // so any reaction to a change has to come from an override. An override can branch on the
        // code to update only the affected part of the object.
        [Sybase.PowerBuilder.PBEvent("ue_style_changed")]
        [Sybase.PowerBuilder.PBNoImplement]
        public virtual PBLong ue_style_changed( PBString as_type){
            // Null is the whole result here, and every caller in this class discards the return
            // value, so an override is free to return anything.
            return PBLong.NullValue;
        }
        // Copies the bar's current entries into astr_style and reverses the conversions that
        // uf_set_style makes. The generic ref parameter accepts any type derived from
        // c__graph_object_style. The method writes the fields on the object that is passed in and
        // does not build a new one. No control edits ii_type, so the caller's value for it is
        // kept.
        public virtual void uf_get_style_c__graph_object_style<T0>(ref T0 astr_style) where T0:c__graph_object_style{
            // The name is copied exactly as typed. It is not trimmed, and an empty entry is not
            // checked.
            astr_style.name = @sle_name.Text;
            // Colors are stored as the plain decimal numbers that the edit boxes show. This is the
            // same form that uf_set_style writes with String and that the color pictures write
            // from the result of w_get_color. Dec turns the text into a decimal, and the PBLong
            // cast stores it as a long.
            astr_style.il_backcolor = (PBLong)(PBSystemFunctions.Dec(@sle_back_color.Text));
            astr_style.il_brushcolor = (PBLong)(PBSystemFunctions.Dec(@sle_brush_color.Text));
            astr_style.il_pencolor = (PBLong)(PBSystemFunctions.Dec(@sle_pen_color.Text));
            // Pen width is unscaled, like the colors, so the text "3" is stored as 3.
            astr_style.il_penwidth = (PBLong)(PBSystemFunctions.Dec(@sle_pen_width.Text));
            // FindItem looks for the first item whose label begins with the shown text, starting
            // after index 0 (that is, from the first item), and returns its 1-based index.
            // Subtracting 1 gives the 0-based value that uf_set_style adds 1 back to. For example,
            // if the seventh label is shown, FindItem returns 7 and il_brushtype becomes 6. If no
            // label matches, the -1 from FindItem becomes -2. This makes the order of AddItem
            // calls in the list's constructor part of the stored format.
            astr_style.il_brushtype = (PBLong)(PBSystemFunctions.Dec( @ddplb_brush_type.FindItem( @ddplb_brush_type.Text,  new PBInt(0)))-( 1));
            // The pen list uses the same lookup, so its first item gives pen type 0 and its sixth
            // item gives 5.
            astr_style.il_pentype = (PBLong)(PBSystemFunctions.Dec( @ddplb_pen_type.FindItem( @ddplb_pen_type.Text,  new PBInt(0)))-( 1));
            // Ellipse sizes are copied as whole numbers with no scaling, unlike the position
            // fields below.
            astr_style.il_ellwidth = (PBLong)(PBSystemFunctions.Dec(@sle_ellwidth.Text));
            astr_style.il_ellheight = (PBLong)(PBSystemFunctions.Dec(@sle_ellheight.Text));
            // Position and size are typed in the unit named in the title of gb_1, but they are
            // stored in thousandths. For example, the text "1.250" gives 1.25 times 1000, so x is
            // 1250. The same factor of 1000 applies to y, width and height, which matches the
            // division by 1000 in uf_set_style.
            astr_style.x = (PBLong)(PBSystemFunctions.Dec(@sle_left.Text)*( 1000));
            astr_style.y = (PBLong)(PBSystemFunctions.Dec(@sle_above.Text)*( 1000));
            astr_style.width = (PBLong)(PBSystemFunctions.Dec(@sle_width.Text)*( 1000));
            astr_style.height = (PBLong)(PBSystemFunctions.Dec(@sle_height.Text)*( 1000));
        }
        // Shows a style in the bar and sets which controls are enabled for its ii_type. It assigns
        // the text of all eleven edit boxes, the checkbox state and both list selections, so
        // nothing typed before the call survives it. Enabled is only ever set to false here, never
        // back to true. A control disabled for one type therefore stays disabled if the same bar
        // is later loaded with a type that uses it.
        public virtual void uf_set_style( c__graph_object_style astr_style){
            @sle_name.Text = astr_style.name;
            // The checkbox mirrors is_print directly: it is checked when is_print is true and
            // unchecked otherwise.
            if(astr_style.is_print ){
                @cbx_print.Checked = new PBBoolean(true);
            }
            else { 
                @cbx_print.Checked = new PBBoolean(false);
            }
            // Divides the stored thousandths by 1000 as doubles and formats the result with three
            // decimals and a thousands separator. For example, x = 1250 shows "1.250" and x =
            // 2500000 shows "2,500.000". The same conversion is applied to y, width and height on
            // the next three statements.
            @sle_left.Text = PBSystemFunctions.String((PBDouble)astr_style.x /(PBDouble)new PBInt(1000),  new PBString("#,##0.000"));
            @sle_above.Text = PBSystemFunctions.String((PBDouble)astr_style.y /(PBDouble)new PBInt(1000),  new PBString("#,##0.000"));
            @sle_width.Text = PBSystemFunctions.String((PBDouble)astr_style.width /(PBDouble)new PBInt(1000),  new PBString("#,##0.000"));
            @sle_height.Text = PBSystemFunctions.String((PBDouble)astr_style.height /(PBDouble)new PBInt(1000),  new PBString("#,##0.000"));
            // Pen width, the three colors and the two ellipse sizes are shown as plain integers
            // with no formatting, so Dec in uf_get_style reads them back unchanged.
            @sle_pen_width.Text = PBSystemFunctions.String(astr_style.il_penwidth);
            @sle_back_color.Text = PBSystemFunctions.String(astr_style.il_backcolor);
            @sle_brush_color.Text = PBSystemFunctions.String(astr_style.il_brushcolor);
            @sle_pen_color.Text = PBSystemFunctions.String(astr_style.il_pencolor);
            @sle_ellwidth.Text = PBSystemFunctions.String(astr_style.il_ellwidth);
            @sle_ellheight.Text = PBSystemFunctions.String(astr_style.il_ellheight);
            // Stored types are 0-based and list items are 1-based, so 1 is added before selecting.
            // For example, il_brushtype 6 selects the seventh item, and il_pentype 0 selects the
            // first.
            @ddplb_brush_type.SelectItem( new PBInt(astr_style.il_brushtype+( new PBLong(1))));
            @ddplb_pen_type.SelectItem( new PBInt(astr_style.il_pentype+( new PBLong(1))));
            // The branch on ii_type only switches controls off. Type 0 disables the brush color,
            // the brush type and both ellipse edits. Types 1 and 2 disable only the ellipse edits.
            // Type 3 disables nothing. Type 4 disables every pen, brush, color and ellipse
            // control. Any other value changes nothing. For every type, the name edit, the print
            // checkbox, the four position edits, the pictures and the radio buttons keep their
            // current state.
            PBInt ExpressionVar0 = astr_style.ii_type;
            // With type 0, back color, pen color, pen width and pen type stay usable, and the fill
            // and ellipse controls go off.
            if (ExpressionVar0 == new PBInt(0)){
                @sle_brush_color.Enabled = new PBBoolean(false);
                @ddplb_brush_type.Enabled = new PBBoolean(false);
                @sle_ellwidth.Enabled = new PBBoolean(false);
                @sle_ellheight.Enabled = new PBBoolean(false);
            }
            else if (ExpressionVar0 == new PBInt(1)){
                // Types 1 and 2 have identical bodies: only the ellipse width and height are
                // switched off.
                @sle_ellheight.Enabled = new PBBoolean(false);
                @sle_ellwidth.Enabled = new PBBoolean(false);
            }
            else if (ExpressionVar0 == new PBInt(2)){
                @sle_ellheight.Enabled = new PBBoolean(false);
                @sle_ellwidth.Enabled = new PBBoolean(false);
            }
            else if (ExpressionVar0 == new PBInt(3)){
            }
            else if (ExpressionVar0 == new PBInt(4)){
                // Type 4 switches off all eight style controls: the pen width edit, the three
                // color edits, both type lists and both ellipse edits.
                @sle_pen_width.Enabled = new PBBoolean(false);
                @sle_back_color.Enabled = new PBBoolean(false);
                @sle_brush_color.Enabled = new PBBoolean(false);
                @sle_pen_color.Enabled = new PBBoolean(false);
                @ddplb_brush_type.Enabled = new PBBoolean(false);
                @ddplb_pen_type.Enabled = new PBBoolean(false);
                @sle_ellwidth.Enabled = new PBBoolean(false);
                @sle_ellheight.Enabled = new PBBoolean(false);
            }
        }
        // PowerBuilder create event. It builds each child control with CreateInstance, passing
        // this bar as the parent, and then stores the full set in Control. The children's handlers
        // cast Parent back to c__u_stylegraph_bar, and that cast holds because this bar is the
        // parent given here.
        [Sybase.PowerBuilder.PBEvent("create")]
        public override void create() {
            // CreateInstance names each nested class by a string, and the cast on each line
            // expects an object of that nested class. Every field has to be assigned before the
            // Control array below reads it, or that slot would hold null.
            this.p_pen = (c__u_stylegraph_bar.c__p_pen)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__p_pen");
            this.p_back = (c__u_stylegraph_bar.c__p_back)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__p_back");
            this.p_brush = (c__u_stylegraph_bar.c__p_brush)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__p_brush");
            this.rb_2 = (c__u_stylegraph_bar.c__rb_2)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__rb_2");
            this.rb_1 = (c__u_stylegraph_bar.c__rb_1)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__rb_1");
            this.sle_ellheight = (c__u_stylegraph_bar.c__sle_ellheight)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_ellheight");
            this.st_13 = (c__u_stylegraph_bar.c__st_13)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_13");
            this.sle_ellwidth = (c__u_stylegraph_bar.c__sle_ellwidth)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_ellwidth");
            this.st_12 = (c__u_stylegraph_bar.c__st_12)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_12");
            this.cbx_print = (c__u_stylegraph_bar.c__cbx_print)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__cbx_print");
            this.sle_height = (c__u_stylegraph_bar.c__sle_height)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_height");
            this.sle_width = (c__u_stylegraph_bar.c__sle_width)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_width");
            this.sle_above = (c__u_stylegraph_bar.c__sle_above)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_above");
            this.sle_left = (c__u_stylegraph_bar.c__sle_left)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_left");
            this.sle_pen_width = (c__u_stylegraph_bar.c__sle_pen_width)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_pen_width");
            this.sle_pen_color = (c__u_stylegraph_bar.c__sle_pen_color)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_pen_color");
            this.sle_back_color = (c__u_stylegraph_bar.c__sle_back_color)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_back_color");
            this.sle_brush_color = (c__u_stylegraph_bar.c__sle_brush_color)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_brush_color");
            this.st_11 = (c__u_stylegraph_bar.c__st_11)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_11");
            this.st_10 = (c__u_stylegraph_bar.c__st_10)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_10");
            this.st_9 = (c__u_stylegraph_bar.c__st_9)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_9");
            this.st_8 = (c__u_stylegraph_bar.c__st_8)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_8");
            this.st_7 = (c__u_stylegraph_bar.c__st_7)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_7");
            this.st_6 = (c__u_stylegraph_bar.c__st_6)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_6");
            this.st_5 = (c__u_stylegraph_bar.c__st_5)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_5");
            this.st_4 = (c__u_stylegraph_bar.c__st_4)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_4");
            this.st_3 = (c__u_stylegraph_bar.c__st_3)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_3");
            this.st_2 = (c__u_stylegraph_bar.c__st_2)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_2");
            this.sle_name = (c__u_stylegraph_bar.c__sle_name)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__sle_name");
            this.st_1 = (c__u_stylegraph_bar.c__st_1)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__st_1");
            this.ddplb_brush_type = (c__u_stylegraph_bar.c__ddplb_brush_type)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__ddplb_brush_type");
            this.ddplb_pen_type = (c__u_stylegraph_bar.c__ddplb_pen_type)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__ddplb_pen_type");
            this.gb_1 = (c__u_stylegraph_bar.c__gb_1)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__gb_1");
            this.gb_2 = (c__u_stylegraph_bar.c__gb_2)this.CreateInstance((Sybase.PowerBuilder.PBPowerObject)this, "c__gb_2");
            // Control is filled as a 1-based array with bounds 1 to 34, one slot for each control
            // created above and in the same order. Adding or removing a control means changing its
            // field, its CreateInstance line, this list, the upper bound and its DestroyObject
            // call together.
            this.Control.AssignFrom(new PBBoundedArray(typeof(Sybase.PowerBuilder.Win.PBDragObject),new PBArray.ArrayBounds(new int[]{1,34}), 
                                    new Sybase.PowerBuilder.Win.PBDragObject[] {this.p_pen,
                                    this.p_back,
                                    this.p_brush,
                                    this.rb_2,
                                    this.rb_1,
                                    this.sle_ellheight,
                                    this.st_13,
                                    this.sle_ellwidth,
                                    this.st_12,
                                    this.cbx_print,
                                    this.sle_height,
                                    this.sle_width,
                                    this.sle_above,
                                    this.sle_left,
                                    this.sle_pen_width,
                                    this.sle_pen_color,
                                    this.sle_back_color,
                                    this.sle_brush_color,
                                    this.st_11,
                                    this.st_10,
                                    this.st_9,
                                    this.st_8,
                                    this.st_7,
                                    this.st_6,
                                    this.st_5,
                                    this.st_4,
                                    this.st_3,
                                    this.st_2,
                                    this.sle_name,
                                    this.st_1,
                                    this.ddplb_brush_type,
                                    this.ddplb_pen_type,
                                    this.gb_1,
                                    this.gb_2}));
        }

        // PowerBuilder destroy event. It frees the same 34 controls that create built, in the same
        // order. A control left off this list is not freed by this event.
        [Sybase.PowerBuilder.PBEvent("destroy")]
        public override void destroy() {
            // The fields keep their references after DestroyObject. Code that reaches them after
            // destroy therefore finds destroyed objects rather than null.
            PBSession.CurrentSession.DestroyObject((object)this.p_pen);
            PBSession.CurrentSession.DestroyObject((object)this.p_back);
            PBSession.CurrentSession.DestroyObject((object)this.p_brush);
            PBSession.CurrentSession.DestroyObject((object)this.rb_2);
            PBSession.CurrentSession.DestroyObject((object)this.rb_1);
            PBSession.CurrentSession.DestroyObject((object)this.sle_ellheight);
            PBSession.CurrentSession.DestroyObject((object)this.st_13);
            PBSession.CurrentSession.DestroyObject((object)this.sle_ellwidth);
            PBSession.CurrentSession.DestroyObject((object)this.st_12);
            PBSession.CurrentSession.DestroyObject((object)this.cbx_print);
            PBSession.CurrentSession.DestroyObject((object)this.sle_height);
            PBSession.CurrentSession.DestroyObject((object)this.sle_width);
            PBSession.CurrentSession.DestroyObject((object)this.sle_above);
            PBSession.CurrentSession.DestroyObject((object)this.sle_left);
            PBSession.CurrentSession.DestroyObject((object)this.sle_pen_width);
            PBSession.CurrentSession.DestroyObject((object)this.sle_pen_color);
            PBSession.CurrentSession.DestroyObject((object)this.sle_back_color);
            PBSession.CurrentSession.DestroyObject((object)this.sle_brush_color);
            PBSession.CurrentSession.DestroyObject((object)this.st_11);
            PBSession.CurrentSession.DestroyObject((object)this.st_10);
            PBSession.CurrentSession.DestroyObject((object)this.st_9);
            PBSession.CurrentSession.DestroyObject((object)this.st_8);
            PBSession.CurrentSession.DestroyObject((object)this.st_7);
            PBSession.CurrentSession.DestroyObject((object)this.st_6);
            PBSession.CurrentSession.DestroyObject((object)this.st_5);
            PBSession.CurrentSession.DestroyObject((object)this.st_4);
            PBSession.CurrentSession.DestroyObject((object)this.st_3);
            PBSession.CurrentSession.DestroyObject((object)this.st_2);
            PBSession.CurrentSession.DestroyObject((object)this.sle_name);
            PBSession.CurrentSession.DestroyObject((object)this.st_1);
            PBSession.CurrentSession.DestroyObject((object)this.ddplb_brush_type);
            PBSession.CurrentSession.DestroyObject((object)this.ddplb_pen_type);
            PBSession.CurrentSession.DestroyObject((object)this.gb_1);
            PBSession.CurrentSession.DestroyObject((object)this.gb_2);
        }

        // Construction only runs _init. The child control fields are assigned in create, not here.
        public c__u_stylegraph_bar()
            : base() {
            _init();
        }

        // Picture button beside the pen color edit. Clicking it opens w_get_color, starting from
        // the current pen color. Unless the dialog leaves -1, it writes the result into
        // sle_pen_color and fires that edit's modified handler.
        public class c__p_pen : Sybase.PowerBuilder.Win.PBPicture {
            [Sybase.PowerBuilder.PBEvent("clicked"), PBEventToken(PBEventTokens.UIEvent)]
            public override PBLong clicked() {
                  // Holds the color returned through the message object. It starts at DefaultValue
                  // until the dialog has run.
                  PBLong ll_color = PBLong.DefaultValue;
                  // Long turns the edit's text into a number, so the dialog starts from the color
                  // already entered. OpenWithParm passes that value through the application's
                  // message object and fills the app's w_get_color reference by ref.
                  Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>( ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_stylegraph_bar)this.Parent).sle_pen_color.Text));
                // This read comes straight after OpenWithParm, so it picks up whatever DoubleParm
                // holds when that call returns, stored here as a long.
                ll_color = c__eprint.GetCurrentApplication().message.DoubleParm;
                // The value -1 is treated as no choice: the edit keeps its text and
                // ue_style_changed is not raised. Any other value is written as plain decimal
                // text, and then modified() is called explicitly. That runs sle_pen_color's
                // handler and raises RECTCHG, just as typing a color would.
                if(ll_color == new PBInt(-1)){
                    return new PBLong(0);
                }
                ((c__u_stylegraph_bar)this.Parent).sle_pen_color.Text = PBSystemFunctions.String(ll_color);
                ((c__u_stylegraph_bar)this.Parent).sle_pen_color.modified();
                return new PBLong(0);
            }

            public c__p_pen ()
                : base() {
                _init();
            }

            /// <summary>
            /// Sets the position and size in PowerBuilder units, next to sle_pen_color. The three
            /// pictures share size, picture name and click logic, and they differ only in position
            /// and target edit.
            /// </summary>
            private void _init() {
                this.X = new PBInt(1257);
                this.Y = new PBInt(156);
                this.Width = new PBInt(73);
                this.Height = new PBInt(64);
                // With OriginalSize true, the picture is shown at its own size, so the Width and
                // Height above need not match what is displayed.
                this.OriginalSize = new PBBoolean(true);
                this.PictureName = new PBString("Custom067!");
                this.FocusRectangle = new PBBoolean(false);
                // The clicked override is reached through this subscription to ClickedEvent.
                this.ClickedEvent += this.clicked;
                // OnInitialUpdate runs after every property is set, which is how each control's
                // _init in this class ends.
                this.OnInitialUpdate();
            }
        }
        // Follows the same flow as p_pen, for the background color. It starts w_get_color from
        // sle_back_color and ignores -1. Otherwise it writes the color and fires that edit's
        // modified handler, which raises RECTCHG.
        public class c__p_back : Sybase.PowerBuilder.Win.PBPicture {
            [Sybase.PowerBuilder.PBEvent("clicked"), PBEventToken(PBEventTokens.UIEvent)]
            public override PBLong clicked() {
                  PBLong ll_color = PBLong.DefaultValue;
                  // sle_back_color is both the dialog's starting value and the target, so each
                  // picture reads and writes only its own edit.
                  Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>( ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_stylegraph_bar)this.Parent).sle_back_color.Text));
                ll_color = c__eprint.GetCurrentApplication().message.DoubleParm;
                // Here too, -1 leaves sle_back_color as it was and raises nothing.
                if(ll_color == new PBInt(-1)){
                    return new PBLong(0);
                }
                ((c__u_stylegraph_bar)this.Parent).sle_back_color.Text = PBSystemFunctions.String(ll_color);
                ((c__u_stylegraph_bar)this.Parent).sle_back_color.modified();
                return new PBLong(0);
            }


            public c__p_back ()
                : base() {
                _init();
            }

            private void _init() {
                // Placed at the top of the color column beside sle_back_color, directly above
                // p_pen.
                this.X = new PBInt(1253);
                this.Y = new PBInt(44);
                this.Width = new PBInt(73);
                this.Height = new PBInt(64);
                this.OriginalSize = new PBBoolean(true);
                this.PictureName = new PBString("Custom067!");
                this.FocusRectangle = new PBBoolean(false);
                this.ClickedEvent += this.clicked;
                this.OnInitialUpdate();
            }
        }
        // Brush color picture, with the same flow applied to sle_brush_color. It sits in the left
        // column beside that edit, at the same height as p_pen.
        public class c__p_brush : Sybase.PowerBuilder.Win.PBPicture {
            [Sybase.PowerBuilder.PBEvent("clicked"), PBEventToken(PBEventTokens.UIEvent)]
            public override PBLong clicked() {
                  PBLong ll_color = PBLong.DefaultValue;
                  // The dialog opens with the brush edit's current number as its parameter.
                  Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>( ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_stylegraph_bar)this.Parent).sle_brush_color.Text));
                ll_color = c__eprint.GetCurrentApplication().message.DoubleParm;
                if(ll_color == new PBInt(-1)){
                    return new PBLong(0);
                }
                ((c__u_stylegraph_bar)this.Parent).sle_brush_color.Text = PBSystemFunctions.String(ll_color);
                ((c__u_stylegraph_bar)this.Parent).sle_brush_color.modified();
                return new PBLong(0);
            }

            public c__p_brush ()
                : base() {
                _init();
            }

            private void _init() {
                // X 594 places it just right of sle_brush_color, and Y 156 places it on the same
                // row as p_pen.
                this.X = new PBInt(594);
                this.Y = new PBInt(156);
                this.Width = new PBInt(73);
                this.Height = new PBInt(64);
                this.OriginalSize = new PBBoolean(true);
                this.PictureName = new PBString("Custom067!");
                this.FocusRectangle = new PBBoolean(false);
                this.ClickedEvent += this.clicked;
                this.OnInitialUpdate();
            }
        }
        // Radio button on the right of the bottom row, inside the frame of gb_2. It defines no
        // handler of its own.
        public class c__rb_2 : Sybase.PowerBuilder.Win.PBRadioButton {

            public c__rb_2 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1920);
                this.Y = new PBInt(384);
                this.Width = new PBInt(343);
                this.Height = new PBInt(76);
                // A negative TextSize is a point size in PowerBuilder, so -9 means 9 points. Every
                // control whose _init sets a font here uses this size with Arial.
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("移到上层");
                this.OnInitialUpdate();
            }
        }
        // Left-hand radio button on the same row as rb_2, with the same size and font. It also
        // defines no handler.
        public class c__rb_1 : Sybase.PowerBuilder.Win.PBRadioButton {

            public c__rb_1 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1358);
                this.Y = new PBInt(384);
                this.Width = new PBInt(343);
                this.Height = new PBInt(76);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("移到下层");
                this.OnInitialUpdate();
            }
        }
        // Ellipse height edit. Its handler raises ELL, as sle_ellwidth does, so the code alone
        // does not tell which of the two changed.
        public class c__sle_ellheight : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("ELL"));
                // The handler returns 0 and does nothing else; what ELL leads to depends on
                // ue_style_changed.
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(923);
                this.Y = new PBInt(384);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                // TabOrder 60 is the highest of the values set here, so this edit comes last in
                // the tab sequence among them.
                this.TabOrder = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                // Every edit box in the bar uses this lowered border.
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                // Links the override to ModifiedEvent. No picture writes to this edit, so only
                // user edits reach the handler.
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_ellheight ()
                : base() {
                _init();
            }
        }
        // Label to the left of sle_ellheight, on the ellipse row at the bottom of the style area.
        public class c__st_13 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_13 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(663);
                this.Y = new PBInt(376);
                this.Width = new PBInt(315);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("椭圆高度：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Ellipse width edit, at the left of the same bottom row. It also raises ELL.
        public class c__sle_ellwidth : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("ELL"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(302);
                this.Y = new PBInt(384);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                // TabOrder 50 is shared with sle_left and sle_height, so this value alone does not
                // fix the order of those three.
                this.TabOrder = new PBInt(50);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }


            public c__sle_ellwidth ()
                : base() {
                _init();
            }
        }
        // Label for sle_ellwidth, at the far left of the ellipse row.
        public class c__st_12 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_12 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(41);
                this.Y = new PBInt(376);
                this.Width = new PBInt(315);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("椭圆框度：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Checkbox at the top of the position area. Clicking it raises ue_style_changed with
        // PRINT, and uf_set_style sets its Checked state from is_print.
        public class c__cbx_print : Sybase.PowerBuilder.Win.PBCheckBox {
            [Sybase.PowerBuilder.PBEvent("clicked"), PBEventToken(PBEventTokens.UIEvent)]
            public override PBLong clicked() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("PRINT"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(1344);
                this.Y = new PBInt(40);
                this.Width = new PBInt(279);
                this.Height = new PBInt(76);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("不打印");
                // The checkbox reacts on clicked rather than modified, so PRINT is raised on each
                // toggle.
                this.ClickedEvent += this.clicked;
                this.OnInitialUpdate();
            }

            public c__cbx_print ()
                : base() {
                _init();
            }
        }
        // Height edit, shown in the unit of gb_1 with three decimals. uf_get_style multiplies its
        // value by 1000, and it shares LRWH with the width, left and above edits.
        public class c__sle_height : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("LRWH"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(2085);
                this.Y = new PBInt(260);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                // TabOrder 50 is the same value as sle_left and sle_ellwidth.
                this.TabOrder = new PBInt(50);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_height ()
                : base() {
                _init();
            }
        }
        // Width edit, in the right column of gb_1 above sle_height. Its value is also scaled by
        // 1000 and raises LRWH.
        public class c__sle_width : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("LRWH"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(2085);
                this.Y = new PBInt(168);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                this.TabOrder = new PBInt(40);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_width ()
                : base() {
                _init();
            }
        }
        // Above edit, which gives y. In gb_1, the left column holds left over above and the right
        // column holds width over height.
        public class c__sle_above : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("LRWH"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(1573);
                this.Y = new PBInt(264);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                this.TabOrder = new PBInt(30);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_above ()
                : base() {
                _init();
            }
        }
        // Left edit, which gives x after scaling by 1000. All four position edits raise the same
        // LRWH code, so a handler can re-read all four after any one changes.
        public class c__sle_left : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("LRWH"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(1573);
                this.Y = new PBInt(168);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                this.TabOrder = new PBInt(50);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_left ()
                : base() {
                _init();
            }
        }
        // Pen width edit, at the top left of the style area. It raises RECTCHG, like the color
        // edits and both type lists.
        public class c__sle_pen_width : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("RECTCHG"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(302);
                this.Y = new PBInt(40);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                this.TabOrder = new PBInt(40);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_pen_width ()
                : base() {
                _init();
            }
        }
        // Pen color edit. p_pen writes here and then calls modified(), so a chosen color raises
        // RECTCHG just as a typed one does.
        public class c__sle_pen_color : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("RECTCHG"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(923);
                this.Y = new PBInt(148);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                this.TabOrder = new PBInt(30);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_pen_color ()
                : base() {
                _init();
            }
        }
        // Background color edit, and the target of p_back. It raises RECTCHG when changed.
        public class c__sle_back_color : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("RECTCHG"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(923);
                this.Y = new PBInt(40);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                this.TabOrder = new PBInt(30);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_back_color ()
                : base() {
                _init();
            }
        }
        // Brush color edit, and the target of p_brush. uf_set_style disables it for types 0 and 4.
        public class c__sle_brush_color : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("RECTCHG"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(302);
                this.Y = new PBInt(148);
                this.Width = new PBInt(343);
                this.Height = new PBInt(80);
                // TabOrder 20 puts it right after sle_name (10) in the tab sequence.
                this.TabOrder = new PBInt(20);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_brush_color ()
                : base() {
                _init();
            }
        }
        // Label for sle_height, in the right column of gb_1.
        public class c__st_11 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_11 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1920);
                this.Y = new PBInt(256);
                this.Width = new PBInt(343);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("高度：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label for sle_width, above the height label.
        public class c__st_10 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_10 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1920);
                this.Y = new PBInt(184);
                this.Width = new PBInt(343);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("宽度：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label for sle_above, in the left column of gb_1.
        public class c__st_9 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_9 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1362);
                this.Y = new PBInt(256);
                this.Width = new PBInt(247);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("上边距：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label for sle_left, above the label for sle_above.
        public class c__st_8 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_8 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1362);
                this.Y = new PBInt(184);
                this.Width = new PBInt(247);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("左边距：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label for sle_pen_width, on the first row of the left column. Like every static text
        // here, it has no handler and no TabOrder.
        public class c__st_7 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_7 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(41);
                this.Y = new PBInt(52);
                this.Width = new PBInt(315);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("画笔宽度：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label in the middle column on the third row, below the pen color label.
        public class c__st_6 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_6 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(663);
                this.Y = new PBInt(268);
                this.Width = new PBInt(315);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("画笔方式：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label for sle_pen_color, in the middle column.
        public class c__st_5 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_5 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(663);
                this.Y = new PBInt(160);
                this.Width = new PBInt(315);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("画笔颜色：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label in the left column on the third row, below the brush color label.
        public class c__st_4 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_4 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(41);
                this.Y = new PBInt(268);
                this.Width = new PBInt(315);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("填充方式：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label for sle_brush_color, in the left column.
        public class c__st_3 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_3 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(41);
                this.Y = new PBInt(160);
                this.Width = new PBInt(315);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("填充颜色：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Label for sle_back_color, at the top of the middle column.
        public class c__st_2 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_2 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(663);
                this.Y = new PBInt(52);
                this.Width = new PBInt(315);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("背景颜色：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        // Name edit at the top right. Its handler raises NAME, which, like PRINT, belongs to a
        // single control.
        public class c__sle_name : Sybase.PowerBuilder.Win.PBSingleLineEdit {
            [Sybase.PowerBuilder.PBEvent("modified"), PBEventToken(PBEventTokens.Keyboard | PBEventTokens.Drop)]
            public override PBLong modified() {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("NAME"));
                return new PBLong(0);
            }

            private void _init() {
                this.X = new PBInt(2066);
                this.Y = new PBInt(40);
                this.Width = new PBInt(384);
                this.Height = new PBInt(80);
                // TabOrder 10 is the lowest value set here, so the name comes first in the tab
                // sequence.
                this.TabOrder = new PBInt(10);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.ModifiedEvent += this.modified;
                this.OnInitialUpdate();
            }

            public c__sle_name ()
                : base() {
                _init();
            }
        }
        // Label for sle_name, just to its left.
        public class c__st_1 : Sybase.PowerBuilder.Win.PBStaticText {

            public c__st_1 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1897);
                this.Y = new PBInt(52);
                this.Width = new PBInt(165);
                this.Height = new PBInt(60);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("名称：");
                this.FocusRectangle = new PBBoolean(false);
                this.OnInitialUpdate();
            }
        }
        public partial class c__ddplb_brush_type : Sybase.PowerBuilder.Win.PBDropDownPictureListBox {
            /// <summary>
            /// Any new brush type selection raises RECTCHG. The index argument is ignored;
            /// uf_get_style recovers the value from the shown text.
            /// </summary>
            [Sybase.PowerBuilder.PBEvent("selectionchanged"), PBEventToken(PBEventTokens.UIEvent | PBEventTokens.Mouse | PBEventTokens.Keyboard | PBEventTokens.Drop | PBEventTokens.CheckIfUpdated)]
            public override PBLong selectionchanged( PBInt index) {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("RECTCHG"));
                return new PBLong(0);
            }

            /// <summary>
            /// The order of the AddItem calls is the stored format. Reordering or inserting labels
            /// changes which il_brushtype each label stands for, both when loading and when reading
            /// back.
            /// </summary>
            public c__ddplb_brush_type ()
                : base() {
                _init();
                // The list's items, which no piece sets: the fill labels for the brush hatch values 0 to 7
                // (horizontal, bdiagonal, vertical, cross, fdiagonal, diagcross, solid, transparent).
                foreach (string ls_item in new string[] { "水平线", "正斜线", "垂直线", "十字线", "反斜线", "交叉斜线", "实心", "透明" }) AddItem(new PBString(ls_item));
            }
        }
        public partial class c__ddplb_pen_type : Sybase.PowerBuilder.Win.PBDropDownPictureListBox {
            /// <summary>
            /// A change of pen type also raises RECTCHG, the same code as the brush list, the color
            /// edits and the pen width edit.
            /// </summary>
            [Sybase.PowerBuilder.PBEvent("selectionchanged"), PBEventToken(PBEventTokens.UIEvent | PBEventTokens.Mouse | PBEventTokens.Keyboard | PBEventTokens.Drop | PBEventTokens.CheckIfUpdated)]
            public override PBLong selectionchanged( PBInt index) {
                  ((c__u_stylegraph_bar)this.Parent).ue_style_changed(new PBString("RECTCHG"));
                return new PBLong(0);
            }

            /// <summary>
            /// The same rule applies as for the brush list: item n stands for pen value n-1, so
            /// reordering labels changes the stored pen types.
            /// </summary>
            public c__ddplb_pen_type ()
                : base() {
                _init();
                // The list's items, which no piece sets: the pen labels for the pen style values 0 to 5
                // (solid, dash, dot, dash-dot, dash-dot-dot, null).
                foreach (string ls_item in new string[] { "实线", "虚线", "点线", "点划线", "双点划线", "无线条" }) AddItem(new PBString(ls_item));
            }
        }
        // Group box framing the four position edits and their labels, with a title that gives the
        // unit of the shown values. It is only a frame: the edits are siblings in Control, not its
        // children.
        public class c__gb_1 : Sybase.PowerBuilder.Win.PBGroupBox {

            public c__gb_1 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1326);
                this.Y = new PBInt(104);
                this.Width = new PBInt(1134);
                this.Height = new PBInt(260);
                // The group box also gets TabOrder 40, which it shares with sle_width,
                // sle_pen_width and gb_2.
                this.TabOrder = new PBInt(40);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.Text = new PBString("位置(cm)");
                this.OnInitialUpdate();
            }
        }

        // Untitled group box just below gb_1, framing the row that holds rb_1 and rb_2.
        public class c__gb_2 : Sybase.PowerBuilder.Win.PBGroupBox {

            public c__gb_2 ()
                : base() {
                _init();
            }

            private void _init() {
                this.X = new PBInt(1326);
                this.Y = new PBInt(344);
                this.Width = new PBInt(1134);
                this.Height = new PBInt(136);
                this.TabOrder = new PBInt(40);
                this.TextSize = new PBInt(-9);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue( PBFontCharSet.ANSI);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                this.FontFamily = new PBFontFamilyValue( PBFontFamily.Swiss);
                this.FaceName = new PBString("Arial");
                this.TextColor = new PBLong(33554432);
                this.BackColor = new PBLong(67108864);
                this.OnInitialUpdate();
            }
        }

        // Each field holds one child control: it is assigned in create, listed in Control and
        // freed in destroy. The fields are public, which lets the pictures reach the color edits
        // through Parent.
        public c__p_pen p_pen;
        public c__p_back p_back;
        public c__p_brush p_brush;
        public c__rb_2 rb_2;
        public c__rb_1 rb_1;
        public c__sle_ellheight sle_ellheight;
        public c__st_13 st_13;
        public c__sle_ellwidth sle_ellwidth;
        public c__st_12 st_12;
        public c__cbx_print cbx_print;
        public c__sle_height sle_height;
        public c__sle_width sle_width;
        public c__sle_above sle_above;
        public c__sle_left sle_left;
        public c__sle_pen_width sle_pen_width;
        public c__sle_pen_color sle_pen_color;
        public c__sle_back_color sle_back_color;
        public c__sle_brush_color sle_brush_color;
        public c__st_11 st_11;
        public c__st_10 st_10;
        public c__st_9 st_9;
        public c__st_8 st_8;
        public c__st_7 st_7;
        public c__st_6 st_6;
        public c__st_5 st_5;
        public c__st_4 st_4;
        public c__st_3 st_3;
        public c__st_2 st_2;
        public c__sle_name sle_name;
        public c__st_1 st_1;
        // uf_get_style reads the two list fields through FindItem on their Text, and uf_set_style
        // sets them through SelectItem.
        public c__ddplb_brush_type ddplb_brush_type;
        public c__ddplb_pen_type ddplb_pen_type;
        public c__gb_1 gb_1;
        public c__gb_2 gb_2;
    }
