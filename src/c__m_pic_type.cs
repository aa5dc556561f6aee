/*
 * Builds a cascading menu with three items whose clicks are forwarded to the window that owns the
 * menu. The create event registers this menu with the application object, creates the three child
 * items and appends them in order. Each item's clicked handler finds its parent window and, if
 * that window is valid, triggers a named user event on it (ue_large, ue_min or ue_all). The
 * destroy event releases the three child items after the base cleanup.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;


[PBGroup("m_pic_type", PBGroupType.Menu, "d:\\fprint\\public.pbl", null)]
public partial class c__m_pic_type : PBMenu
{
    public c__m_pic_type.c__m_large m_large;
    public c__m_pic_type.c__m_min m_min;
    public c__m_pic_type.c__m_all m_all;

    [PBEvent("create")]
    public override void create()
    {
        this.InitMenu(PBMenu.MenuType.CASCADE);
        // Stores this instance in the application object's m_pic_type field before base creation,
        // so a later instance replaces the stored reference.
        c__eprint.GetCurrentApplication().m_pic_type = this;
        base.create();

        this.Text = new PBString("m_pic_type");
        // Each child is instantiated by class name with this menu as parent, and the cast fails if
        // the name and type disagree.
        this.m_large = (c__m_pic_type.c__m_large) this.CreateInstance(this, "c__m_large");
        this.m_min = (c__m_pic_type.c__m_min) this.CreateInstance(this, "c__m_min");
        this.m_all = (c__m_pic_type.c__m_all) this.CreateInstance(this, "c__m_all");
        // UpperBound plus one appends to the end: starting from an empty array (bound 0) the items
        // land at 1, 2 and 3, so the order of these lines is the display order.
        this.Item[this.Item.Extend((int)(PBSystemFunctions.UpperBound(this.Item) + 1))] = this.m_large;
        this.Item[this.Item.Extend((int)(PBSystemFunctions.UpperBound(this.Item) + 1))] = this.m_min;
        this.Item[this.Item.Extend((int)(PBSystemFunctions.UpperBound(this.Item) + 1))] = this.m_all;
    }

    [PBEvent("destroy")]
    public override void destroy()
    {
        // The children are created by this menu, so it destroys them itself through the current
        // session.
        base.destroy();
        ((IPBSession) PBSession.CurrentSession).DestroyObject(this.m_large);
        ((IPBSession) PBSession.CurrentSession).DestroyObject(this.m_min);
        ((IPBSession) PBSession.CurrentSession).DestroyObject(this.m_all);
    }

    public c__m_pic_type()
    {
        _init();
    }

    public partial class c__m_large : PBMenu
    {
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(PBMenu.MenuType.MENUITEM);
            base.create();

            // The text and toolbar settings are applied after base creation.
            this.Text = new PBString("放大");
            this.ToolbarItemName = new PBString("Search!");
            this.ToolbarItemText = new PBString("放大图片");
        }

        [PBEvent("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEvent("clicked")]
        public override void clicked()
        {
            PBWindow lw_parent = null;

            lw_parent = this.ParentWindow;
            // A menu with no parent window, or one that has been closed, makes the click do
            // nothing.
            if ((bool) PBSystemFunctions.IsValid(lw_parent))
            {
                // The event runs synchronously by name, and its return value is ignored.
                lw_parent.TriggerEvent(new PBString("ue_large"));
            }
        }

        public c__m_large()
        {
            _init();
        }
    }

    public partial class c__m_min : PBMenu
    {
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(PBMenu.MenuType.MENUITEM);
            base.create();

            this.Text = new PBString("缩小");
            this.ToolbarItemName = new PBString("Browse!");
            this.ToolbarItemText = new PBString("缩小图片");
        }

        [PBEvent("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEvent("clicked")]
        public override void clicked()
        {
            PBWindow lw_parent = null;

            lw_parent = this.ParentWindow;
            if ((bool) PBSystemFunctions.IsValid(lw_parent))
            {
                // Same forwarding pattern as the first item, with a different event name.
                lw_parent.TriggerEvent(new PBString("ue_min"));
            }
        }

        public c__m_min()
        {
            _init();
        }
    }

    public partial class c__m_all : PBMenu
    {
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(PBMenu.MenuType.MENUITEM);
            base.create();

            this.Text = new PBString("全屏");
            this.ToolbarItemName = new PBString("Globals!");
            this.ToolbarItemText = new PBString("全屏幕显示");
        }

        [PBEvent("destroy")]
        public override void destroy()
        {
            base.destroy();
        }

        [PBEvent("clicked")]
        public override void clicked()
        {
            PBWindow lw_parent = null;

            lw_parent = this.ParentWindow;
            if ((bool) PBSystemFunctions.IsValid(lw_parent))
            {
                // If the window does not define this event, nothing visible happens, because no
                // result is checked.
                lw_parent.TriggerEvent(new PBString("ue_all"));
            }
        }

        public c__m_all()
        {
            _init();
        }
    }
}
