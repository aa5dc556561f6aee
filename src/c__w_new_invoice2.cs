/*
 * Builds a print template from a column list edited in dw_1, an optional background image and a
 * size. The open event copies the name, size, parent window and group id from a c__st_parms in
 * Message.PowerObjectParm. It keeps the window in iw_main and the group in is_group_id, then seeds
 * two fixed rows and a blank one. On OK, cb_ok checks the rows, takes the next data_id for the
 * group from Tinvoice, recreates table T<id>, generates m_<id> and d_<id> into report.pbl and
 * inserts the Tinvoice row. It then restyles d_<id> in hidden dw_2, saves it through
 * of_save_report, calls ue_new_piaoju on iw_main and closes.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.DB;
using Sybase.PowerBuilder.Win;
/// <summary>
/// PBWindow c__w_new_invoice2
/// </summary>
[Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "Width", 2949, typeof(Sybase.PowerBuilder.PBInt), "Height", 1856, typeof(Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "Title", "票据模板设计", typeof(Sybase.PowerBuilder.PBString), "ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean), "MinBox", true, typeof(Sybase.PowerBuilder.PBBoolean), "MaxBox", true, typeof(Sybase.PowerBuilder.PBBoolean), "Resizable", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Icon", "AppIcon!", typeof(Sybase.PowerBuilder.PBString), "Center", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
[Sybase.PowerBuilder.PBGroup("w_new_invoice2", Sybase.PowerBuilder.PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
public partial class c__w_new_invoice2 : Sybase.PowerBuilder.Win.PBWindow
{
    public c__st_6 st_6;
    
    public c__cb_large cb_large;
    
    // Hidden picture with OriginalSize on. After cb_select sets its PictureName, its Width and
    // Height follow the image rather than the 165 by 144 given in _init, and cb_select scales
    // those values into the size boxes.
    public c__p_2 p_2;
    
    public c__cb_select cb_select;
    
    public c__st_5 st_5;
    
    // Holds the template height. cb_ok requires it to be numeric, then uses it unquoted in the
    // Tinvoice insert, as the bitmap height and as DataWindow.Detail.Height.
    public c__sle_height sle_height;
    
    public c__st_4 st_4;
    
    public c__st_3 st_3;
    
    // Holds the template width. cb_ok requires it to be numeric, then uses it unquoted in the
    // Tinvoice insert and as the bitmap width.
    public c__sle_width sle_width;
    
    public c__st_2 st_2;
    
    // Hidden report control. cb_ok points it at the newly generated d_<id> object and edits that
    // object through Modify, and of_save_report exports its syntax afterwards.
    public c__dw_2 dw_2;
    
    public c__cb_cancel cb_cancel;
    
    public c__cb_ok cb_ok;
    
    public c__cb_delete cb_delete;
    
    public c__cb_append cb_append;
    
    public c__cb_insert cb_insert;
    
    // Column grid on d_column. Each row describes one table column through fieldname, fieldtype,
    // fieldlen, fieldslen and fieldkey, and cb_ok reads the rows in order, so grid order becomes
    // column order in T<id>.
    public c__dw_1 dw_1;
    
    // Template name. open fills it from the caller, and cb_ok doubles any single quote before
    // placing it inside a quoted literal in the Tinvoice insert.
    public c__sle_name sle_name;
    
    public c__st_1 st_1;
    
    // Visible preview of the chosen image. Its PictureName is the path that cb_ok draws onto the
    // template and the file that cb_large reads the bytes from; it stays empty until cb_select
    // stores a path.
    public c__p_1 p_1;
    
    // Window that opened this one, taken from lst_parm.w_temp in open. After a successful save,
    // cb_ok calls its ue_new_piaoju by name, so that event is resolved only at run time.
    [Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "iw_main", null, "w_new_invoice2", null, null, Sybase.PowerBuilder.PBModifier.None, "")]
    public Sybase.PowerBuilder.Win.PBWindow iw_main;
    
    // Writes dw_2's current syntax into report.pbl under dw_2's DataObject name. It returns true
    // only when LibraryImport reports 1. Because the syntax is read from the live control, it
    // carries every Modify made since the object was loaded, such as the bitmap, fonts and margins
    // that cb_ok adds. Any error text that LibraryImport writes into ls_err stays local to this
    // method.
    [Sybase.PowerBuilder.PBFunction("of_save_report", new string[] {}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.User)]
    public virtual Sybase.PowerBuilder.PBBoolean of_save_report()
    {
        Sybase.PowerBuilder.PBString ls_lib = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBString ls_name = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBString ls_syntax = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBString ls_err = Sybase.PowerBuilder.PBString.DefaultValue;
        ls_lib = new Sybase.PowerBuilder.PBString("report.pbl");
        // Once cb_ok has assigned it, this is d_<id>, so the export goes under the same name as
        // the object first generated from SQL.
        ls_name = this.dw_2.DataObject;
        // Reads the DataWindow.Syntax property through the dynamic Object reference, the value dot
        // notation exposes as dw_2.Object.DataWindow.Syntax.
        ls_syntax = (PBString)((PBExtObject)((PBExtObject)this.dw_2.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("syntax"), PBBoolean.True];
        // LibraryImport returns 1 on success. cb_ok calls this method twice and looks at the
        // returned flag neither time.
        if (Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(ls_lib, ls_name, new PBLibImportTypeValue(PBLibImportType.ImportDataWindow), ls_syntax, ref ls_err) == new Sybase.PowerBuilder.PBInt(1))
        {
            return new Sybase.PowerBuilder.PBBoolean(true);
        }
        else
        {
            return new Sybase.PowerBuilder.PBBoolean(false);
        }
    }
    
    // Reads a whole file into a blob with repeated stream-mode FileRead calls, because each such
    // call returns at most 32,765 bytes. The number of reads is worked out in advance from
    // FileLength. The first chunk is assigned and later chunks are appended, and the handle is
    // closed before the blob is returned. cb_large passes p_1's PictureName as the path.
    [Sybase.PowerBuilder.PBFunction("of_get_pic", new string[] {"string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.User)]
    public virtual Sybase.PowerBuilder.PBBlob of_get_pic(Sybase.PowerBuilder.PBString is_path)
    {
        Sybase.PowerBuilder.PBInt l_handle = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt l_loop = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBInt l_loops = Sybase.PowerBuilder.PBInt.DefaultValue;
        Sybase.PowerBuilder.PBString l_path = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBBlob l_blob4k = Sybase.PowerBuilder.PBBlob.DefaultValue;
        Sybase.PowerBuilder.PBBlob l_blob = Sybase.PowerBuilder.PBBlob.DefaultValue;
        Sybase.PowerBuilder.PBLong l_count = Sybase.PowerBuilder.PBLong.DefaultValue;
        l_path = is_path;
        // l_loops is at least 1 in every branch below, so the first loop pass always replaces this
        // null.
        l_blob.SetNull();
        l_count = Sybase.PowerBuilder.Win.PBSystemFunctions.FileLength(l_path);
        // Opens the file in stream mode with read access and a read lock. The handle stays open
        // across every read and is released by FileClose after the loop.
        l_handle = Sybase.PowerBuilder.Win.PBSystemFunctions.FileOpen(l_path, new PBFileModeValue(PBFileMode.StreamMode), new PBFileAccessValue(PBFileAccess.Read), new PBFileLockValue(PBFileLock.LockRead));
        // Only files longer than one chunk need several reads. For 100000 bytes the remainder is
        // 1705, so the count is (100000 - 1705) / 32765 + 1 = 4 reads: three full chunks of 32765
        // bytes and one of 1705. A file of exactly 65530 bytes takes the first branch and needs 2.
        if (l_count > new Sybase.PowerBuilder.PBInt(32765))
        {
            if (Sybase.PowerBuilder.PBSystemFunctions.Mod((Sybase.PowerBuilder.PBDouble)l_count, new Sybase.PowerBuilder.PBDouble(32765)) == new Sybase.PowerBuilder.PBDouble(0))
            {
                l_loops = (Sybase.PowerBuilder.PBInt)((Sybase.PowerBuilder.PBDouble)l_count / new Sybase.PowerBuilder.PBDouble(32765));
            }
            else
            {
                // The remainder is taken off before dividing, so the quotient is whole and adding 1
                // rounds it up. The exact multiple of 32765 is handled separately so that it does not
                // get an extra read.
                l_loops = (Sybase.PowerBuilder.PBInt)(((Sybase.PowerBuilder.PBDouble)l_count - Sybase.PowerBuilder.PBSystemFunctions.Mod((Sybase.PowerBuilder.PBDouble)l_count, new Sybase.PowerBuilder.PBDouble(32765))) / new Sybase.PowerBuilder.PBDouble(32765) + new Sybase.PowerBuilder.PBDouble(1));
            }
        }
        else
        {
            // Files of 32765 bytes or fewer, including an empty file, are read in a single call,
            // since the test above uses a strict greater-than.
            l_loops = new Sybase.PowerBuilder.PBInt(1);
        }
        for (l_loop = new Sybase.PowerBuilder.PBInt(1); l_loop <= l_loops; l_loop += new Sybase.PowerBuilder.PBInt(1))
        {
            Sybase.PowerBuilder.Win.PBSystemFunctions.FileRead(l_handle, ref l_blob4k);
            // The first chunk is assigned rather than appended because l_blob is null. In
            // PowerScript an expression with a null operand yields null, so appending to it would
            // lose the data.
            if (l_loop == new Sybase.PowerBuilder.PBInt(1))
            {
                l_blob.AssignFrom(l_blob4k);
            }
            else
            {
                // Each later chunk is appended after the earlier ones, so the blob holds the
                // file's bytes in their original order.
                l_blob.AssignFrom(l_blob + l_blob4k);
            }
        }
        Sybase.PowerBuilder.Win.PBSystemFunctions.FileClose(l_handle);
        return l_blob;
    }
    
    // Creates the twenty controls, then lists them in the inherited Control array with bounds 1 to
    // 20. A control added to the window needs both a CreateInstance line here and a place in that
    // array, with the upper bound raised to match the new count.
    [Sybase.PowerBuilder.PBEvent("create")]
    public override void create()
    {
        this.st_6 = (c__st_6)this.CreateInstance(this, "c__st_6");
        this.cb_large = (c__cb_large)this.CreateInstance(this, "c__cb_large");
        this.p_2 = (c__p_2)this.CreateInstance(this, "c__p_2");
        this.cb_select = (c__cb_select)this.CreateInstance(this, "c__cb_select");
        this.st_5 = (c__st_5)this.CreateInstance(this, "c__st_5");
        this.sle_height = (c__sle_height)this.CreateInstance(this, "c__sle_height");
        this.st_4 = (c__st_4)this.CreateInstance(this, "c__st_4");
        this.st_3 = (c__st_3)this.CreateInstance(this, "c__st_3");
        this.sle_width = (c__sle_width)this.CreateInstance(this, "c__sle_width");
        this.st_2 = (c__st_2)this.CreateInstance(this, "c__st_2");
        this.dw_2 = (c__dw_2)this.CreateInstance(this, "c__dw_2");
        this.cb_cancel = (c__cb_cancel)this.CreateInstance(this, "c__cb_cancel");
        this.cb_ok = (c__cb_ok)this.CreateInstance(this, "c__cb_ok");
        this.cb_delete = (c__cb_delete)this.CreateInstance(this, "c__cb_delete");
        this.cb_append = (c__cb_append)this.CreateInstance(this, "c__cb_append");
        this.cb_insert = (c__cb_insert)this.CreateInstance(this, "c__cb_insert");
        this.dw_1 = (c__dw_1)this.CreateInstance(this, "c__dw_1");
        this.sle_name = (c__sle_name)this.CreateInstance(this, "c__sle_name");
        this.st_1 = (c__st_1)this.CreateInstance(this, "c__st_1");
        this.p_1 = (c__p_1)this.CreateInstance(this, "c__p_1");
        Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(Sybase.PowerBuilder.Win.PBDragObject), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 20}), new Sybase.PowerBuilder.Win.PBDragObject[] {st_6, cb_large, p_2, cb_select, st_5, sle_height, st_4, st_3, sle_width, st_2, dw_2, cb_cancel, cb_ok, cb_delete, cb_append, cb_insert, dw_1, sle_name, st_1, p_1}));
    }
    
    // Releases each control made in create with one DestroyObject per field. This list has to stay
    // in step with the controls that create makes.
    [Sybase.PowerBuilder.PBEvent("destroy")]
    public override void destroy()
    {
        PBSession.CurrentSession.DestroyObject(st_6);
        PBSession.CurrentSession.DestroyObject(cb_large);
        PBSession.CurrentSession.DestroyObject(p_2);
        PBSession.CurrentSession.DestroyObject(cb_select);
        PBSession.CurrentSession.DestroyObject(st_5);
        PBSession.CurrentSession.DestroyObject(sle_height);
        PBSession.CurrentSession.DestroyObject(st_4);
        PBSession.CurrentSession.DestroyObject(st_3);
        PBSession.CurrentSession.DestroyObject(sle_width);
        PBSession.CurrentSession.DestroyObject(st_2);
        PBSession.CurrentSession.DestroyObject(dw_2);
        PBSession.CurrentSession.DestroyObject(cb_cancel);
        PBSession.CurrentSession.DestroyObject(cb_ok);
        PBSession.CurrentSession.DestroyObject(cb_delete);
        PBSession.CurrentSession.DestroyObject(cb_append);
        PBSession.CurrentSession.DestroyObject(cb_insert);
        PBSession.CurrentSession.DestroyObject(dw_1);
        PBSession.CurrentSession.DestroyObject(sle_name);
        PBSession.CurrentSession.DestroyObject(st_1);
        PBSession.CurrentSession.DestroyObject(p_1);
    }
    
    // Runs when the window opens with a c__st_parms in Message.PowerObjectParm. stringarr[1] to
    // [3] supply the name, width and height, w_temp supplies the calling window and stringparm
    // supplies the group id, so the caller must fill all of them before opening. The handler then
    // seeds dw_1 with two fixed columns and one editable blank row.
    [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_open)]
    [Sybase.PowerBuilder.PBEvent("open")]
    public override Sybase.PowerBuilder.PBLong open()
    {
        c__st_parms lst_parm = (c__st_parms)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_parms));
        Sybase.PowerBuilder.PBLong l_row = Sybase.PowerBuilder.PBLong.DefaultValue;
        Sybase.PowerBuilder.PBString ls_name = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBString ls_width = Sybase.PowerBuilder.PBString.DefaultValue;
        Sybase.PowerBuilder.PBString ls_height = Sybase.PowerBuilder.PBString.DefaultValue;
        // PBClone copies the parameter object, so the window keeps its own copy of the structure.
        // The instance created on the first line is replaced here.
        lst_parm = (c__st_parms)Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
        ls_name = (Sybase.PowerBuilder.PBString)lst_parm.stringarr[new Sybase.PowerBuilder.PBInt(1)];
        ls_width = (Sybase.PowerBuilder.PBString)lst_parm.stringarr[new Sybase.PowerBuilder.PBInt(2)];
        ls_height = (Sybase.PowerBuilder.PBString)lst_parm.stringarr[new Sybase.PowerBuilder.PBInt(3)];
        // iw_main and is_group_id are set only here, and cb_ok depends on both, so cb_ok cannot do
        // its work unless open has run first.
        this.iw_main = lst_parm.w_temp;
        this.sle_name.Text = ls_name;
        this.sle_width.Text = ls_width;
        this.sle_height.Text = ls_height;
        this.is_group_id = lst_parm.stringparm;
        // dw_1's ue_insert override adds a row through its ancestor and defaults fieldlen to 100
        // and fieldslen to 0. The assignments below then replace those values.
        this.dw_1.ue_insert();
        l_row = this.dw_1.GetRow();
        // When the ancestor insert leaves no current row, open stops here and dw_1 gets no seeded
        // rows at all.
        if (l_row < new Sybase.PowerBuilder.PBInt(1)) return new Sybase.PowerBuilder.PBLong(0);
        // First fixed column. Its type "整数" becomes integer in cb_ok, and its fieldkey "y" makes
        // it not null and part of the primary key. This row alone satisfies cb_ok's rule that at
        // least one row must be a key.
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBString("序号");
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldtype"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBString("整数");
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldlen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(20);
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldslen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(0);
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldkey"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBString("y");
        // Second fixed column. Its type "文本" with length 1 becomes varchar(1) null, outside the
        // key. The row number is read again here without the positive-row check used for the first
        // row.
        this.dw_1.ue_insert();
        l_row = this.dw_1.GetRow();
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBString("打印标志");
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldtype"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBString("文本");
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldlen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(1);
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldslen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(0);
        this.dw_1.Object[new Sybase.PowerBuilder.PBString("fieldkey"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBString("n");
        // Calling cb_append's clicked directly adds a third, blank row at the end with fieldlen
        // 100 and fieldslen 0, ready for the user to fill.
        this.cb_append.clicked();
        return new Sybase.PowerBuilder.PBLong(0);
    }
    
    // Group id from lst_parm.stringparm. cb_ok binds it into the max(data_id) query, prefixes it
    // to the first id of a group and quotes it into the Tinvoice insert.
    [Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "is_group_id", null, "w_new_invoice2", null, null, Sybase.PowerBuilder.PBModifier.None, "")]
    public Sybase.PowerBuilder.PBString is_group_id = Sybase.PowerBuilder.PBString.DefaultValue;
    
    public c__w_new_invoice2()
    {
        this._init();
    }
    
    // Fixed static text placed just above the button row. Nothing in the window's code reads or
    // changes it after _init.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 1701, typeof(Sybase.PowerBuilder.PBInt), "Y", 1508, typeof(Sybase.PowerBuilder.PBInt), "Width", 1193, typeof(Sybase.PowerBuilder.PBInt), "Height", 48, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "宋体", typeof(Sybase.PowerBuilder.PBString), "TextColor", 16711680, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "票据图片扫描时分辨率设置为96dpi，比率为100%", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_6 : Sybase.PowerBuilder.Win.PBStaticText
    {
        // _init applies the design-time values listed in the class attribute and then calls
        // OnInitialUpdate. Every control class below follows the same pattern.
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(1701);
            this.Y = new Sybase.PowerBuilder.PBInt(1508);
            this.Width = new Sybase.PowerBuilder.PBInt(1193);
            this.Height = new Sybase.PowerBuilder.PBInt(48);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.GB2312CharSet);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FaceName = new Sybase.PowerBuilder.PBString("宋体");
            this.TextColor = new Sybase.PowerBuilder.PBLong(16711680);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("票据图片扫描时分辨率设置为96dpi，比率为100%");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_6()
        {
            this._init();
        }
    }
    
    // Shows the selected image in w_showpic. It loads the file named by p_1's PictureName into a
    // blob and passes that blob in a c__st_pic. p_1's double-click runs this handler as well.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 2135, typeof(Sybase.PowerBuilder.PBInt), "Y", 1592, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 80, typeof(Sybase.PowerBuilder.PBInt), "Text", "大图", typeof(Sybase.PowerBuilder.PBString) })]
    public class c__cb_large : c__uo_superbutton
    {
        [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_bnclicked)]
        [Sybase.PowerBuilder.PBEvent("clicked")]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            Sybase.PowerBuilder.PBString ls_picture = Sybase.PowerBuilder.PBString.DefaultValue;
            c__st_pic lst_pic = (c__st_pic)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_pic));
            Sybase.PowerBuilder.PBBlob lb_pic = Sybase.PowerBuilder.PBBlob.DefaultValue;
            // Runs the c__uo_superbutton handler first. Every button handler in this window does
            // the same before its own work.
            base.clicked();
            // This stays empty until cb_select has stored a path; in that case of_get_pic is
            // handed an empty path.
            ls_picture = ((c__w_new_invoice2)this.Parent).p_1.PictureName;
            lb_pic.SetNull();
            lb_pic.AssignFrom(((c__w_new_invoice2)this.Parent).of_get_pic(ls_picture));
            // The blob travels in the image member of c__st_pic, which OpenWithParm delivers to
            // w_showpic through Message.PowerObjectParm.
            lst_pic.image.AssignFrom(lb_pic);
            // Opens the window through the application-level w_showpic reference, passing the
            // structure as its parameter.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_showpic>(ref c__eprint.GetCurrentApplication().w_showpic, lst_pic);
            return new Sybase.PowerBuilder.PBLong(0);
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(2135);
            this.Y = new Sybase.PowerBuilder.PBInt(1592);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(80);
            this.Text = new Sybase.PowerBuilder.PBString("大图");
            // Hooks the clicked handler to ClickedEvent, as each button's _init in this window
            // does.
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_large()
        {
            this._init();
        }
    }
    
    // Never shown on screen. It exists only to report the image's own size, which cb_select reads
    // right after setting PictureName.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "Visible", false, typeof(Sybase.PowerBuilder.PBBoolean), "X", 1774, typeof(Sybase.PowerBuilder.PBInt), "Y", 460, typeof(Sybase.PowerBuilder.PBInt), "Width", 165, typeof(Sybase.PowerBuilder.PBInt), "Height", 144, typeof(Sybase.PowerBuilder.PBInt), "OriginalSize", true, typeof(Sybase.PowerBuilder.PBBoolean), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__p_2 : Sybase.PowerBuilder.Win.PBPicture
    {
        private void _init()
        {
            this.Visible = new Sybase.PowerBuilder.PBBoolean(false);
            this.X = new Sybase.PowerBuilder.PBInt(1774);
            this.Y = new Sybase.PowerBuilder.PBInt(460);
            this.Width = new Sybase.PowerBuilder.PBInt(165);
            this.Height = new Sybase.PowerBuilder.PBInt(144);
            this.OriginalSize = new Sybase.PowerBuilder.PBBoolean(true);
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__p_2()
        {
            this._init();
        }
    }
    
    // Lets the user pick a .bmp or .jpg file, shows it in p_1, and fills the width and height
    // boxes from the size that p_2 takes for it. Cancelling the dialog leaves everything
    // unchanged.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 2258, typeof(Sybase.PowerBuilder.PBInt), "Y", 36, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 50, typeof(Sybase.PowerBuilder.PBInt), "Text", "选择票据图", typeof(Sybase.PowerBuilder.PBString) })]
    public class c__cb_select : c__uo_superbutton
    {
        [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_bnclicked)]
        [Sybase.PowerBuilder.PBEvent("clicked")]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            Sybase.PowerBuilder.PBString ls_filepath = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_filename = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBLong l_h = Sybase.PowerBuilder.PBLong.DefaultValue;
            Sybase.PowerBuilder.PBLong l_w = Sybase.PowerBuilder.PBLong.DefaultValue;
            Sybase.PowerBuilder.PBLong l_got = Sybase.PowerBuilder.PBLong.DefaultValue;
            base.clicked();
            // GetFileOpenName returns 1 when a file is chosen, 0 on cancel and -1 on error.
            // ls_filepath receives the full path and ls_filename only the name, and the filter
            // string pairs each description with its pattern.
            l_got = Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileOpenName(new Sybase.PowerBuilder.PBString("选择图形文件"), ref ls_filepath, ref ls_filename, new Sybase.PowerBuilder.PBString("bmp"), new Sybase.PowerBuilder.PBString("位图文件 (*.bmp),*.bmp,jpeg文件 (*.jpg *.jpeg),*.jpg"));
            if (l_got == new Sybase.PowerBuilder.PBInt(1))
            {
                ((c__w_new_invoice2)this.Parent).p_1.PictureName = ls_filepath;
                ((c__w_new_invoice2)this.Parent).p_2.PictureName = ls_filepath;
                // Height is scaled by 6614/1000 and width by 5794/1000 before being shown. If the
                // image makes p_2 200 units high and 300 wide, the boxes get 200 × 6.614 = 1322.8
                // and 300 × 5.794 = 1738.2, converted to whole numbers. The boxes are labelled
                // "0.01毫米", the unit later given to d_<id> by units=3.
                l_h = (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBDouble)((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).p_2).Height * new Sybase.PowerBuilder.PBDouble(6614) / new Sybase.PowerBuilder.PBDouble(1000));
                l_w = (Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBDouble)((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).p_2).Width * new Sybase.PowerBuilder.PBDouble(5794) / new Sybase.PowerBuilder.PBDouble(1000));
                ((c__w_new_invoice2)this.Parent).sle_height.Text = Sybase.PowerBuilder.PBSystemFunctions.String(l_h);
                ((c__w_new_invoice2)this.Parent).sle_width.Text = Sybase.PowerBuilder.PBSystemFunctions.String(l_w);
            }
            return new Sybase.PowerBuilder.PBLong(0);
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(2258);
            this.Y = new Sybase.PowerBuilder.PBInt(36);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(50);
            this.Text = new Sybase.PowerBuilder.PBString("选择票据图");
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_select()
        {
            this._init();
        }
    }
    
    // Unit label to the right of sle_height.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 2002, typeof(Sybase.PowerBuilder.PBInt), "Y", 56, typeof(Sybase.PowerBuilder.PBInt), "Width", 251, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "0.01毫米", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_5 : Sybase.PowerBuilder.Win.PBStaticText
    {
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(2002);
            this.Y = new Sybase.PowerBuilder.PBInt(56);
            this.Width = new Sybase.PowerBuilder.PBInt(251);
            this.Height = new Sybase.PowerBuilder.PBInt(56);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("0.01毫米");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_5()
        {
            this._init();
        }
    }
    
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 1733, typeof(Sybase.PowerBuilder.PBInt), "Y", 36, typeof(Sybase.PowerBuilder.PBInt), "Width", 256, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong) })]
    public class c__sle_height : Sybase.PowerBuilder.Win.PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(1733);
            this.Y = new Sybase.PowerBuilder.PBInt(36);
            this.Width = new Sybase.PowerBuilder.PBInt(256);
            this.Height = new Sybase.PowerBuilder.PBInt(104);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(30);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
            this.OnInitialUpdate();
        }
        
        public c__sle_height()
        {
            this._init();
        }
    }
    
    // Caption to the left of sle_height.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 1545, typeof(Sybase.PowerBuilder.PBInt), "Y", 56, typeof(Sybase.PowerBuilder.PBInt), "Width", 178, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "高度：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_4 : Sybase.PowerBuilder.Win.PBStaticText
    {
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(1545);
            this.Y = new Sybase.PowerBuilder.PBInt(56);
            this.Width = new Sybase.PowerBuilder.PBInt(178);
            this.Height = new Sybase.PowerBuilder.PBInt(60);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("高度：");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_4()
        {
            this._init();
        }
    }
    
    // Unit label to the right of sle_width.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 1294, typeof(Sybase.PowerBuilder.PBInt), "Y", 56, typeof(Sybase.PowerBuilder.PBInt), "Width", 251, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "0.01毫米", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_3 : Sybase.PowerBuilder.Win.PBStaticText
    {
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(1294);
            this.Y = new Sybase.PowerBuilder.PBInt(56);
            this.Width = new Sybase.PowerBuilder.PBInt(251);
            this.Height = new Sybase.PowerBuilder.PBInt(60);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("0.01毫米");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_3()
        {
            this._init();
        }
    }
    
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 1024, typeof(Sybase.PowerBuilder.PBInt), "Y", 36, typeof(Sybase.PowerBuilder.PBInt), "Width", 256, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong) })]
    public class c__sle_width : Sybase.PowerBuilder.Win.PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(1024);
            this.Y = new Sybase.PowerBuilder.PBInt(36);
            this.Width = new Sybase.PowerBuilder.PBInt(256);
            this.Height = new Sybase.PowerBuilder.PBInt(104);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(30);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
            this.OnInitialUpdate();
        }
        
        public c__sle_width()
        {
            this._init();
        }
    }
    
    // Caption to the left of sle_width.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 850, typeof(Sybase.PowerBuilder.PBInt), "Y", 56, typeof(Sybase.PowerBuilder.PBInt), "Width", 169, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "宽度：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_2 : Sybase.PowerBuilder.Win.PBStaticText
    {
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(850);
            this.Y = new Sybase.PowerBuilder.PBInt(56);
            this.Width = new Sybase.PowerBuilder.PBInt(169);
            this.Height = new Sybase.PowerBuilder.PBInt(60);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("宽度：");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_2()
        {
            this._init();
        }
    }
    
    // Hidden c__d_dw_report instance with no DataObject set here. cb_ok assigns d_<id>, calls
    // constructor and then reads ist_field from it.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "Visible", false, typeof(Sybase.PowerBuilder.PBBoolean), "X", 603, typeof(Sybase.PowerBuilder.PBInt), "Y", 676, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 60, typeof(Sybase.PowerBuilder.PBInt) })]
    public class c__dw_2 : c__d_dw_report
    {
        private void _init()
        {
            this.Visible = new Sybase.PowerBuilder.PBBoolean(false);
            this.X = new Sybase.PowerBuilder.PBInt(603);
            this.Y = new Sybase.PowerBuilder.PBInt(676);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(60);
            this.OnInitialUpdate();
        }
        
        public c__dw_2()
        {
            this._init();
        }
    }
    
    // Closes the window without touching the database or report.pbl. Cancel is true, so pressing
    // Esc in the window triggers this button as well.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 1435, typeof(Sybase.PowerBuilder.PBInt), "Y", 1592, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 70, typeof(Sybase.PowerBuilder.PBInt), "Text", "取消", typeof(Sybase.PowerBuilder.PBString), "Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__cb_cancel : c__uo_superbutton
    {
        [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_bnclicked)]
        [Sybase.PowerBuilder.PBEvent("clicked")]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            base.clicked();
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_new_invoice2)this.Parent);
            return new Sybase.PowerBuilder.PBLong(0);
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(1435);
            this.Y = new Sybase.PowerBuilder.PBInt(1592);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(70);
            this.Text = new Sybase.PowerBuilder.PBString("取消");
            this.Cancel = new Sybase.PowerBuilder.PBBoolean(true);
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_cancel()
        {
            this._init();
        }
    }
    
    // OK button. Its clicked handler performs the whole save, and IsPlainIdentifier backs its
    // column-name check.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 1083, typeof(Sybase.PowerBuilder.PBInt), "Y", 1592, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 60, typeof(Sybase.PowerBuilder.PBInt) })]
    public class c__cb_ok : c__uo_superbutton
    {
        // Runs in stages: validate every dw_1 row; read max(data_id) for the group; drop and
        // create T<id> and add its primary key; generate m_<id> and d_<id> into report.pbl; insert
        // the Tinvoice row; restyle and export d_<id>. Each stage shows a message and returns 0 on
        // failure. Work from earlier stages stays in the database and library when a later stage
        // stops.
        [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_bnclicked)]
        [Sybase.PowerBuilder.PBEvent("clicked")]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            Sybase.PowerBuilder.PBLong i = Sybase.PowerBuilder.PBLong.DefaultValue;
            Sybase.PowerBuilder.PBLong n = Sybase.PowerBuilder.PBLong.DefaultValue;
            Sybase.PowerBuilder.PBLong l = Sybase.PowerBuilder.PBLong.DefaultValue;
            Sybase.PowerBuilder.PBLong j = Sybase.PowerBuilder.PBLong.DefaultValue;
            Sybase.PowerBuilder.PBLong k = Sybase.PowerBuilder.PBLong.DefaultValue;
            Sybase.PowerBuilder.PBString ls_picture = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_fieldname = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_fieldtype = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_fieldkey = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_key = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_tablename = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_syntax = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_error = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_createsql = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_modify = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_name = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_width = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBString ls_height = Sybase.PowerBuilder.PBString.DefaultValue;
            Sybase.PowerBuilder.PBBoolean lb_key = Sybase.PowerBuilder.PBBoolean.DefaultValue;
            Sybase.PowerBuilder.PBBoolean lb_allow = Sybase.PowerBuilder.PBBoolean.DefaultValue;
            base.clicked();
            // Becomes true when any row has fieldkey 'y', and is checked once every row has passed
            // validation.
            lb_allow = new Sybase.PowerBuilder.PBBoolean(false);
            n = ((c__w_new_invoice2)this.Parent).dw_1.RowCount();
            for (i = new Sybase.PowerBuilder.PBInt(1); i <= n; i += new Sybase.PowerBuilder.PBInt(1))
            {
                // Each value is read from dw_1 by column name and row number; j holds the length
                // and k the decimal places.
                ls_fieldname = (Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                ls_fieldtype = (Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldtype"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                j = (Sybase.PowerBuilder.PBLong)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldlen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                k = (Sybase.PowerBuilder.PBLong)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldslen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                ls_fieldkey = (Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldkey"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                if (ls_fieldkey == new Sybase.PowerBuilder.PBString("y"))
                {
                    lb_allow = new Sybase.PowerBuilder.PBBoolean(true);
                }
                // The first character is tested before the empty check. For "1amount", Mid gives
                // "1", IsNumber is true and the row is rejected. A null or empty name gives no
                // number here and falls through to the next check.
                ls_key = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_fieldname, new Sybase.PowerBuilder.PBInt(1), new Sybase.PowerBuilder.PBInt(1));
                if (Sybase.PowerBuilder.PBSystemFunctions.IsNumber(ls_key))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("字段名称不能以数字开头！"));
                    ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                    ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldname"));
                    ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                // Rejects both null and empty names, which also ensures ls_fieldname.Value holds a
                // real string for the character test that follows.
                if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_fieldname) | ls_fieldname == new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("请输入字段名称！"));
                    ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                    ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldname"));
                    ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                // Rejects any character other than a letter, digit, '_', '@', '#' or '$', because
                // the name is written straight into the CREATE TABLE text. "amount 1" fails on its
                // space. "金额" passes, because char.IsLetterOrDigit accepts CJK letters.
                if (!IsPlainIdentifier(ls_fieldname.Value))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("字段名称含有非法字符！"));
                    ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                    ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldname"));
                    ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                // A missing type is rejected, and focus moves to the fieldtype column of the
                // offending row.
                if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_fieldtype) | ls_fieldtype == new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("请选择字段类型！"));
                    ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                    ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldtype"));
                    ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                // Only "文本" and "数值" get length checks here. "整数" and "日期" need none. Any other
                // value passes this switch and is turned away later by the default branch of the
                // build loop.
                switch (ls_fieldtype.Value)
                {
                    case "文本":
                        // A text column needs a length of at least 1, which becomes varchar(j). No
                        // upper limit is checked.
                        if (j < new Sybase.PowerBuilder.PBInt(1))
                        {
                            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("长度不能小于1！"));
                            ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                            ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldlen"));
                            ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                            return new Sybase.PowerBuilder.PBLong(0);
                        }
                        break;
                    case "数值":
                        // Numeric precision must lie between 1 and 20, scale must be 0 or more,
                        // and precision must exceed scale. fieldlen 10 with fieldslen 2 passes and
                        // becomes numeric(10,2), while 5 with 5 is stopped by the j <= k test.
                        if (j < new Sybase.PowerBuilder.PBInt(1) | j > new Sybase.PowerBuilder.PBInt(20))
                        {
                            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("请输入1～20 之间的整数 ！"));
                            ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                            ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldlen"));
                            ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                            return new Sybase.PowerBuilder.PBLong(0);
                        }
                        if (k < new Sybase.PowerBuilder.PBInt(0))
                        {
                            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("长度不能小于0！"));
                            ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                            ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldslen"));
                            ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                            return new Sybase.PowerBuilder.PBLong(0);
                        }
                        if (j <= k)
                        {
                            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("长度必须大于小数点位数！"));
                            ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                            ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldlen"));
                            ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                            return new Sybase.PowerBuilder.PBLong(0);
                        }
                        break;
                }
                // Compares this name with every earlier row, so a repeat is reported at its later
                // row. If rows 2 and 5 share a name, the message cites 2 and 5 and focus moves to
                // row 5. Row 1 has no earlier rows and skips the loop.
                for (l = new Sybase.PowerBuilder.PBInt(1); l <= i - new Sybase.PowerBuilder.PBInt(1); l += new Sybase.PowerBuilder.PBInt(1))
                {
                    if (ls_fieldname == (Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l}), Sybase.PowerBuilder.PBBoolean.True])
                    {
                        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("第") + Sybase.PowerBuilder.PBSystemFunctions.String(l) + new Sybase.PowerBuilder.PBString("的字段名和第") + Sybase.PowerBuilder.PBSystemFunctions.String(i) + new Sybase.PowerBuilder.PBString("相同！"));
                        ((c__w_new_invoice2)this.Parent).dw_1.SetRow(i);
                        ((c__w_new_invoice2)this.Parent).dw_1.SetColumn(new Sybase.PowerBuilder.PBString("fieldname"));
                        ((Sybase.PowerBuilder.Win.PBDragObject)((c__w_new_invoice2)this.Parent).dw_1).SetFocus();
                        return new Sybase.PowerBuilder.PBLong(0);
                    }
                }
            }
            // At least one key column is required, because the collected key names become the
            // primary key in the alter statement.
            if (!lb_allow)
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("最少设一个关键字！"));
                return new Sybase.PowerBuilder.PBLong(0);
            }
            // Single output slot for the select. It starts with ls_tablename's default value, and
            // its content is copied back into ls_tablename after the query.
            Sybase.PowerBuilder.IPBValue[] lpb_into = new Sybase.PowerBuilder.IPBValue[] {(Sybase.PowerBuilder.IPBValue)ls_tablename};
            // The group id is supplied as a bound value between the two SQL fragments rather than
            // pasted into the text. The next line adds one output variable to receive the max
            // result.
            Sybase.PowerBuilder.DB.DBStatement ldb_select = new Sybase.PowerBuilder.DB.DBStatement(new string[] {"select max (data_id) from Tinvoice where group_id = ", " "}, new Sybase.PowerBuilder.IPBValue[] {(Sybase.PowerBuilder.IPBValue)((c__w_new_invoice2)this.Parent).is_group_id});
            ldb_select = new Sybase.PowerBuilder.DB.DBStatement(ldb_select, new Sybase.PowerBuilder.DB.DBOutputVarInfo[] {new Sybase.PowerBuilder.DB.DBOutputVarInfo(false)});
            // Runs the select on the application's sqlca and fills lpb_into[0] with the highest
            // data_id in the group.
            Sybase.PowerBuilder.DB.PBSQL.Select(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, ldb_select, new Sybase.PowerBuilder.IPBValue[] {(Sybase.PowerBuilder.IPBValue)((c__w_new_invoice2)this.Parent).is_group_id}, lpb_into, new Sybase.PowerBuilder.PBDataType[] {PBDataType.Any}, c__eprint.GetCurrentApplication().sqlca);
            // Only a negative SQLCode counts as failure here. A group with no rows still gets one
            // row back from max(), holding null, and the test after it handles that case.
            if (c__eprint.GetCurrentApplication().sqlca.SQLCode < new Sybase.PowerBuilder.PBInt(0))
            {
                c__gf_write_sqlerrlog.gf_write_sqlerrlog();
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("执行脚本文件出错！"));
                return new Sybase.PowerBuilder.PBLong(0);
            }
            ls_tablename = (Sybase.PowerBuilder.PBString)lpb_into[0];
            if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_tablename) | ls_tablename == new Sybase.PowerBuilder.PBString(""))
            {
                // The first template of a group gets the group id followed by "001": group "12"
                // gives id "12001" and table T12001.
                ls_tablename = ((c__w_new_invoice2)this.Parent).is_group_id + new Sybase.PowerBuilder.PBString("001");
            }
            else
            {
                // Otherwise the new id is the last data_id plus one, padded to the last id's length.
                // For example, "10003" becomes "10004".
                ls_tablename = c__gf_add_zero.gf_add_zero(Sybase.PowerBuilder.PBSystemFunctions.Long(ls_tablename) + new Sybase.PowerBuilder.PBInt(1), Sybase.PowerBuilder.PBSystemFunctions.Len(Sybase.PowerBuilder.PBSystemFunctions.Trim(ls_tablename)) - new Sybase.PowerBuilder.PBInt(1));
            }
            // Drops any existing user table named T<id> before creating it, through a conditional
            // on sysobjects. For id 12001 the text is: if (select count(*) from dbo.sysobjects
            // where type='u' and name='T12001')>0 drop table T12001.
            ls_createsql = new Sybase.PowerBuilder.PBString("if (select count(*) from dbo.sysobjects where type='u' and name='T") + ls_tablename + new Sybase.PowerBuilder.PBString("')>0 ");
            ls_createsql += new Sybase.PowerBuilder.PBString("drop table T") + ls_tablename;
            // AutoCommit is turned on only around each dynamic statement and off again right after
            // it, so each statement commits on its own. The same three-line pattern wraps every
            // ExecuteDynamically1 call below.
            c__eprint.GetCurrentApplication().sqlca.AutoCommit = new Sybase.PowerBuilder.PBBoolean(true);
            Sybase.PowerBuilder.DB.PBSQL.ExecuteDynamically1(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, ls_createsql.Value, c__eprint.GetCurrentApplication().sqlca);
            c__eprint.GetCurrentApplication().sqlca.AutoCommit = new Sybase.PowerBuilder.PBBoolean(false);
            // For dynamic statements any nonzero SQLCode is treated as failure. gf_write_sqlerrlog
            // is called, a rollback is issued and a message is shown before returning.
            if (c__eprint.GetCurrentApplication().sqlca.SQLCode != new Sybase.PowerBuilder.PBInt(0))
            {
                c__gf_write_sqlerrlog.gf_write_sqlerrlog();
                Sybase.PowerBuilder.DB.PBSQL.Rollback(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, c__eprint.GetCurrentApplication().sqlca);
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("执行脚本文件出错！"));
                return new Sybase.PowerBuilder.PBLong(0);
            }
            // lb_key records that no key column has been listed yet, so the first key name starts
            // ls_modify without a leading comma.
            lb_key = new Sybase.PowerBuilder.PBBoolean(true);
            ls_createsql = new Sybase.PowerBuilder.PBString("create table T") + ls_tablename + new Sybase.PowerBuilder.PBString(" ");
            ls_createsql += new Sybase.PowerBuilder.PBString("( ");
            // Second pass over dw_1 in the same row order. Values are read again because the first
            // loop kept only the last row's values.
            for (i = new Sybase.PowerBuilder.PBInt(1); i <= n; i += new Sybase.PowerBuilder.PBInt(1))
            {
                ls_fieldname = (Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                ls_fieldtype = (Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldtype"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                j = (Sybase.PowerBuilder.PBLong)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldlen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                k = (Sybase.PowerBuilder.PBLong)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldslen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                ls_fieldkey = (Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldkey"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{i}), Sybase.PowerBuilder.PBBoolean.True];
                // Appends the validated name, then its SQL type, nullability and a separator. With
                // the two seeded rows plus a "数值" row named amount with 10,2, the finished text
                // is: create table T12001 ( 序号 integer not null , 打印标志 varchar(1) null , amount
                // numeric(10,2) null ).
                ls_createsql = ls_createsql + ls_fieldname + new Sybase.PowerBuilder.PBString(" ");
                // Type mapping: "整数" to integer, "文本" to varchar(fieldlen), "日期" to datetime, and
                // "数值" to numeric(fieldlen,fieldslen).
                switch (ls_fieldtype.Value)
                {
                    case "整数":
                        ls_createsql += new Sybase.PowerBuilder.PBString("integer ");
                        break;
                    case "文本":
                        ls_createsql = ls_createsql + new Sybase.PowerBuilder.PBString("varchar(") + Sybase.PowerBuilder.PBSystemFunctions.String(j) + new Sybase.PowerBuilder.PBString(") ");
                        break;
                    case "日期":
                        ls_createsql += new Sybase.PowerBuilder.PBString("datetime ");
                        break;
                    case "数值":
                        ls_createsql = ls_createsql + new Sybase.PowerBuilder.PBString("numeric(") + Sybase.PowerBuilder.PBSystemFunctions.String(j) + new Sybase.PowerBuilder.PBString(",") + Sybase.PowerBuilder.PBSystemFunctions.String(k) + new Sybase.PowerBuilder.PBString(") ");
                        break;
                    // Reached for a type outside the four listed. By then any older T<id> has
                    // already been dropped, and no new table is created.
                    default:
                        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("类型不对！"));
                        return new Sybase.PowerBuilder.PBLong(0);
                }
                // Key columns are declared not null; all other columns allow null.
                if (ls_fieldkey == new Sybase.PowerBuilder.PBString("y"))
                {
                    ls_createsql += new Sybase.PowerBuilder.PBString("not null ");
                }
                else
                {
                    ls_createsql += new Sybase.PowerBuilder.PBString("null ");
                }
                // A comma follows every column except the last, which closes the list with a
                // parenthesis instead.
                if (i != n)
                {
                    ls_createsql += new Sybase.PowerBuilder.PBString(", ");
                }
                else
                {
                    ls_createsql += new Sybase.PowerBuilder.PBString(")");
                }
                // Collects key names in row order, separated by commas. Keys named "序号" and "code"
                // on rows 1 and 4 give "序号,code".
                if (ls_fieldkey == new Sybase.PowerBuilder.PBString("y"))
                {
                    if (lb_key)
                    {
                        ls_modify = ls_fieldname;
                        lb_key = new Sybase.PowerBuilder.PBBoolean(false);
                    }
                    else
                    {
                        ls_modify = ls_modify + new Sybase.PowerBuilder.PBString(",") + ls_fieldname;
                    }
                }
            }
            c__eprint.GetCurrentApplication().sqlca.AutoCommit = new Sybase.PowerBuilder.PBBoolean(true);
            // Creates the table; ls_createsql now holds the complete CREATE text built in the
            // loop.
            Sybase.PowerBuilder.DB.PBSQL.ExecuteDynamically1(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, ls_createsql.Value, c__eprint.GetCurrentApplication().sqlca);
            c__eprint.GetCurrentApplication().sqlca.AutoCommit = new Sybase.PowerBuilder.PBBoolean(false);
            if (c__eprint.GetCurrentApplication().sqlca.SQLCode != new Sybase.PowerBuilder.PBInt(0))
            {
                c__gf_write_sqlerrlog.gf_write_sqlerrlog();
                Sybase.PowerBuilder.DB.PBSQL.Rollback(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, c__eprint.GetCurrentApplication().sqlca);
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("执行脚本文件出错！"));
                return new Sybase.PowerBuilder.PBLong(0);
            }
            // Adds the primary key over the collected names, for example: alter table T12001 add
            // constraint pk_T12001 primary key(序号).
            ls_createsql = new Sybase.PowerBuilder.PBString("alter table T") + ls_tablename + new Sybase.PowerBuilder.PBString(" add constraint pk_T") + ls_tablename + new Sybase.PowerBuilder.PBString(" primary key(") + ls_modify + new Sybase.PowerBuilder.PBString(")");
            c__eprint.GetCurrentApplication().sqlca.AutoCommit = new Sybase.PowerBuilder.PBBoolean(true);
            Sybase.PowerBuilder.DB.PBSQL.ExecuteDynamically1(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, ls_createsql.Value, c__eprint.GetCurrentApplication().sqlca);
            c__eprint.GetCurrentApplication().sqlca.AutoCommit = new Sybase.PowerBuilder.PBBoolean(false);
            if (c__eprint.GetCurrentApplication().sqlca.SQLCode != new Sybase.PowerBuilder.PBInt(0))
            {
                c__gf_write_sqlerrlog.gf_write_sqlerrlog();
                Sybase.PowerBuilder.DB.PBSQL.Rollback(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, c__eprint.GetCurrentApplication().sqlca);
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("执行脚本文件出错！"));
                return new Sybase.PowerBuilder.PBLong(0);
            }
            // The same select feeds both SyntaxFromSQL calls below, so both generated objects list
            // every column of T<id>.
            ls_createsql = new Sybase.PowerBuilder.PBString("select * from T") + ls_tablename;
            ls_modify = new Sybase.PowerBuilder.PBString("style(type=grid)");
            // SyntaxFromSQL reports failure through ls_error, and any non-empty text stops the
            // save.
            ls_syntax = c__eprint.GetCurrentApplication().sqlca.SyntaxFromSQL(ls_createsql, ls_modify, ref ls_error);
            if (ls_error != new Sybase.PowerBuilder.PBString(""))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("创建datawindow失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            // Stores the grid-style syntax in report.pbl as m_<id>. LibraryImport returns 1 on
            // success.
            if (Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(new Sybase.PowerBuilder.PBString("report.pbl"), new Sybase.PowerBuilder.PBString("m_") + ls_tablename, new Sybase.PowerBuilder.PBLibImportTypeValue(PBLibImportType.ImportDataWindow), ls_syntax, ref ls_error) != new Sybase.PowerBuilder.PBInt(1))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("创建datawindow失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            // Form style with units=3, thousandths of a centimetre. That is the same 0.01 mm unit
            // the size boxes are labelled in.
            ls_modify = new Sybase.PowerBuilder.PBString("style(type=form) datawindow(units=3)");
            ls_syntax = c__eprint.GetCurrentApplication().sqlca.SyntaxFromSQL(ls_createsql, ls_modify, ref ls_error);
            if (ls_error != new Sybase.PowerBuilder.PBString(""))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("创建datawindow失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            // Stores the form-style syntax as d_<id>, the name that is written to
            // Tinvoice.dataobject and loaded into dw_2.
            if (Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(new Sybase.PowerBuilder.PBString("report.pbl"), new Sybase.PowerBuilder.PBString("d_") + ls_tablename, new Sybase.PowerBuilder.PBLibImportTypeValue(PBLibImportType.ImportDataWindow), ls_syntax, ref ls_error) != new Sybase.PowerBuilder.PBInt(1))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("创建datawindow失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            ls_name = ((c__w_new_invoice2)this.Parent).sle_name.Text;
            ls_width = ((c__w_new_invoice2)this.Parent).sle_width.Text;
            ls_height = ((c__w_new_invoice2)this.Parent).sle_height.Text;
            // Width and height are checked only at this point, after T<id>, m_<id> and d_<id>
            // already exist. A failure returns with those in place and no Tinvoice row written.
            if (!Sybase.PowerBuilder.PBSystemFunctions.IsNumber(ls_width) | !Sybase.PowerBuilder.PBSystemFunctions.IsNumber(ls_height))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("宽度和高度必须为数字！"));
                return new Sybase.PowerBuilder.PBLong(0);
            }
            if (!Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_name))
            {
                // Doubles each single quote so the name stays inside its quoted literal: it's
                // becomes it''s.
                ls_name = new Sybase.PowerBuilder.PBString(ls_name.Value.Replace("'", "''"));
            }
            // Records the template with data_id and group_id quoted, dataobject as 'd_<id>', the
            // escaped name quoted, width and height unquoted since they passed IsNumber, and
            // ico_no fixed at 1. Example: values ('12001','12','d_12001','Sales',21000,9900,1).
            ls_createsql = new Sybase.PowerBuilder.PBString("insert Tinvoice (data_id,group_id,dataobject,name,width,height,ico_no) values (");
            ls_createsql = ls_createsql + new Sybase.PowerBuilder.PBString("'") + ls_tablename + new Sybase.PowerBuilder.PBString("','") + ((c__w_new_invoice2)this.Parent).is_group_id + new Sybase.PowerBuilder.PBString("','d_") + ls_tablename + new Sybase.PowerBuilder.PBString("','") + ls_name + new Sybase.PowerBuilder.PBString("',") + ls_width + new Sybase.PowerBuilder.PBString(",") + ls_height + new Sybase.PowerBuilder.PBString(",1)");
            c__eprint.GetCurrentApplication().sqlca.AutoCommit = new Sybase.PowerBuilder.PBBoolean(true);
            Sybase.PowerBuilder.DB.PBSQL.ExecuteDynamically1(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, ls_createsql.Value, c__eprint.GetCurrentApplication().sqlca);
            c__eprint.GetCurrentApplication().sqlca.AutoCommit = new Sybase.PowerBuilder.PBBoolean(false);
            // A failure here leaves T<id>, m_<id> and d_<id> in place without a matching Tinvoice
            // row.
            if (c__eprint.GetCurrentApplication().sqlca.SQLCode != new Sybase.PowerBuilder.PBInt(0))
            {
                c__gf_write_sqlerrlog.gf_write_sqlerrlog();
                Sybase.PowerBuilder.DB.PBSQL.Rollback(((Sybase.PowerBuilder.PBSessionBase)PBSession.CurrentSession).rtthis, c__eprint.GetCurrentApplication().sqlca);
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("创建新票据数据库表失败！"));
                return new Sybase.PowerBuilder.PBLong(0);
            }
            ((c__w_new_invoice2)this.Parent).dw_2.DataObject = new Sybase.PowerBuilder.PBString("d_") + ls_tablename;
            ((c__w_new_invoice2)this.Parent).dw_2.constructor();
            // An empty or null path skips the bitmap and the first export. The fields are still
            // restyled, and the object is exported at the end.
            ls_picture = ((c__w_new_invoice2)this.Parent).p_1.PictureName;
            if (!(Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_picture) | ls_picture == new Sybase.PowerBuilder.PBString("")))
            {
                // Builds a Modify command that adds a bitmap named p_1 to d_<id>'s detail band at
                // 0,0, sized to the entered width and height. For a.bmp, height 9900 and width
                // 21000 it reads: create bitmap(band=Detail filename='a.bmp' x='0' y='0'
                // height='9900' width='21000' border='0' name=p_1 visible='1').
                ls_modify = new Sybase.PowerBuilder.PBString("create bitmap(band=Detail ");
                ls_modify = ls_modify + new Sybase.PowerBuilder.PBString("filename='") + ls_picture + new Sybase.PowerBuilder.PBString("' ");
                ls_modify += new Sybase.PowerBuilder.PBString("x='0' ");
                ls_modify += new Sybase.PowerBuilder.PBString("y='0' ");
                ls_modify = ls_modify + new Sybase.PowerBuilder.PBString("height='") + ls_height + new Sybase.PowerBuilder.PBString("' ");
                ls_modify = ls_modify + new Sybase.PowerBuilder.PBString("width='") + ls_width + new Sybase.PowerBuilder.PBString("' ");
                ls_modify += new Sybase.PowerBuilder.PBString("border='0' ");
                ls_modify += new Sybase.PowerBuilder.PBString("name=p_1 ");
                ls_modify += new Sybase.PowerBuilder.PBString("visible='1')");
                // Modify returns an empty string on success and error text otherwise; the error
                // text is shown to the user.
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("调入票据图片失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                ((c__w_new_invoice2)this.Parent).dw_2.SetPosition(new Sybase.PowerBuilder.PBString("p_1"), new Sybase.PowerBuilder.PBString("Detail"), new Sybase.PowerBuilder.PBBoolean(false));
                ((c__w_new_invoice2)this.Parent).of_save_report();
            }
            // ist_field is inherited by dw_2 from its ancestor and is read here after constructor
            // has run. Each entry's name is restyled, and that name plus "_t" is addressed as its
            // header text object.
            n = Sybase.PowerBuilder.PBSystemFunctions.UpperBound((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field);
            for (i = new Sybase.PowerBuilder.PBInt(1); i <= n; i += new Sybase.PowerBuilder.PBInt(1))
            {
                // Each field gets border 0, fixed background and text colour values, the face
                // 仿宋_GB2312, font.height -11 and weight 400, and its header gets the same two
                // colours. The first Modify that fails stops the loop and the save, so the final
                // export is skipped.
                ls_modify = ((c__st_field)((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field)[i]).name + new Sybase.PowerBuilder.PBString(".Border='0' ");
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("修改边框类型失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                ls_modify = ((c__st_field)((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field)[i]).name + new Sybase.PowerBuilder.PBString(".background.color='536870912' ");
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("修改背景色失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                ls_modify = ((c__st_field)((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field)[i]).name + new Sybase.PowerBuilder.PBString(".color='33554432' ");
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("修改前景色失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                ls_modify = ((c__st_field)((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field)[i]).name + new Sybase.PowerBuilder.PBString("_t.background.color='536870912' ");
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("修改背景色失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                ls_modify = ((c__st_field)((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field)[i]).name + new Sybase.PowerBuilder.PBString("_t.color='33554432' ");
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("修改前景色失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                ls_modify = ((c__st_field)((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field)[i]).name + new Sybase.PowerBuilder.PBString(".font.face='仿宋_GB2312' ");
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("修改字体失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                ls_modify = ((c__st_field)((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field)[i]).name + new Sybase.PowerBuilder.PBString(".font.height='-11' ");
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("修改字体大小失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
                // A negative font.height, as set above, is a point size, so -11 means 11 points.
                // Weight 400 is the normal weight.
                ls_modify = ((c__st_field)((Sybase.PowerBuilder.PBArray)((c__w_new_invoice2)this.Parent).dw_2.ist_field)[i]).name + new Sybase.PowerBuilder.PBString(".font.weight='400' ");
                ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
                if (ls_error != new Sybase.PowerBuilder.PBString(""))
                {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("修改字体大小失败！错误代码为：") + ls_error);
                    return new Sybase.PowerBuilder.PBLong(0);
                }
            }
            // All four print margins are set to 0, so no page margin is added around the detail
            // band when the template prints.
            ls_modify = new Sybase.PowerBuilder.PBString("DataWindow.Print.Margin.Top=0");
            ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
            if (ls_error != new Sybase.PowerBuilder.PBString(""))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("设置票据上边距失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            ls_modify = new Sybase.PowerBuilder.PBString("DataWindow.Print.Margin.Bottom=0");
            ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
            if (ls_error != new Sybase.PowerBuilder.PBString(""))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("设置票据下边距失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            ls_modify = new Sybase.PowerBuilder.PBString("DataWindow.Print.Margin.Left=0");
            ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
            if (ls_error != new Sybase.PowerBuilder.PBString(""))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("设置票据左边距失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            ls_modify = new Sybase.PowerBuilder.PBString("DataWindow.Print.Margin.Right=0");
            ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
            if (ls_error != new Sybase.PowerBuilder.PBString(""))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("设置票据右边距失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            // The detail band height is set to the entered height, matching the bitmap height.
            // With units=3, a value of 9900 is 99 mm.
            ls_modify = new Sybase.PowerBuilder.PBString("DataWindow.Detail.Height=") + ls_height;
            ls_error = ((c__w_new_invoice2)this.Parent).dw_2.Modify(ls_modify);
            if (ls_error != new Sybase.PowerBuilder.PBString(""))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("设置票据高度失败！错误代码为：") + ls_error);
                return new Sybase.PowerBuilder.PBLong(0);
            }
            ((c__w_new_invoice2)this.Parent).of_save_report();
            // Shown after the second of_save_report call has written the restyled d_<id> back to
            // report.pbl. That call's result is not checked.
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("创建票据成功！"));
            // Calls ue_new_piaoju on iw_main by name with no arguments. The event is looked up at
            // run time, so this compiles whatever the opener defines.
            Sybase.PowerBuilder.PBMethod.InvokeDynamic((Sybase.PowerBuilder.PBSessionBase)((c__w_new_invoice2)this.Parent).iw_main.Session, ((c__w_new_invoice2)this.Parent).iw_main, "ue_new_piaoju", new Sybase.PowerBuilder.PBArgument[0], 0);
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_new_invoice2)this.Parent);
            return new Sybase.PowerBuilder.PBLong(0);
        }
        
        // Returns true when every character is a letter, digit, '_', '@', '#' or '$'. An empty
        // string has nothing to test and returns true, which is why cb_ok rejects empty names
        // before calling it.
        private static bool IsPlainIdentifier(string name)
        {
            foreach (char c in name)
            {
                // char.IsLetterOrDigit is Unicode-aware, so CJK letters and full-width digits pass
                // as well as ASCII ones.
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$'))
                {
                    return false;
                }
            }
            return true;
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(1083);
            this.Y = new Sybase.PowerBuilder.PBInt(1592);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(60);
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_ok()
        {
            this._init();
        }
    }
    
    // Deletes dw_1's current row unless its fieldname is one of the two seeded names. The guard
    // goes by name, not by row position, so it follows those rows wherever they move.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 731, typeof(Sybase.PowerBuilder.PBInt), "Y", 1592, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 50, typeof(Sybase.PowerBuilder.PBInt), "Text", "删除", typeof(Sybase.PowerBuilder.PBString) })]
    public class c__cb_delete : c__uo_superbutton
    {
        [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_bnclicked)]
        [Sybase.PowerBuilder.PBEvent("clicked")]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            Sybase.PowerBuilder.PBLong l_row = Sybase.PowerBuilder.PBLong.DefaultValue;
            base.clicked();
            l_row = ((c__w_new_invoice2)this.Parent).dw_1.GetRow();
            if ((Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row}), Sybase.PowerBuilder.PBBoolean.True] == new Sybase.PowerBuilder.PBString("序号") | (Sybase.PowerBuilder.PBString)((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldname"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row}), Sybase.PowerBuilder.PBBoolean.True] == new Sybase.PowerBuilder.PBString("打印标志"))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("序号和打印标志不能删除！"));
                return new Sybase.PowerBuilder.PBLong(0);
            }
            ((c__w_new_invoice2)this.Parent).dw_1.DeleteRow(l_row);
            return new Sybase.PowerBuilder.PBLong(0);
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(731);
            this.Y = new Sybase.PowerBuilder.PBInt(1592);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(50);
            this.Text = new Sybase.PowerBuilder.PBString("删除");
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_delete()
        {
            this._init();
        }
    }
    
    // Appends a row at the end of dw_1 with the 100/0 length defaults and scrolls to it. open
    // calls this handler to add the first blank row.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 27, typeof(Sybase.PowerBuilder.PBInt), "Y", 1592, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 40, typeof(Sybase.PowerBuilder.PBInt), "Text", "追加", typeof(Sybase.PowerBuilder.PBString) })]
    public class c__cb_append : c__uo_superbutton
    {
        [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_bnclicked)]
        [Sybase.PowerBuilder.PBEvent("clicked")]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            Sybase.PowerBuilder.PBLong l_row = Sybase.PowerBuilder.PBLong.DefaultValue;
            base.clicked();
            // InsertRow(0) adds the row after the last one and returns its number. The defaults
            // are applied only when that number is positive.
            l_row = ((c__w_new_invoice2)this.Parent).dw_1.InsertRow(new Sybase.PowerBuilder.PBInt(0));
            if (l_row > new Sybase.PowerBuilder.PBInt(0))
            {
                ((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldlen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(100);
                ((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldslen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(0);
                ((c__w_new_invoice2)this.Parent).dw_1.ScrollToRow(l_row);
            }
            return new Sybase.PowerBuilder.PBLong(0);
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(27);
            this.Y = new Sybase.PowerBuilder.PBInt(1592);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(40);
            this.Text = new Sybase.PowerBuilder.PBString("追加");
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_append()
        {
            this._init();
        }
    }
    
    // Inserts a row before dw_1's current row, gives it fieldlen 100 and fieldslen 0, and scrolls
    // to it. With no current row, InsertRow(0) appends instead, and the defaults and scroll are
    // skipped.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 379, typeof(Sybase.PowerBuilder.PBInt), "Y", 1592, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "Text", "插入", typeof(Sybase.PowerBuilder.PBString) })]
    public class c__cb_insert : c__uo_superbutton
    {
        [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_bnclicked)]
        [Sybase.PowerBuilder.PBEvent("clicked")]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            Sybase.PowerBuilder.PBLong l_row = Sybase.PowerBuilder.PBLong.DefaultValue;
            Sybase.PowerBuilder.PBLong l_current = Sybase.PowerBuilder.PBLong.DefaultValue;
            base.clicked();
            l_current = ((c__w_new_invoice2)this.Parent).dw_1.GetRow();
            l_row = ((c__w_new_invoice2)this.Parent).dw_1.InsertRow(l_current);
            if (l_current > new Sybase.PowerBuilder.PBInt(0))
            {
                ((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldlen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(100);
                ((c__w_new_invoice2)this.Parent).dw_1.Object[new Sybase.PowerBuilder.PBString("fieldslen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(0);
                ((c__w_new_invoice2)this.Parent).dw_1.ScrollToRow(l_row);
            }
            return new Sybase.PowerBuilder.PBLong(0);
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(379);
            this.Y = new Sybase.PowerBuilder.PBInt(1592);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(30);
            this.Text = new Sybase.PowerBuilder.PBString("插入");
            this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_insert()
        {
            this._init();
        }
    }
    
    // Column grid on d_column. The ib_ flags handed to c__d_dw_ancestor are all false here.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 41, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 1655, typeof(Sybase.PowerBuilder.PBInt), "Height", 1336, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt), "DataObject", "d_column", typeof(Sybase.PowerBuilder.PBString), "ib_mutiselected", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_key_navigation", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_gridcolor", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_havebutton", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_allowfacechange", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_frompbl", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__dw_1 : c__d_dw_ancestor
    {
        // Adds a row through the ancestor's ue_insert, then gives the current row fieldlen 100 and
        // fieldslen 0, the same defaults cb_append and cb_insert use. open relies on this handler
        // to create its seeded rows.
        [Sybase.PowerBuilder.PBEvent("ue_insert")]
        public override void ue_insert()
        {
            Sybase.PowerBuilder.PBLong l_row = Sybase.PowerBuilder.PBLong.DefaultValue;
            base.ue_insert();
            l_row = this.GetRow();
            // The defaults are written only when a current row exists after the insert.
            if (l_row > new Sybase.PowerBuilder.PBInt(0))
            {
                this.Object[new Sybase.PowerBuilder.PBString("fieldlen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(100);
                this.Object[new Sybase.PowerBuilder.PBString("fieldslen"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{l_row})] = new Sybase.PowerBuilder.PBInt(0);
            }
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(41);
            this.Y = new Sybase.PowerBuilder.PBInt(160);
            this.Width = new Sybase.PowerBuilder.PBInt(1655);
            this.Height = new Sybase.PowerBuilder.PBInt(1336);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(20);
            this.DataObject = new Sybase.PowerBuilder.PBString("d_column");
            this.ib_mutiselected = new Sybase.PowerBuilder.PBBoolean(false);
            this.ib_key_navigation = new Sybase.PowerBuilder.PBBoolean(false);
            this.ib_gridcolor = new Sybase.PowerBuilder.PBBoolean(false);
            this.ib_havebutton = new Sybase.PowerBuilder.PBBoolean(false);
            this.ib_allowfacechange = new Sybase.PowerBuilder.PBBoolean(false);
            this.ib_frompbl = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__dw_1()
        {
            this._init();
        }
    }
    
    // Edit box for the template name. open fills it, and cb_ok reads it when writing Tinvoice.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 389, typeof(Sybase.PowerBuilder.PBInt), "Y", 36, typeof(Sybase.PowerBuilder.PBInt), "Width", 425, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong) })]
    public class c__sle_name : Sybase.PowerBuilder.Win.PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(389);
            this.Y = new Sybase.PowerBuilder.PBInt(36);
            this.Width = new Sybase.PowerBuilder.PBInt(425);
            this.Height = new Sybase.PowerBuilder.PBInt(104);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(10);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
            this.OnInitialUpdate();
        }
        
        public c__sle_name()
        {
            this._init();
        }
    }
    
    // Caption to the left of sle_name.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 96, typeof(Sybase.PowerBuilder.PBInt), "Y", 56, typeof(Sybase.PowerBuilder.PBInt), "Width", 288, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "票据名称：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_1 : Sybase.PowerBuilder.Win.PBStaticText
    {
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(96);
            this.Y = new Sybase.PowerBuilder.PBInt(56);
            this.Width = new Sybase.PowerBuilder.PBInt(288);
            this.Height = new Sybase.PowerBuilder.PBInt(60);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("票据名称：");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_1()
        {
            this._init();
        }
    }
    
    // Large visible picture beside the grid. Unlike p_2, it leaves OriginalSize unset, so it keeps
    // its design size and the measured image size comes from p_2.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] { "X", 1733, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 1138, typeof(Sybase.PowerBuilder.PBInt), "Height", 1336, typeof(Sybase.PowerBuilder.PBInt), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__p_1 : Sybase.PowerBuilder.Win.PBPicture
    {
        // A double-click reuses cb_large's handler to show the image in w_showpic.
        [Sybase.PowerBuilder.PBEventToken(PBEventTokens.pbm_lbuttondblclk)]
        [Sybase.PowerBuilder.PBEvent("doubleclicked")]
        public override Sybase.PowerBuilder.PBLong doubleclicked()
        {
            ((c__w_new_invoice2)this.Parent).cb_large.clicked();
            return new Sybase.PowerBuilder.PBLong(0);
        }
        
        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(1733);
            this.Y = new Sybase.PowerBuilder.PBInt(160);
            this.Width = new Sybase.PowerBuilder.PBInt(1138);
            this.Height = new Sybase.PowerBuilder.PBInt(1336);
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.DoubleClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.doubleclicked);
            this.OnInitialUpdate();
        }
        
        public c__p_1()
        {
            this._init();
        }
    }
}
