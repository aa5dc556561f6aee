/*
 * Builds a fixed informational window with thirteen controls: twelve static text labels (a
 * heading, three numbered lines and two columns of detail rows) and one OK button that closes the
 * window. The create event makes every control from its nested class name and registers it in the
 * window's Control array. The destroy event releases the same thirteen objects in the same order.
 * Each nested control class sets its position, font and text in a private _init run from its
 * constructor, then calls OnInitialUpdate. No data is loaded or saved; the button's clicked
 * handler is the only behaviour.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_buy", PBGroupType.Window, @"d:\fprint\public.pbl", null)]
[PBFieldInfoCollection("Width", 2299, typeof(PBInt), "Height", 1088, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "如何购买", typeof(PBString), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
public partial class c__w_buy : PBWindow
{
    
    /// <summary>
    /// The button field is null until create runs and is released in destroy. Adding a control
    /// means adding a field here, a CreateInstance call, a slot in the Control array and a
    /// DestroyObject call.
    /// </summary>
    public c__w_buy.c__cb_ok cb_ok;
    
    /// <summary>
    /// Label fields are declared from st_12 down to st_1, the same order create and destroy use.
    /// st_1 is the top heading and st_12 the lowest right-hand row.
    /// </summary>
    public c__w_buy.c__st_12 st_12;
    
    public c__w_buy.c__st_11 st_11;
    
    public c__w_buy.c__st_10 st_10;
    
    public c__w_buy.c__st_9 st_9;
    
    public c__w_buy.c__st_8 st_8;
    
    public c__w_buy.c__st_7 st_7;
    
    public c__w_buy.c__st_6 st_6;
    
    public c__w_buy.c__st_5 st_5;
    
    public c__w_buy.c__st_4 st_4;
    
    public c__w_buy.c__st_3 st_3;
    
    public c__w_buy.c__st_2 st_2;
    
    public c__w_buy.c__st_1 st_1;
    
    /// <summary>
    /// The fields must all be assigned before the Control array is filled, because the array
    /// literal at the end of this method reads them.
    /// </summary>
    [PBEvent("create")]
    public override void create()
    {
    	// CreateInstance takes the window as parent and the nested class name as a string, and the
    	// string must name the same class as the cast. Passing this as parent is what lets
    	// c__cb_ok.clicked cast Parent back to c__w_buy.
    	this.cb_ok = (c__w_buy.c__cb_ok)this.CreateInstance(this, "c__cb_ok");
    	this.st_12 = (c__w_buy.c__st_12)this.CreateInstance(this, "c__st_12");
    	this.st_11 = (c__w_buy.c__st_11)this.CreateInstance(this, "c__st_11");
    	this.st_10 = (c__w_buy.c__st_10)this.CreateInstance(this, "c__st_10");
    	this.st_9 = (c__w_buy.c__st_9)this.CreateInstance(this, "c__st_9");
    	this.st_8 = (c__w_buy.c__st_8)this.CreateInstance(this, "c__st_8");
    	this.st_7 = (c__w_buy.c__st_7)this.CreateInstance(this, "c__st_7");
    	this.st_6 = (c__w_buy.c__st_6)this.CreateInstance(this, "c__st_6");
    	this.st_5 = (c__w_buy.c__st_5)this.CreateInstance(this, "c__st_5");
    	this.st_4 = (c__w_buy.c__st_4)this.CreateInstance(this, "c__st_4");
    	this.st_3 = (c__w_buy.c__st_3)this.CreateInstance(this, "c__st_3");
    	this.st_2 = (c__w_buy.c__st_2)this.CreateInstance(this, "c__st_2");
    	this.st_1 = (c__w_buy.c__st_1)this.CreateInstance(this, "c__st_1");
    	// Bounds 1 to 13 hold exactly the thirteen controls listed, so the upper bound and the
    	// list change together; a fourteenth label would need bounds {1, 14}. The button takes
    	// index 1, followed by st_12 down to st_1.
    	this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 13}), new PBDragObject[] {this.cb_ok, this.st_12, this.st_11, this.st_10, this.st_9, this.st_8, this.st_7, this.st_6, this.st_5, this.st_4, this.st_3, this.st_2, this.st_1}));
    }
    
    /// <summary>
    /// Each control made in create is released here through the current session, in the same order.
    /// A control added to create but not here would not be destroyed by this event.
    /// </summary>
    [PBEvent("destroy")]
    public override void destroy()
    {
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_ok);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_12);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_11);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_10);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_9);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_8);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_7);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_6);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_5);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_4);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_2);
    	((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_1);
    }
    
    /// <summary>
    /// The class attribute gives the window a size of 2299 by 1088, a title bar, centring and
    /// resizing. The constructor passes setup to _init.
    /// </summary>
    public c__w_buy()
    {
    	this._init();
    }
    
    /// <summary>
    /// The OK button sits below the text block at Y 844 and spans X 928 to 1271 (928 + 343). Its
    /// attribute repeats the values _init assigns, so keep the two in step when moving or restyling
    /// it.
    /// </summary>
    [PBFieldInfoCollection("X", 928, typeof(PBInt), "Y", 844, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString), "Default", true, typeof(PBBoolean))]
    public class c__cb_ok : PBCommandButton
    {
        
        /// <summary>
        /// Bound to the button-click message through pbm_bnclicked, and attached to ClickedEvent in
        /// _init.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            // Parent is the window passed to CreateInstance in c__w_buy.create, so the cast holds
            // for a button made there. Close dismisses that window.
            PBSystemFunctions.Close(((c__w_buy)this.Parent));
            // Zero is the event's return value; nothing in this file reads it.
            return new PBLong(0);
        }
        
        /// <summary>
        /// Sets layout, font and behaviour, then hooks the click handler. It runs once per instance
        /// from the constructor, so the handler is subscribed only once.
        /// </summary>
        private void _init()
        {
            // Y 844 leaves 96 units below the bottom edge of st_12, which is at 748 (672 + 76).
            this.X = new PBInt(928);
            this.Y = new PBInt(844);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            // TabOrder 10 makes the button the only control here that takes keyboard focus; no
            // label sets a TabOrder.
            this.TabOrder = new PBInt(10);
            // Font size, weight, face, pitch and family match the body labels, so the button text
            // uses the same style.
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("确定");
            // Default marks this as the window's default button, so pressing Enter acts as a click
            // and closes the window.
            base.Default = new PBBoolean(true);
            // Subscribing here, before OnInitialUpdate, means the handler is in place by the time
            // setup finishes.
            base.ClickedEvent += this.clicked;
            // Comes after every property and the handler are set; moving it earlier would run it
            // before them.
            this.OnInitialUpdate();
        }
        
        /// <summary>
        /// The constructor only delegates to _init. clicked relies on the parent that is set when
        /// create builds the button through CreateInstance.
        /// </summary>
        public c__cb_ok()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Bottom row of the right-hand column. The right column's labels st_9 to st_12 share X 1317
    /// and step down by 76 (444, 520, 596, 672). st_10 to st_12 are 76 high, so they touch without
    /// a gap, while the header st_9 is 60 high.
    /// </summary>
    [PBFieldInfoCollection("X", 1317, typeof(PBInt), "Y", 672, typeof(PBInt), "Width", 942, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "帐号：000000000000000000", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_12 : PBStaticText
    {
        
        /// <summary>
        /// Follows the pattern of every label here: geometry, then font, then colours and text,
        /// with OnInitialUpdate last.
        /// </summary>
        private void _init()
        {
            this.X = new PBInt(1317);
            this.Y = new PBInt(672);
            this.Width = new PBInt(942);
            this.Height = new PBInt(76);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            // All twelve labels use these same TextColor and BackColor values, and the BackColor
            // equals the window's own BackColor in its class attribute.
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("帐号：000000000000000000");
            // FocusRectangle is off on every label.
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_12()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Third row of the right column at Y 596, one 76-unit step above st_12.
    /// </summary>
    [PBFieldInfoCollection("X", 1317, typeof(PBInt), "Y", 596, typeof(PBInt), "Width", 942, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "开户行：中国农业银行示例分理处", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_11 : PBStaticText
    {
        
        private void _init()
        {
            // X 1317 lines up with st_9, st_10 and st_12; changing one label's X without the
            // others breaks the column.
            this.X = new PBInt(1317);
            this.Y = new PBInt(596);
            this.Width = new PBInt(942);
            this.Height = new PBInt(76);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("开户行：中国农业银行示例分理处");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_11()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Second row of the right column at Y 520, directly under the header st_9 (444 + 76).
    /// </summary>
    [PBFieldInfoCollection("X", 1317, typeof(PBInt), "Y", 520, typeof(PBInt), "Width", 942, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "户名：样例信息技术公司", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_10 : PBStaticText
    {
        
        private void _init()
        {
            this.X = new PBInt(1317);
            this.Y = new PBInt(520);
            this.Width = new PBInt(942);
            this.Height = new PBInt(76);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("户名：样例信息技术公司");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_10()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Header of the right column. Its Y of 444 matches st_5, so both column headers share one row.
    /// </summary>
    [PBFieldInfoCollection("X", 1317, typeof(PBInt), "Y", 444, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "银行汇款：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_9 : PBStaticText
    {
        
        private void _init()
        {
            this.X = new PBInt(1317);
            this.Y = new PBInt(444);
            // Width 343 is shared only by the two column headers and the button; the detail rows
            // below are 942 wide.
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("银行汇款：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_9()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Bottom row of the left column. The left labels st_5 to st_8 share X 251 and use the same Y
    /// values as the right column (444, 520, 596, 672), so each pairs with the right-hand label at
    /// the same Y.
    /// </summary>
    [PBFieldInfoCollection("X", 251, typeof(PBInt), "Y", 672, typeof(PBInt), "Width", 942, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "收款人：王小明", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_8 : PBStaticText
    {
        
        private void _init()
        {
            // The left labels are 60 high on a 76 step, which leaves a 16-unit gap between rows,
            // unlike the right column.
            this.X = new PBInt(251);
            this.Y = new PBInt(672);
            this.Width = new PBInt(942);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("收款人：王小明");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_8()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Third left row at Y 596, paired with st_11.
    /// </summary>
    [PBFieldInfoCollection("X", 251, typeof(PBInt), "Y", 596, typeof(PBInt), "Width", 942, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "邮编：000000", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_7 : PBStaticText
    {
        
        private void _init()
        {
            this.X = new PBInt(251);
            this.Y = new PBInt(596);
            this.Width = new PBInt(942);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("邮编：000000");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_7()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Second left row at Y 520, paired with st_10.
    /// </summary>
    [PBFieldInfoCollection("X", 251, typeof(PBInt), "Y", 520, typeof(PBInt), "Width", 942, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "地址：示例市示例区示例路1号 ", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_6 : PBStaticText
    {
        
        private void _init()
        {
            this.X = new PBInt(251);
            this.Y = new PBInt(520);
            this.Width = new PBInt(942);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("地址：示例市示例区示例路1号 ");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_6()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Header of the left column at X 251, Y 444, in the same row as st_9.
    /// </summary>
    [PBFieldInfoCollection("X", 251, typeof(PBInt), "Y", 444, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "邮局汇款：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_5 : PBStaticText
    {
        
        private void _init()
        {
            this.X = new PBInt(251);
            this.Y = new PBInt(444);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("邮局汇款：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_5()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Third numbered line. The numbered lines st_2, st_3 and st_4 sit at Y 132, 236 and 340, a
    /// step of 104. The two columns start one further step down at 444 (340 + 104).
    /// </summary>
    [PBFieldInfoCollection("X", 233, typeof(PBInt), "Y", 340, typeof(PBInt), "Width", 1577, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "3、汇款方式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_4 : PBStaticText
    {
        
        private void _init()
        {
            // X 233 matches st_2; st_3 is at 238, so the three numbered lines are not exactly
            // flush.
            this.X = new PBInt(233);
            this.Y = new PBInt(340);
            this.Width = new PBInt(1577);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("3、汇款方式：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_4()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Second numbered line, 1577 wide like st_4 and the widest labels in the window.
    /// </summary>
    [PBFieldInfoCollection("X", 238, typeof(PBInt), "Y", 236, typeof(PBInt), "Width", 1577, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "2、正版票据之星提供：加密狗、操作手册、光盘及正规发票。", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_3 : PBStaticText
    {
        
        private void _init()
        {
            this.X = new PBInt(238);
            this.Y = new PBInt(236);
            this.Width = new PBInt(1577);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("2、正版票据之星提供：加密狗、操作手册、光盘及正规发票。");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_3()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// First numbered line, 1413 wide against 1577 for st_3 and st_4.
    /// </summary>
    [PBFieldInfoCollection("X", 233, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 1413, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "1、软件价格请电 0000-00000000   00000000 垂询！", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_2 : PBStaticText
    {
        
        private void _init()
        {
            this.X = new PBInt(233);
            this.Y = new PBInt(132);
            this.Width = new PBInt(1413);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("1、软件价格请电 0000-00000000   00000000 垂询！");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_2()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// Heading at the top left (X 59, Y 28); its text is the window's Title attribute followed by a
    /// colon.
    /// </summary>
    [PBFieldInfoCollection("X", 59, typeof(PBInt), "Y", 28, typeof(PBInt), "Width", 645, typeof(PBInt), "Height", 96, typeof(PBInt), "TextSize", -12, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "如何购买：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_1 : PBStaticText
    {
        
        private void _init()
        {
            this.X = new PBInt(59);
            this.Y = new PBInt(28);
            this.Width = new PBInt(645);
            this.Height = new PBInt(96);
            // Uses TextSize -12 where every other control uses -9. This is the only size
            // difference in the window and is what sets the heading apart.
            base.TextSize = new PBInt(-12);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("如何购买：");
            this.FocusRectangle = new PBBoolean(false);
            // Ends the heading's setup the same way every control class here does, after all its
            // properties are assigned.
            this.OnInitialUpdate();
        }
        
        public c__st_1()
        {
            this._init();
        }
    }
}
