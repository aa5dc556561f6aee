/*
 * Defines a menu of eleven items in which nine forward a short command key to the application's
 * gadw_now object through of_right when clicked. The create event registers the menu on the
 * application, applies shared colour, font and gradient settings, instantiates each nested item
 * class by name and appends it to Item in display order. The destroy event runs the base teardown
 * and then releases the same eleven children. Each nested class sets its own label, optional
 * toolbar picture and hint, and repeats the parent's styling block. The two dash-labelled items
 * have no clicked handler.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("m_right", (PBGroupType)3, @"d:\fprint\eprint.pbl", (string)null)]
public partial class c__m_right : PBMenu
{
    /// <summary>
    /// Each child field is filled by create and released by destroy.
    /// </summary>
    public c__m_right.c__m_print m_print;

    public c__m_right.c__m_printsale m_printsale;

    public c__m_right.c__m_send m_send;

    public c__m_right.c__m_sms m_sms;

    public c__m_right.c__m_0 m_0;

    /// <summary>
    /// Fields with Chinese names are used exactly as declared; the same spelling appears in the
    /// CreateInstance strings below.
    /// </summary>
    public c__m_right.c__m_设计快递单 m_设计快递单;

    public c__m_right.c__m_订单详情 m_订单详情;

    public c__m_right.c__m_查看物流 m_查看物流;

    public c__m_right.c__m_联系买家 m_联系买家;

    public c__m_right.c__m_1 m_1;

    public c__m_right.c__m_配送区域 m_配送区域;

    [PBEventAttribute("create")]
    public override void create()
    {
        // The menu type must be set before base.create, and nested items use MenuItem here
        // instead.
        base.InitMenu(PBMenu.MenuType.MainMenu);
        // Stores this instance in the application's m_right field, so the application always
        // points at the most recently created instance of this menu.
        c__eprint.GetCurrentApplication().m_right = this;
        base.create();
        // These colour, font and gradient values are repeated in every nested item's create event,
        // so a change to the menu's look has to be made in each block to keep the items alike.
        base.MenuTextColor = new PBLong(134217735);
        base.MenuBackColor = new PBLong(134217732);
        base.MenuHighlightColor = new PBLong(134217741);
        base.TextSize = new PBInt(8);
        base.Weight =  new PBInt(400);
        base.FaceName = new PBString("Tahoma");
        base.TitleBackColor = new PBLong(134217730);
        base.BitmapBackColor = new PBLong(12632256);
        base.MenuBitmaps = new PBBoolean(true);
        base.TitleGradient = new PBBoolean(true);
        base.ToolbarTextColor = new PBLong(134217746);
        base.ToolbarBackColor = new PBLong(67108864);
        base.ToolbarHighlightColor = new PBLong(134217741);
        base.ToolbarGradient = new PBBoolean(true);
        base.BitmapGradient = new PBBoolean(true);
        // CreateInstance is given the nested class name as a string and the result is cast to that
        // class, so the string must match the class name exactly, including the Chinese names
        // below.
        this.m_print = (c__m_right.c__m_print)base.CreateInstance(this, "c__m_print");
        this.m_printsale = (c__m_right.c__m_printsale)base.CreateInstance(this, "c__m_printsale");
        this.m_send = (c__m_right.c__m_send)base.CreateInstance(this, "c__m_send");
        this.m_sms = (c__m_right.c__m_sms)base.CreateInstance(this, "c__m_sms");
        this.m_0 = (c__m_right.c__m_0)base.CreateInstance(this, "c__m_0");
        this.m_设计快递单 = (c__m_right.c__m_设计快递单)base.CreateInstance(this, "c__m_设计快递单");
        this.m_订单详情 = (c__m_right.c__m_订单详情)base.CreateInstance(this, "c__m_订单详情");
        this.m_查看物流 = (c__m_right.c__m_查看物流)base.CreateInstance(this, "c__m_查看物流");
        this.m_联系买家 = (c__m_right.c__m_联系买家)base.CreateInstance(this, "c__m_联系买家");
        this.m_1 = (c__m_right.c__m_1)base.CreateInstance(this, "c__m_1");
        this.m_配送区域 = (c__m_right.c__m_配送区域)base.CreateInstance(this, "c__m_配送区域");
        // Appends to Item at UpperBound + 1, one past the current last slot. With an empty
        // PowerBuilder array UpperBound is 0, so m_print lands at 1, m_printsale at 2, and so on
        // up to m_配送区域 at 11. The order of these statements is the order the items appear in.
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_print;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_printsale;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_send;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_sms;
        // The dash-labelled m_0 sits after the four print, send and message items. m_1 below sits
        // after the buyer-contact item, so the entries fall into three groups.
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_0;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_设计快递单;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_订单详情;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_查看物流;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_联系买家;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_1;
        Item[Item.Extend((int)(PBSystemFunctions.UpperBound(Item) + new PBInt(1)))] = this.m_配送区域;
    }

    [PBEventAttribute("destroy")]
    public override void destroy()
    {
        // Runs the base teardown first, then releases each child created in create. A child added
        // to create must also be destroyed here.
        base.destroy();
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_print);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_printsale);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_send);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_sms);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_0);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_设计快递单);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_订单详情);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_查看物流);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_联系买家);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.m_配送区域);
    }

    /// <summary>
    /// Construction only runs _init. The child items and their Item entries come from the create
    /// event.
    /// </summary>
    public c__m_right()
    {
        this._init();
    }

    public partial class c__m_print : PBMenu
    {
        [PBEventAttribute("create")]
        public override void create()
        {
            // Marks this as a child entry rather than a top-level menu before the base create
            // runs.
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            // The visible label; the clicked handler below depends only on the key passed to
            // of_right, not on this text.
            base.Text = "打印快递单";
            // The name ends with "!", which in PowerBuilder selects a stock toolbar picture rather
            // than a file.
            base.ToolbarItemName = "print!";
            // The hint tells users to hold CTRL or SHIFT for batch printing. How a multi-row
            // selection is handled is up to of_right.
            base.ToolbarItemText = "按CTRL或SHIFT键，批量打印快递单";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // gadw_now is read on every click, so the key goes to whatever object that field holds
            // at that moment. The literal "print" is the only thing that separates this call from
            // the other items' calls.
            c__eprint.GetCurrentApplication().gadw_now.of_right("print");
        }

        public c__m_print()
        {
            this._init();
        }
    }

    public partial class c__m_printsale : PBMenu
    {
        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // Passes "printsale"; the hint below says this one both prints and designs the
            // delivery note.
            c__eprint.GetCurrentApplication().gadw_now.of_right("printsale");
        }

        [PBEventAttribute("create")]
        public override void create()
        {
            // Same setup order as the other items: type first, then base create, then label,
            // toolbar and styling.
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            base.Text = "打印送货单";
            // Uses a stock report picture for its toolbar button.
            base.ToolbarItemName = "RunReport5!";
            base.ToolbarItemText = "打印送货单，或设计送货单格式";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        public c__m_printsale()
        {
            this._init();
        }
    }

    public partial class c__m_send : PBMenu
    {
        /// <summary>
        /// The send item's create only differs from its siblings in label, toolbar picture and
        /// hint.
        /// </summary>
        [PBEventAttribute("create")]
        public override void create()
        {
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            base.Text = "淘宝发货";
            base.ToolbarItemName = "custom085!";
            // The hint says CTRL or SHIFT selects several orders, whose tracking numbers are then
            // sent off for shipment.
            base.ToolbarItemText = "按CTRL或SHIFT键，批量发货，将快递单号发送到淘宝网进行发货处理";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // Passes "send". Renaming this key changes what of_right receives, so it must stay in
            // step with the branch that handles it.
            c__eprint.GetCurrentApplication().gadw_now.of_right("send");
        }

        public c__m_send()
        {
            this._init();
        }
    }

    public partial class c__m_sms : PBMenu
    {
        [PBEventAttribute("create")]
        public override void create()
        {
            // The sms item gets a toolbar picture but, unlike print, printsale and send, no hint
            // text.
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            base.Text = "发送短信";
            base.ToolbarItemName = "custom025!";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // Passes "sms" as its command key.
            c__eprint.GetCurrentApplication().gadw_now.of_right("sms");
        }

        public c__m_sms()
        {
            this._init();
        }
    }

    public partial class c__m_0 : PBMenu
    {
        [PBEventAttribute("create")]
        public override void create()
        {
            // m_0 has a dash-only label and no clicked handler, so selecting it triggers nothing.
            // Its place in Item divides the groups.
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            base.Text = "-----------";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        /// <summary>
        /// As with every item, the constructor only runs _init, and the settings come from create.
        /// </summary>
        public c__m_0()
        {
            this._init();
        }
    }

    public partial class c__m_设计快递单 : PBMenu
    {
        [PBEventAttribute("create")]
        public override void create()
        {
            // The design item sets no toolbar picture or hint, and the same holds for the
            // order-detail, logistics, buyer and area items below.
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            base.Text = "设计快递单";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // Passes "design", not the Chinese label, so the key and the label can change
            // independently.
            c__eprint.GetCurrentApplication().gadw_now.of_right("design");
        }

        public c__m_设计快递单()
        {
            this._init();
        }
    }

    public partial class c__m_订单详情 : PBMenu
    {
        [PBEventAttribute("create")]
        public override void create()
        {
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            base.Text = "订单详情";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // The order-details item passes "pic", a key unrelated to its label, so the label
            // cannot be used to guess the key.
            c__eprint.GetCurrentApplication().gadw_now.of_right("pic");
        }

        public c__m_订单详情()
        {
            this._init();
        }
    }

    public partial class c__m_查看物流 : PBMenu
    {
        [PBEventAttribute("create")]
        public override void create()
        {
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            base.Text = "查看物流";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // The logistics item passes "trace".
            c__eprint.GetCurrentApplication().gadw_now.of_right("trace");
        }

        public c__m_查看物流()
        {
            this._init();
        }
    }

    public partial class c__m_联系买家 : PBMenu
    {
        [PBEventAttribute("create")]
        public override void create()
        {
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            // The label text here is set independently of the member and class names.
            base.Text = "联系分销商";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // Passes "buyer" as its command key.
            c__eprint.GetCurrentApplication().gadw_now.of_right("buyer");
        }

        public c__m_联系买家()
        {
            this._init();
        }
    }

    public partial class c__m_1 : PBMenu
    {
        [PBEventAttribute("create")]
        public override void create()
        {
            // m_1 matches m_0: dash-only label, no clicked handler, used only as a divider before
            // the area item.
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            base.Text = "-----------";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        public c__m_1()
        {
            this._init();
        }
    }

    public partial class c__m_配送区域 : PBMenu
    {
        [PBEventAttribute("clicked")]
        public override void clicked()
        {
            // Passes "area". This is the last entry appended to Item, so it shows at the bottom of
            // the menu.
            c__eprint.GetCurrentApplication().gadw_now.of_right("area");
        }

        [PBEventAttribute("create")]
        public override void create()
        {
            base.InitMenu(PBMenu.MenuType.MenuItem);
            base.create();
            // Label for the final item, set after base create like all the others.
            base.Text = "配送区域";
            base.MenuTextColor = new PBLong(134217735);
            base.MenuBackColor = new PBLong(134217732);
            base.MenuHighlightColor = new PBLong(134217741);
            base.TextSize = new PBInt(8);
            base.Weight =  new PBInt(400);
            base.FaceName = new PBString("Tahoma");
            base.TitleBackColor = new PBLong(134217730);
            base.BitmapBackColor = new PBLong(12632256);
            base.MenuBitmaps = new PBBoolean(true);
            base.TitleGradient = new PBBoolean(true);
            base.ToolbarTextColor = new PBLong(134217746);
            base.ToolbarBackColor = new PBLong(67108864);
            base.ToolbarHighlightColor = new PBLong(134217741);
            base.ToolbarGradient = new PBBoolean(true);
            base.BitmapGradient = new PBBoolean(true);
        }

        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            // The item's destroy only runs the base teardown, and the parent menu releases the
            // item object itself.
            base.destroy();
        }

        /// <summary>
        /// Constructor of the last nested item, which also only runs _init.
        /// </summary>
        public c__m_配送区域()
        {
            this._init();
        }
    }
}
