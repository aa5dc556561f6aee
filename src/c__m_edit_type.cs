/*
 * Builds the popup menu used to edit a print layout by creating fifteen child items, appending
 * them to Item and tearing them down again. The create handler first registers this menu on the
 * current application object as m_edit_type, then styles it, instantiates each child through
 * CreateInstance and appends the children in a fixed order. The destroy handler runs the base
 * handler first and then destroys every child. Each child is a nested partial class with its own
 * clicked handler, and those handlers act on the application's gdw_now layout control, so all
 * items share that one target and its selection, cursor and change-flag fields.
 */
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using SystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroup("m_edit_type", PBGroupType.menu, "d:\\fprint\\public.pbl", null)]
public partial class c__m_edit_type : PBMenu
{
    /// <summary>
    /// There is one field per child item. Create fills every field and destroy releases every one,
    /// so adding an item means touching this list, the two create steps and destroy.
    /// </summary>
    public c__m_edit m_edit;
    public c__m_text m_text;
    public c__m_bitmap m_bitmap;
    public c__m_line m_line;
    public c__m_rect m_rect;
    public c__m_round m_round;
    public c__m_compute m_compute;
    public c__m_column m_column;
    public c__m_sum m_sum;
    public c__m_hsort m_hsort;
    public c__m_vsort m_vsort;
    public c__m_height m_height;
    public c__m_width m_width;
    public c__m_del m_del;
    public c__m_allcontrol m_allcontrol;

    #region EVENTS
    [PBEvent("create")]
    public override void create()
    {
        // The menu type is set to Normal here, ahead of base.create, while each child item sets
        // Popup in its own create handler.
        this.InitMenu(MenuType.Normal);
        // The menu stores itself on the application object before base.create and before the
        // children exist, so code that reaches it through GetCurrentApplication().m_edit_type
        // finds this instance from the start of creation.
        c__eprint.GetCurrentApplication().m_edit_type = this;
        base.create();

        // The same colour, font and gradient values are repeated in this handler and in each of
        // the fifteen child create handlers. Changing the look consistently means editing all
        // sixteen copies.
        this.MenuTextColor = new PBLong(134217735);
        this.MenuBackColor = new PBLong(134217732);
        this.MenuHighlightColor = new PBLong(134217741);
        this.TextSize = new PBInt(8);
        this.Weight = new PBInt(400);
        this.FaceName = new PBString("Tahoma");
        this.TitleBackColor = new PBLong(134217730);
        this.BitmapBackColor = new PBLong(12632256);
        this.MenuBitmaps = new PBBoolean(true);
        this.TitleGradient = new PBBoolean(true);
        this.ToolbarTextColor = new PBLong(134217746);
        this.ToolbarBackColor = new PBLong(67108864);
        this.ToolbarHighlightColor = new PBLong(134217741);
        this.ToolbarGradient = new PBBoolean(true);
        this.BitmapGradient = new PBBoolean(true);
        // Each child is created with this menu as parent. The cast to the field's type succeeds
        // only if CreateInstance returns an object of that nested class.
        m_edit = (c__m_edit)this.CreateInstance(this, "c__m_edit");
        m_text = (c__m_text)this.CreateInstance(this, "c__m_text");
        m_bitmap = (c__m_bitmap)this.CreateInstance(this, "c__m_bitmap");
        m_line = (c__m_line)this.CreateInstance(this, "c__m_line");
        m_rect = (c__m_rect)this.CreateInstance(this, "c__m_rect");
        m_round = (c__m_round)this.CreateInstance(this, "c__m_round");
        m_compute = (c__m_compute)this.CreateInstance(this, "c__m_compute");
        m_column = (c__m_column)this.CreateInstance(this, "c__m_column");
        m_sum = (c__m_sum)this.CreateInstance(this, "c__m_sum");
        m_hsort = (c__m_hsort)this.CreateInstance(this, "c__m_hsort");
        m_vsort = (c__m_vsort)this.CreateInstance(this, "c__m_vsort");
        m_height = (c__m_height)this.CreateInstance(this, "c__m_height");
        m_width = (c__m_width)this.CreateInstance(this, "c__m_width");
        m_del = (c__m_del)this.CreateInstance(this, "c__m_del");
        m_allcontrol = (c__m_allcontrol)this.CreateInstance(this, "c__m_allcontrol");
        // Each line appends one item: Extend grows Item to one past its current upper bound, and
        // the returned index receives the child. If Item starts empty (upper bound 0), m_edit
        // lands in slot 1, m_text in 2, and so on until m_allcontrol in 15, so this sequence fixes
        // each item's position.
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_edit;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_text;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_bitmap;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_line;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_rect;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_round;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_compute;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_column;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_sum;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_hsort;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_vsort;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_height;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_width;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_del;
        this.Item[this.Item.Extend((int)(SystemFunctions.UpperBound(this.Item) + 1))] = m_allcontrol;
    }
    [PBEvent("destroy")]
    public override void destroy()
    {
        // The base destroy runs before the children are released. Every child built in create is
        // then destroyed through the current session, one call each.
        base.destroy();

        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_edit);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_text);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_bitmap);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_line);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_rect);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_round);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_compute);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_column);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_sum);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_hsort);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_vsort);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_height);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_width);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_del);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(m_allcontrol);
    }
    #endregion

    #region CONSTRUCTOR
    public c__m_edit_type()
    {
        _init();
    }
    #endregion
}
