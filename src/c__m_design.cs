/*
 * Builds a two-level design menu bar. A file submenu forwards its clicks to the owning window as
 * named events. A tool submenu either picks a drawing item, lines up or resizes the current
 * selection, or calls methods on the application's current design object gdw_now. Each menu's
 * create event builds its item objects with CreateInstance and appends them to Item in display
 * order, and its destroy event releases the same objects. Items that pick a tool first call
 * of_set_menuoff to uncheck every tool item, then check themselves and store their own integer in
 * the application's gl_edittype, so the check mark and that integer change together.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using System;
[PBGroup("m_design", PBGroupType.Menu, "d:\\fprint\\eprint.pbl", null)]
public partial class c__m_design : PBMenu
{
    /// <summary>
    /// Both submenu fields stay null until the bar's create runs, which fills them and appends them
    /// to Item. The bar's destroy releases them. Any code that reaches m_file or m_tool, including
    /// of_set_menuoff, must run after create.
    /// </summary>
    public c__m_file m_file;
    /// <summary>
    /// of_set_menuoff walks this submenu's Item array. The check marks of all tool items therefore
    /// depend on this field being filled by create.
    /// </summary>
    public c__m_tool m_tool;

    public partial class c__m_file : PBMenu
    {
        /// <summary>
        /// The file submenu's create builds these three items in the order save, height, exit,
        /// which is also their order in its Item array and in the menu.
        /// </summary>
        public c__m_save m_save;
        public c__m_height m_height;
        public c__m_exit m_exit;

        public partial class c__m_save : PBMenu
        {
            /// <summary>
            /// Forwards the click as the ue_save event on the window that owns the menu; the
            /// window's handler for that event does the work. When ParentWindow is not a valid
            /// object, IsValid returns false and the click does nothing.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBWindow parentWindow = null;
                parentWindow = base.ParentWindow;
                if (PBSystemFunctions.IsValid(parentWindow))
                {
                    parentWindow.TriggerEvent("ue_save");
                }
            }

            /// <summary>
            /// InitMenu is called before base.create here, as in every create event in this file.
            /// The properties set after it give the item's text and toolbar button.
            /// ToolbarItemOrder 1 places this button before the height button's 2 and ahead of
            /// every tool button, whose orders run from 5 to 23.
            /// </summary>
            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                // The & before S marks the letter used as the access key in the menu text.
                base.Text = "保存(&S)...";
                base.ToolbarItemName = "saveas!";
                base.ToolbarItemText = "保存模板格式";
                base.ToolbarItemOrder = 1;
                // The same color, font and gradient values are repeated in every create event in
                // this file, so changing the look of one item means editing that item's own
                // create.
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            /// <summary>
            /// Leaf items create no child objects, so their destroy only runs the base handler.
            /// </summary>
            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            /// <summary>
            /// The constructor only calls _init; text, colors and toolbar settings are applied in
            /// the create event above.
            /// </summary>
            public c__m_save()
            {
                _init();
            }
        }

        public partial class c__m_height : PBMenu
        {
            /// <summary>
            /// Uses the same forwarding pattern as the save item, raising ue_set_height instead.
            /// Nothing happens when the owning window is not valid.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBWindow parentWindow = null;
                parentWindow = base.ParentWindow;
                if (PBSystemFunctions.IsValid(parentWindow))
                {
                    parentWindow.TriggerEvent("ue_set_height");
                }
            }

            /// <summary>
            /// Order 2 keeps this button right after save's 1 and still ahead of the first tool
            /// button at 5.
            /// </summary>
            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "票据高度";
                base.ToolbarItemName = "spacevertical!";
                base.ToolbarItemText = "设定票据高度";
                base.ToolbarItemOrder = 2;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_height()
            {
                _init();
            }
        }

        public partial class c__m_exit : PBMenu
        {
            /// <summary>
            /// Raises ue_exit on the owning window rather than closing anything itself, so the
            /// window's handler for that event decides what exit does.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBWindow parentWindow = null;
                parentWindow = base.ParentWindow;
                if (PBSystemFunctions.IsValid(parentWindow))
                {
                    parentWindow.TriggerEvent("ue_exit");
                }
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "退出(&X)";
                base.ToolbarItemName = "exit!";
                base.ToolbarItemText = "退出模板设计";
                // 24 is the highest order among the items built here, so this button comes after
                // restore's 23 even though the item belongs to the file submenu.
                base.ToolbarItemOrder = 24;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_exit()
            {
                _init();
            }
        }

        /// <summary>
        /// Builds the three file items and appends each to Item. Each append reads UpperBound,
        /// extends the array to one past it and stores the item at that index. Starting from an
        /// empty array, UpperBound is 0, so save lands at 1, height at 2 and exit at 3, matching
        /// the order of the assignments below.
        /// </summary>
        [PBEvent("create")]
        public override void create()
        {
            base.InitMenu(MenuType.menuItem);
            base.create();
            base.Text = "文件&F)";
            base.MenuTextColor = 0x8000007;
            base.MenuBackColor = 0x8000004;
            base.MenuHighlightColor = 0x800000D;
            base.TextSize = 8;
            base.Weight = 400;
            base.FaceName = "Tahoma";
            base.TitleBackColor = 0x8000002;
            base.BitmapBackColor = 0xC0C0C0;
            base.MenuBitmaps = true;
            base.TitleGradient = true;
            this.ToolbarTextColor = 0x8000012;
            this.ToolbarBackColor = 0x4000000;
            this.ToolbarHighlightColor = 0x800000D;
            this.ToolbarGradient = true;
            base.BitmapGradient = true;
            this.m_save = (c__m_save)base.CreateInstance(this, "c__m_save");
            this.m_height = (c__m_height)base.CreateInstance(this, "c__m_height");
            this.m_exit = (c__m_exit)base.CreateInstance(this, "c__m_exit");
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_save;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_height;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_exit;
        }

        /// <summary>
        /// Runs the base handler first, then releases each item built in create. Every
        /// CreateInstance in create has a matching DestroyObject here, and adding an item needs
        /// both.
        /// </summary>
        [PBEvent("destroy")]
        public override void destroy()
        {
            base.destroy();
            PBSession.CurrentSession.DestroyObject(this.m_save);
            PBSession.CurrentSession.DestroyObject(this.m_height);
            PBSession.CurrentSession.DestroyObject(this.m_exit);
        }

        /// <summary>
        /// Like every constructor in this file, this one only calls _init; the submenu's items are
        /// built in create.
        /// </summary>
        public c__m_file()
        {
            _init();
        }
    }

    public partial class c__m_tool : PBMenu
    {
        /// <summary>
        /// Nineteen items, created and appended in create in this field order. Their positions in
        /// Item run from 1 for m_select to 19 for m_restore.
        /// </summary>
        public c__m_select m_select;
        public c__m_line m_line;
        public c__m_rectangle m_rectangle;
        public c__m_circle m_circle;
        public c__m_lable m_lable;
        public c__m_picture m_picture;
        public c__m_compute m_compute;
        public c__m_edit m_edit;
        public c__m_hsort m_hsort;
        public c__m_vsort m_vsort;
        public c__m_sheight m_sheight;
        public c__m_width m_width;
        public c__m_sort m_sort;
        public c__m_left m_left;
        public c__m_top m_top;
        public c__m_删除对象 m_删除对象;
        public c__m_查看所有对象 m_查看所有对象;
        public c__m_colset m_colset;
        public c__m_restore m_restore;

        public partial class c__m_select : PBMenu
        {
            /// <summary>
            /// The bar's of_set_menuoff first unchecks every tool item, then this item checks
            /// itself and sets gl_edittype to 0. Parent is the tool submenu and its Parent is the
            /// bar, so the cast to c__m_design holds only while the item sits two levels below that
            /// bar.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                ((c__m_design)this.Parent.Parent).of_set_menuoff();
                // Checked is set after the reset loop. Setting it before would let of_set_menuoff
                // clear it again, leaving no tool item checked.
                base.Checked = true;
                // Each tool-picking item writes its own value: 0 here, then 1 through 7 for the
                // line, rectangle, circle, lable, picture, compute and edit items. The stored
                // value tells which of them was clicked last.
                c__eprint.GetCurrentApplication().gl_edittype = 0;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "选择(&S)";
                // This item starts checked, so before any click the check mark sits on it.
                // gl_edittype is not set in this event, so its starting value comes from the
                // application object.
                base.Checked = true;
                base.ToolbarItemName = "arrow!";
                base.ToolbarItemOrder = 5;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_select()
            {
                _init();
            }
        }

        public partial class c__m_line : PBMenu
        {
            /// <summary>
            /// Same three steps as the selection item: uncheck all through the bar, check this
            /// item, then store 1.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                ((c__m_design)this.Parent.Parent).of_set_menuoff();
                base.Checked = true;
                c__eprint.GetCurrentApplication().gl_edittype = 1;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "直线(&L)";
                base.ToolbarItemName = "line!";
                base.ToolbarItemText = "直线";
                base.ToolbarItemOrder = 6;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_line()
            {
                _init();
            }
        }

        public partial class c__m_rectangle : PBMenu
        {
            /// <summary>
            /// Stores 2 after the reset. Like the other tool-picking items, it relies on
            /// of_set_menuoff visiting every entry of m_tool.Item, so any item not in that array
            /// would keep its check mark.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                ((c__m_design)this.Parent.Parent).of_set_menuoff();
                base.Checked = true;
                c__eprint.GetCurrentApplication().gl_edittype = 2;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "矩形(&R)";
                base.ToolbarItemName = "rectangle!";
                base.ToolbarItemText = "矩形";
                base.ToolbarItemOrder = 7;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_rectangle()
            {
                _init();
            }
        }

        public partial class c__m_circle : PBMenu
        {
            /// <summary>
            /// Stores 3 after unchecking the others and checking this item.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                ((c__m_design)this.Parent.Parent).of_set_menuoff();
                base.Checked = true;
                c__eprint.GetCurrentApplication().gl_edittype = 3;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "圆(&C)";
                base.ToolbarItemName = "oval!";
                base.ToolbarItemText = "圆";
                base.ToolbarItemOrder = 8;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_circle()
            {
                _init();
            }
        }

        public partial class c__m_lable : PBMenu
        {
            /// <summary>
            /// Stores 4 after the same reset-then-check sequence.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                ((c__m_design)this.Parent.Parent).of_set_menuoff();
                base.Checked = true;
                c__eprint.GetCurrentApplication().gl_edittype = 4;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "标签(&A)";
                base.ToolbarItemName = "statictext!";
                base.ToolbarItemText = "标签";
                base.ToolbarItemOrder = 9;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_lable()
            {
                _init();
            }
        }

        public partial class c__m_picture : PBMenu
        {
            /// <summary>
            /// Stores 5 after the same reset-then-check sequence.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                ((c__m_design)this.Parent.Parent).of_set_menuoff();
                base.Checked = true;
                c__eprint.GetCurrentApplication().gl_edittype = 5;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "图形(&P)";
                base.ToolbarItemName = "picture1!";
                base.ToolbarItemText = "图形";
                base.ToolbarItemOrder = 10;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_picture()
            {
                _init();
            }
        }

        public partial class c__m_compute : PBMenu
        {
            /// <summary>
            /// Stores 6 after the same reset-then-check sequence.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                ((c__m_design)this.Parent.Parent).of_set_menuoff();
                base.Checked = true;
                c__eprint.GetCurrentApplication().gl_edittype = 6;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "添加打印项(&J)";
                base.ToolbarItemName = "compute5!";
                base.ToolbarItemText = "添加计算字段";
                base.ToolbarItemOrder = 11;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_compute()
            {
                _init();
            }
        }

        public partial class c__m_edit : PBMenu
        {
            /// <summary>
            /// Stores 7 after the same reset-then-check sequence. The item is hidden by create, but
            /// it stays in the Item array and is still unchecked by of_set_menuoff.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                ((c__m_design)this.Parent.Parent).of_set_menuoff();
                base.Checked = true;
                c__eprint.GetCurrentApplication().gl_edittype = 7;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                // Visible is false, yet create in the tool submenu still appends this item at Item
                // position 8, between compute and hsort.
                this.Visible = false;
                base.Text = "编辑字段&E)";
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_edit()
            {
                _init();
            }
        }

        public partial class c__m_hsort : PBMenu
        {
            /// <summary>
            /// Gives every selected control the y of the first selected control. Names are read
            /// from is_mcontrolname at indexes 1 to il_select, so that array must hold at least
            /// il_select names. Control 1 is the reference and is never modified. For example, with
            /// il_select 3 and the first control's y described as 120, Modify receives the second
            /// name followed by .y=120, then the third name with the same value.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBString source = null;
                PBLong firstValue = 0;
                PBLong index = 0;
                PBLong selectCount = 0;
                // Nothing is done when the current design object reports ib_usable as false, or
                // when il_select is below 1, so no selection means no change and no modified flag.
                if (!c__eprint.GetCurrentApplication().gdw_now.ib_usable)
                {
                    return;
                }
                selectCount = c__eprint.GetCurrentApplication().gdw_now.il_select;
                if (selectCount < 1)
                {
                    return;
                }
                // Describe returns the property as text; Long turns it into a number, and String
                // turns that number back into text for each Modify string.
                firstValue = PBSystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[1] + ".y"));
                index = 2;
                // With exactly one control selected, index starts at 2 and the loop runs zero
                // times, yet ib_ismodify is still set below.
                while (index <= selectCount)
                {
                    source = c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[index] + ".y=" + PBSystemFunctions.String(firstValue);
                    c__eprint.GetCurrentApplication().gdw_now.Modify(source);
                    index += 1;
                }
                // The modified flag is set whenever both early returns are passed, whether or not
                // any Modify call changed a control.
                c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "水平对齐";
                base.ToolbarItemName = "aligntop!";
                base.ToolbarItemText = "选中项水平对齐";
                base.ToolbarItemOrder = 13;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_hsort()
            {
                _init();
            }
        }

        public partial class c__m_vsort : PBMenu
        {
            /// <summary>
            /// Same steps as the y alignment item, but copies x from the first selected control, so
            /// every other selected control gets the same x as the first one.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBString source = null;
                PBLong firstValue = 0;
                PBLong index = 0;
                PBLong selectCount = 0;
                if (!c__eprint.GetCurrentApplication().gdw_now.ib_usable)
                {
                    return;
                }
                selectCount = c__eprint.GetCurrentApplication().gdw_now.il_select;
                if (selectCount < 1)
                {
                    return;
                }
                // Only the x property is copied; y, width and height of the other controls stay as
                // they were.
                firstValue = PBSystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[1] + ".x"));
                index = 2;
                while (index <= selectCount)
                {
                    source = c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[index] + ".x=" + PBSystemFunctions.String(firstValue);
                    c__eprint.GetCurrentApplication().gdw_now.Modify(source);
                    index += 1;
                }
                c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "垂直对齐";
                base.ToolbarItemName = "alignleft!";
                base.ToolbarItemText = "选中项垂直对齐";
                base.ToolbarItemOrder = 14;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_vsort()
            {
                _init();
            }
        }

        public partial class c__m_sheight : PBMenu
        {
            /// <summary>
            /// Copies Height from the first selected control to controls 2 through il_select, with
            /// the same ib_usable and empty-selection exits as the alignment items. Position and
            /// width are left unchanged.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBString source = null;
                PBLong firstValue = 0;
                PBLong index = 0;
                PBLong selectCount = 0;
                if (!c__eprint.GetCurrentApplication().gdw_now.ib_usable)
                {
                    return;
                }
                selectCount = c__eprint.GetCurrentApplication().gdw_now.il_select;
                if (selectCount < 1)
                {
                    return;
                }
                firstValue = PBSystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[1] + ".Height"));
                index = 2;
                while (index <= selectCount)
                {
                    source = c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[index] + ".Height=" + PBSystemFunctions.String(firstValue);
                    c__eprint.GetCurrentApplication().gdw_now.Modify(source);
                    index += 1;
                }
                c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "相同高度";
                base.ToolbarItemName = "sizevertical!";
                base.ToolbarItemText = "选中项高度相同";
                base.ToolbarItemOrder = 15;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_sheight()
            {
                _init();
            }
        }

        public partial class c__m_width : PBMenu
        {
            /// <summary>
            /// Same pattern with Width. For example, with il_select 2 only the second control is
            /// changed, to the first control's width, and the flag is then set.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBString source = null;
                PBLong firstValue = 0;
                PBLong index = 0;
                PBLong selectCount = 0;
                if (!c__eprint.GetCurrentApplication().gdw_now.ib_usable)
                {
                    return;
                }
                selectCount = c__eprint.GetCurrentApplication().gdw_now.il_select;
                if (selectCount < 1)
                {
                    return;
                }
                firstValue = PBSystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[1] + ".Width"));
                index = 2;
                while (index <= selectCount)
                {
                    source = c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[index] + ".Width=" + PBSystemFunctions.String(firstValue);
                    c__eprint.GetCurrentApplication().gdw_now.Modify(source);
                    index += 1;
                }
                c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "相同宽度";
                base.ToolbarItemName = "sizehorizontal!";
                base.ToolbarItemText = "选中项宽度相同";
                base.ToolbarItemOrder = 16;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_width()
            {
                _init();
            }
        }

        public partial class c__m_sort : PBMenu
        {
            /// <summary>
            /// Calls of_sort on the current design object directly. Unlike the alignment items,
            /// this handler makes no ib_usable or selection check.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                c__eprint.GetCurrentApplication().gdw_now.of_sort();
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "排序(&P)";
                base.ToolbarItemName = "sort!";
                base.ToolbarItemText = "设置数据显示顺序";
                // 0x11 is 17, which puts this button between width's 16 and m_left's 18; the hex
                // orders that follow, 0x12 to 0x17, are 18 to 23.
                base.ToolbarItemOrder = 0x11;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_sort()
            {
                _init();
            }
        }

        public partial class c__m_left : PBMenu
        {
            /// <summary>
            /// Raises ue_set_left on the owning window. Like the file items, it does nothing when
            /// ParentWindow is not valid.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBWindow parentWindow = null;
                parentWindow = base.ParentWindow;
                if (PBSystemFunctions.IsValid(parentWindow))
                {
                    parentWindow.TriggerEvent("ue_set_left");
                }
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "左边距";
                base.ToolbarItemName = "htrackbar!";
                base.ToolbarItemText = "设置当前票据的左边距";
                base.ToolbarItemOrder = 0x12;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_left()
            {
                _init();
            }
        }

        public partial class c__m_top : PBMenu
        {
            /// <summary>
            /// Raises ue_set_top on the owning window, guarded by the same IsValid check.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBWindow parentWindow = null;
                parentWindow = base.ParentWindow;
                if (PBSystemFunctions.IsValid(parentWindow))
                {
                    parentWindow.TriggerEvent("ue_set_top");
                }
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "上边距";
                base.ToolbarItemName = "vtrackbar!";
                base.ToolbarItemText = "设置当前票据的上边距";
                base.ToolbarItemOrder = 0x13;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_top()
            {
                _init();
            }
        }

        public partial class c__m_删除对象 : PBMenu
        {
            /// <summary>
            /// Calls of_del on gdw_now. This handler checks neither ib_usable nor il_select before
            /// the call.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                c__eprint.GetCurrentApplication().gdw_now.of_del();
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "删除对象";
                base.ToolbarItemName = "custom080!";
                base.ToolbarItemText = "删除选中对象";
                base.ToolbarItemOrder = 20;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_删除对象()
            {
                _init();
            }
        }

        public partial class c__m_查看所有对象 : PBMenu
        {
            /// <summary>
            /// Calls of_getall_control on gdw_now. This handler does not read the current
            /// selection.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                c__eprint.GetCurrentApplication().gdw_now.of_getall_control();
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "查看所有对象";
                base.ToolbarItemName = "taborder!";
                base.ToolbarItemText = "查看票据中所有的项";
                base.ToolbarItemOrder = 0x15;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_查看所有对象()
            {
                _init();
            }
        }

        public partial class c__m_colset : PBMenu
        {
            /// <summary>
            /// Calls of_colset on gdw_now, with no state read or set in this handler.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                c__eprint.GetCurrentApplication().gdw_now.of_colset();
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "显示列";
                base.ToolbarItemName = "arrangetables!";
                base.ToolbarItemText = "设置表格列是否显示";
                base.ToolbarItemOrder = 0x16;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_colset()
            {
                _init();
            }
        }

        public partial class c__m_restore : PBMenu
        {
            /// <summary>
            /// of_restore_report on gdw_now runs first on every click, because it is the left
            /// operand of the &amp;&amp;. ue_restore is raised on the owning window only when that
            /// call returns 1 and the window is valid. Any other return value, or an invalid
            /// window, ends the click after the call.
            /// </summary>
            [PBEvent("clicked")]
            public override void clicked()
            {
                PBWindow parentWindow = null;
                parentWindow = base.ParentWindow;
                if ((c__eprint.GetCurrentApplication().gdw_now.of_restore_report() == 1) && PBSystemFunctions.IsValid(parentWindow))
                {
                    parentWindow.TriggerEvent("ue_restore");
                }
            }

            [PBEvent("create")]
            public override void create()
            {
                base.InitMenu(MenuType.menuItem);
                base.create();
                base.Text = "恢复默认";
                base.ToolbarItemName = "undo!";
                base.ToolbarItemText = "格式恢复到刚安装时候的样子";
                base.ToolbarItemOrder = 0x17;
                base.MenuTextColor = 0x8000007;
                base.MenuBackColor = 0x8000004;
                base.MenuHighlightColor = 0x800000D;
                base.TextSize = 8;
                base.Weight = 400;
                base.FaceName = "Tahoma";
                base.TitleBackColor = 0x8000002;
                base.BitmapBackColor = 0xC0C0C0;
                base.MenuBitmaps = true;
                base.TitleGradient = true;
                base.ToolbarTextColor = 0x8000012;
                base.ToolbarBackColor = 0x4000000;
                base.ToolbarHighlightColor = 0x800000D;
                base.ToolbarGradient = true;
                base.BitmapGradient = true;
            }

            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            public c__m_restore()
            {
                _init();
            }
        }

        /// <summary>
        /// Builds the nineteen tool items and appends them to Item in field order. Each append uses
        /// one past the current UpperBound, so the first item lands at 1 and the last at 19.
        /// of_set_menuoff walks exactly this array, so an item added here is also covered by the
        /// uncheck loop.
        /// </summary>
        [PBEvent("create")]
        public override void create()
        {
            base.InitMenu(MenuType.menuItem);
            base.create();
            base.Text = "设计工具(&T)";
            base.MenuTextColor = 0x8000007;
            base.MenuBackColor = 0x8000004;
            base.MenuHighlightColor = 0x800000D;
            base.TextSize = 8;
            base.Weight = 400;
            base.FaceName = "Tahoma";
            base.TitleBackColor = 0x8000002;
            base.BitmapBackColor = 0xC0C0C0;
            base.MenuBitmaps = true;
            base.TitleGradient = true;
            this.ToolbarTextColor = 0x8000012;
            this.ToolbarBackColor = 0x4000000;
            this.ToolbarHighlightColor = 0x800000D;
            this.ToolbarGradient = true;
            base.BitmapGradient = true;
            // Each item is created with this submenu as the first argument. The tool-picking
            // items' clicked events cast Parent.Parent to the bar, so the chain from item to this
            // submenu to c__m_design must hold.
            this.m_select = (c__m_select)base.CreateInstance(this, "c__m_select");
            this.m_line = (c__m_line)base.CreateInstance(this, "c__m_line");
            this.m_rectangle = (c__m_rectangle)base.CreateInstance(this, "c__m_rectangle");
            this.m_circle = (c__m_circle)base.CreateInstance(this, "c__m_circle");
            this.m_lable = (c__m_lable)base.CreateInstance(this, "c__m_lable");
            this.m_picture = (c__m_picture)base.CreateInstance(this, "c__m_picture");
            this.m_compute = (c__m_compute)base.CreateInstance(this, "c__m_compute");
            this.m_edit = (c__m_edit)base.CreateInstance(this, "c__m_edit");
            this.m_hsort = (c__m_hsort)base.CreateInstance(this, "c__m_hsort");
            this.m_vsort = (c__m_vsort)base.CreateInstance(this, "c__m_vsort");
            this.m_sheight = (c__m_sheight)base.CreateInstance(this, "c__m_sheight");
            this.m_width = (c__m_width)base.CreateInstance(this, "c__m_width");
            this.m_sort = (c__m_sort)base.CreateInstance(this, "c__m_sort");
            this.m_left = (c__m_left)base.CreateInstance(this, "c__m_left");
            this.m_top = (c__m_top)base.CreateInstance(this, "c__m_top");
            this.m_删除对象 = (c__m_删除对象)base.CreateInstance(this, "c__m_删除对象");
            this.m_查看所有对象 = (c__m_查看所有对象)base.CreateInstance(this, "c__m_查看所有对象");
            this.m_colset = (c__m_colset)base.CreateInstance(this, "c__m_colset");
            this.m_restore = (c__m_restore)base.CreateInstance(this, "c__m_restore");
            // Positions assigned here set the order of entries in the menu. Toolbar order is set
            // separately by each item's ToolbarItemOrder, which is why hsort's order is 13 while
            // its Item position is 9.
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_select;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_line;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_rectangle;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_circle;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_lable;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_picture;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_compute;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_edit;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_hsort;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_vsort;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_sheight;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_width;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_sort;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_left;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_top;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_删除对象;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_查看所有对象;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_colset;
            this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_restore;
        }

        /// <summary>
        /// Runs the base handler first, then makes one DestroyObject call per item created above.
        /// The two lists must stay in step when items are added or removed.
        /// </summary>
        [PBEvent("destroy")]
        public override void destroy()
        {
            base.destroy();
            PBSession.CurrentSession.DestroyObject(this.m_select);
            PBSession.CurrentSession.DestroyObject(this.m_line);
            PBSession.CurrentSession.DestroyObject(this.m_rectangle);
            PBSession.CurrentSession.DestroyObject(this.m_circle);
            PBSession.CurrentSession.DestroyObject(this.m_lable);
            PBSession.CurrentSession.DestroyObject(this.m_picture);
            PBSession.CurrentSession.DestroyObject(this.m_compute);
            PBSession.CurrentSession.DestroyObject(this.m_edit);
            PBSession.CurrentSession.DestroyObject(this.m_hsort);
            PBSession.CurrentSession.DestroyObject(this.m_vsort);
            PBSession.CurrentSession.DestroyObject(this.m_sheight);
            PBSession.CurrentSession.DestroyObject(this.m_width);
            PBSession.CurrentSession.DestroyObject(this.m_sort);
            PBSession.CurrentSession.DestroyObject(this.m_left);
            PBSession.CurrentSession.DestroyObject(this.m_top);
            PBSession.CurrentSession.DestroyObject(this.m_删除对象);
            PBSession.CurrentSession.DestroyObject(this.m_查看所有对象);
            PBSession.CurrentSession.DestroyObject(this.m_colset);
            PBSession.CurrentSession.DestroyObject(this.m_restore);
        }

        public c__m_tool()
        {
            _init();
        }
    }

    /// <summary>
    /// Clears Checked on every entry of m_tool.Item, indexed from 1 to UpperBound. Each entry is
    /// cast with as to PBMenu, which succeeds for all nineteen items built in the tool create. The
    /// eight tool-picking items call it just before checking themselves. It also clears the
    /// alignment and command items, although nothing here checks them.
    /// </summary>
    [PBFunction("of_set_menuoff", new string[0])]
    public virtual void of_set_menuoff()
    {
        PBLong count = 0;
        PBLong index = 0;
        // m_tool must already be filled by the bar's create. Before that, the field is null and
        // this read cannot succeed.
        count = PBSystemFunctions.UpperBound(this.m_tool.Item);
        // With all 19 items present, the loop visits indexes 1 to 19. An empty Item array has
        // UpperBound 0, so the loop body never runs.
        for (index = 1; index <= count; index += 1)
        {
            (this.m_tool.Item[this.m_tool.Item.Extend(index)] as PBMenu).Checked = false;
        }
    }

    /// <summary>
    /// InitMenu is called with menuBar here, while the submenus and items use menuItem. The
    /// application's m_design field is set to this bar before base.create and before the submenus
    /// are built, so until this event ends, m_design refers to a bar whose m_file and m_tool are
    /// still null.
    /// </summary>
    [PBEvent("create")]
    public override void create()
    {
        base.InitMenu(MenuType.menuBar);
        c__eprint.GetCurrentApplication().m_design = this;
        base.create();
        base.Text = "m_design";
        base.MenuTextColor = 0x8000007;
        base.MenuBackColor = 0x8000004;
        base.MenuHighlightColor = 0x800000D;
        base.TextSize = 8;
        base.Weight = 400;
        base.FaceName = "Tahoma";
        base.TitleBackColor = 0x8000002;
        base.BitmapBackColor = 0xC0C0C0;
        base.MenuBitmaps = true;
        base.TitleGradient = true;
        this.ToolbarTextColor = 0x8000012;
        this.ToolbarBackColor = 0x4000000;
        this.ToolbarHighlightColor = 0x800000D;
        this.ToolbarGradient = true;
        base.BitmapGradient = true;
        // File is created and appended before tool, so it sits at Item position 1 and tool at
        // position 2.
        this.m_file = (c__m_file)base.CreateInstance(this, "c__m_file");
        this.m_tool = (c__m_tool)base.CreateInstance(this, "c__m_tool");
        this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_file;
        this.Item[this.Item.Extend(PBSystemFunctions.UpperBound(this.Item) + 1)] = this.m_tool;
    }

    /// <summary>
    /// Runs the base handler, then releases the two submenu objects built in create, matching the
    /// two CreateInstance calls there.
    /// </summary>
    [PBEvent("destroy")]
    public override void destroy()
    {
        base.destroy();
        PBSession.CurrentSession.DestroyObject(this.m_file);
        PBSession.CurrentSession.DestroyObject(this.m_tool);
    }

    /// <summary>
    /// Only calls _init; the bar's text, colors and submenus are set in create.
    /// </summary>
    public c__m_design()
    {
        _init();
    }
}
