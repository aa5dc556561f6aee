/*
 * A colour-picking dialog built from two buttons and an embedded colour-selection control, uo_1.
 * On open, the window reads a numeric value from the application's message DoubleParm and passes
 * it to uo_1. OK closes the window and returns uo_1's current value, as a double, through
 * CloseWithReturn. Cancel closes it and returns -1. The create event builds the three children and
 * registers them as the window's controls, and destroy releases the same three.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBFieldInfoCollectionAttribute(new object[] { 
    "Width", 814, typeof(PBInt), 
    "Height", 736, typeof(PBInt), 
    "TitleBar", true, typeof(PBBoolean), 
    "Title", "取得颜色", typeof(PBString), 
    "ControlMenu", true, typeof(PBBoolean), 
    "BackColor", 67108864, typeof(PBLong), 
    "Icon", "AppIcon!", typeof(PBString), 
    "Center", true, typeof(PBBoolean)
})]
[PBGroupAttribute("w_get_color", PBGroupType.Window, @"d:\fprint\public.pbl", null)]
public partial class c__w_get_color : PBWindow
{
    public c__w_get_color.c__cb_ok cb_ok;
    public c__w_get_color.c__cb_cancel cb_cancel;
    // Shared state between the events: open writes the starting colour into this control, and the
    // OK button reads the chosen colour back from it.
    public c__w_get_color.c__uo_1 uo_1;

    [PBEventAttribute("create")]
    public override void create()
    {
        this.cb_ok = (c__cb_ok) CreateInstance(this, "c__cb_ok");
        this.cb_cancel = (c__cb_cancel) CreateInstance(this, "c__cb_cancel");
        this.uo_1 = (c__uo_1) CreateInstance(this, "c__uo_1");
        // The Control array has bounds 1 to 3 and holds exactly these three children, so any child
        // added above must also be listed here and destroyed in destroy.
        this.Control.AssignFrom(((PBArray) new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 3 }), new PBDragObject[] { this.cb_ok, this.cb_cancel, this.uo_1 })));
    }

    [PBEventAttribute("destroy")]
    public override void destroy()
    {
        ((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_ok);
        ((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_cancel);
        ((IPBSession) PBSession.CurrentSession).DestroyObject(this.uo_1);
    }

    [PBEventAttribute("open"), PBEventTokenAttribute(PBEventTokens.open)]
    public override PBLong open()
    {
        PBLong li_rgb = PBLong.DefaultValue;
        // The caller must set message.DoubleParm before opening this window, because this is the
        // only way the starting colour arrives.
        li_rgb = (PBLong) ( c__eprint.GetCurrentApplication().message.DoubleParm);
        // The value is pushed into the selection control before the user can interact, so it is
        // what the control starts from.
        this.uo_1.uf_set_rgb(li_rgb);
        return new PBLong(0);
    }

    public c__w_get_color()
    {
        this._init();
    }

    [PBFieldInfoCollectionAttribute(new object[] { 
        "X", 23, typeof(PBInt), 
        "Y", 504, typeof(PBInt), 
        "Width", 343, typeof(PBInt), 
        "Height", 104, typeof(PBInt), 
        "TabOrder", 70, typeof(PBInt), 
        "TextSize", -9, typeof(PBInt), 
        "Weight", 400, typeof(PBInt), 
        "FaceName", "Arial", typeof(PBString), 
        "Text", "确定", typeof(PBString), 
        "Default", true, typeof(PBBoolean)
    })]
    public class c__cb_ok : PBCommandButton
    {
        [PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.clicked)]
        public override PBLong clicked()
        {
            // Parent is cast to this window type, so this button only works while it sits on
            // c__w_get_color. The control's value is converted to PBDouble so the caller reads it
            // as a double, the same form open receives it in.
            PBSystemFunctions.CloseWithReturn(((c__w_get_color) base.Parent), (PBDouble) ((c__w_get_color) base.Parent).uo_1.uf_get_rgb());
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = 23;
            this.Y = 504;
            this.Width = 343;
            this.Height = 104;
            this.TabOrder = 70;
            this.TextSize = -9;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "确定";
            // As the default button, this button is triggered by Enter as well as by a click.
            this.Default = true;
            // Without this subscription, clicking would not reach the override and the window
            // would not close with a value.
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            base.OnInitialUpdate();
        }

        public c__cb_ok()
        {
            this._init();
        }
    }

    [PBFieldInfoCollectionAttribute(new object[] { 
        "X", 416, typeof(PBInt), 
        "Y", 504, typeof(PBInt), 
        "Width", 343, typeof(PBInt), 
        "Height", 104, typeof(PBInt), 
        "TabOrder", 60, typeof(PBInt), 
        "TextSize", -9, typeof(PBInt), 
        "Weight", 400, typeof(PBInt), 
        "FaceName", "Arial", typeof(PBString), 
        "Text", "取消", typeof(PBString), 
        "Cancel", true, typeof(PBBoolean)
    })]
    public class c__cb_cancel : PBCommandButton
    {
        [PBEventTokenAttribute(PBEventTokens.clicked), PBEventAttribute("clicked")]
        public override PBLong clicked()
        {
            // Cancel hands the caller -1 instead of a colour value read from uo_1.
            PBSystemFunctions.CloseWithReturn((c__w_get_color) base.Parent, (PBDouble) new PBInt(-1));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = 416;
            this.Y = 504;
            this.Width = 343;
            this.Height = 104;
            this.TabOrder = 60;
            this.TextSize = -9;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "取消";
            // As the cancel button, this button is also triggered by Esc.
            this.Cancel = true;
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            base.OnInitialUpdate();
        }

        public c__cb_cancel()
        {
            this._init();
        }
    }

    [PBFieldInfoCollectionAttribute(new object[] { 
        "TabOrder", 20, typeof(PBInt), 
        "Border", false, typeof(PBBoolean)
    })]
    public partial class c__uo_1 : c__u_color_selection
    {
        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            // Destruction only delegates to the base colour-selection control.
            base.destroy();
        }

        public c__uo_1()
        {
            this._init();
        }
    }
}
