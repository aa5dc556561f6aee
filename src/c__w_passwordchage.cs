/*
 * Builds a password-change window and carries out the change. On open, the current account name is
 * copied from the application object into a read-only box. The user then types the old password,
 * the new one and a repeat of it into three masked edits. The modify button (or Enter) trims and
 * checks the entries, then passes old and new to the application's service object. If that call
 * does not return a negative result, the window closes. Before it closes, when app.ini's login
 * passflag reads y or is absent, the new password is written into a hidden DataWindow, whose
 * syntax is then imported into a library.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "Width", 1371, typeof(Sybase.PowerBuilder.PBInt), "Height", 1164, typeof(Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "Title", "修改口令", typeof(Sybase.PowerBuilder.PBString), "ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 134217752, typeof(Sybase.PowerBuilder.PBLong), "Icon", "AppIcon!", typeof(Sybase.PowerBuilder.PBString), "Center", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
[Sybase.PowerBuilder.PBGroupAttribute("w_passwordchage", Sybase.PowerBuilder.PBGroupType.Window, @"d:\fprint\linktaobao.pbl", null)]
public partial class c__w_passwordchage : PBWindow
{
    // Hidden DataWindow control that the modify handler writes the new password into before
    // calling its ue_savereport. It holds no user input.
    public c__w_passwordchage.c__dw_password dw_password;
    // st_5, st_6 and st_7 are the three asterisk markers placed just right of the old, new and
    // confirm edits.
    public c__w_passwordchage.c__st_7 st_7;
    public c__w_passwordchage.c__st_6 st_6;
    public c__w_passwordchage.c__st_5 st_5;
    public c__w_passwordchage.c__cb_exit cb_exit;
    public c__w_passwordchage.c__cb_modify cb_modify;
    // Confirmation edit. Its trimmed text must equal the trimmed new password, or the modify
    // handler stops and puts focus back here.
    public c__w_passwordchage.c__sle_renew sle_renew;
    public c__w_passwordchage.c__st_4 st_4;
    // Masked edit for the new password. Its trimmed value is the one sent to the service and, when
    // passflag allows, saved into dw_password.
    public c__w_passwordchage.c__sle_new sle_new;
    public c__w_passwordchage.c__st_3 st_3;
    // Masked edit for the current password. The modify handler returns focus here both when it is
    // empty and when the service call returns a negative result.
    public c__w_passwordchage.c__sle_old sle_old;
    public c__w_passwordchage.c__st_2 st_2;
    // Read-only box for the account name, filled once by open from the application's gs_nicks.
    public c__w_passwordchage.c__sle_nicks sle_nicks;
    public c__w_passwordchage.c__st_1 st_1;
    #region 自动生成代码

    // 自动生成代码，用于初始化窗口及其控件。
    [Sybase.PowerBuilder.PBEventAttribute("create")]
    public override void create()
    {
        // Each control is created as its nested class through CreateInstance, then cast back to
        // that class, so these fields hold the subclasses whose handlers are defined below.
        this.dw_password = (c__w_passwordchage.c__dw_password)this.CreateInstance(this, "c__dw_password");
        this.st_7 = (c__w_passwordchage.c__st_7)this.CreateInstance(this, "c__st_7");
        this.st_6 = (c__w_passwordchage.c__st_6)this.CreateInstance(this, "c__st_6");
        this.st_5 = (c__w_passwordchage.c__st_5)this.CreateInstance(this, "c__st_5");
        this.cb_exit = (c__w_passwordchage.c__cb_exit)this.CreateInstance(this, "c__cb_exit");
        this.cb_modify = (c__w_passwordchage.c__cb_modify)this.CreateInstance(this, "c__cb_modify");
        this.sle_renew = (c__w_passwordchage.c__sle_renew)this.CreateInstance(this, "c__sle_renew");
        this.st_4 = (c__w_passwordchage.c__st_4)this.CreateInstance(this, "c__st_4");
        this.sle_new = (c__w_passwordchage.c__sle_new)this.CreateInstance(this, "c__sle_new");
        this.st_3 = (c__w_passwordchage.c__st_3)this.CreateInstance(this, "c__st_3");
        this.sle_old = (c__w_passwordchage.c__sle_old)this.CreateInstance(this, "c__sle_old");
        this.st_2 = (c__w_passwordchage.c__st_2)this.CreateInstance(this, "c__st_2");
        this.sle_nicks = (c__w_passwordchage.c__sle_nicks)this.CreateInstance(this, "c__sle_nicks");
        this.st_1 = (c__w_passwordchage.c__st_1)this.CreateInstance(this, "c__st_1");
        // Registers the fourteen controls in the window's Control array with bounds 1 to 14.
        // Adding or removing a control needs a field, a CreateInstance line, an entry here, a
        // matching upper bound and a DestroyObject call in destroy.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] { 1, 14 }), new PBDragObject[] { this.dw_password, this.st_7, this.st_6, this.st_5, this.cb_exit, this.cb_modify, this.sle_renew, this.st_4, this.sle_new, this.st_3, this.sle_old, this.st_2, this.sle_nicks, this.st_1 }));
    }

    // 自动生成代码，用于销毁窗口及其控件。
    [Sybase.PowerBuilder.PBEventAttribute("destroy")]
    public override void destroy()
    {
        // Frees each control that create made, one DestroyObject per field, in the same order as
        // create.
        PBSession.CurrentSession.DestroyObject(this.dw_password);
        PBSession.CurrentSession.DestroyObject(this.st_7);
        PBSession.CurrentSession.DestroyObject(this.st_6);
        PBSession.CurrentSession.DestroyObject(this.st_5);
        PBSession.CurrentSession.DestroyObject(this.cb_exit);
        PBSession.CurrentSession.DestroyObject(this.cb_modify);
        PBSession.CurrentSession.DestroyObject(this.sle_renew);
        PBSession.CurrentSession.DestroyObject(this.st_4);
        PBSession.CurrentSession.DestroyObject(this.sle_new);
        PBSession.CurrentSession.DestroyObject(this.st_3);
        PBSession.CurrentSession.DestroyObject(this.sle_old);
        PBSession.CurrentSession.DestroyObject(this.st_2);
        PBSession.CurrentSession.DestroyObject(this.sle_nicks);
        PBSession.CurrentSession.DestroyObject(this.st_1);
    }

    #endregion
    // Open handler: prepares the display before the user can act.
    [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.Open)]
    [Sybase.PowerBuilder.PBEventAttribute("open")]
    public override PBLong open()
    {
        PBLong rtnValue = PBLong.DefaultValue;
        // Trims the account name held by the application and shows it. Because sle_nicks is
        // display-only, the user cannot change the name this window reports.
        this.sle_nicks.Text = PBSystemFunctions.Trim(((c__eprint)global::c__eprint.GetCurrentApplication()).gs_nicks);
        return new PBLong(0);
    }
    public c__w_passwordchage()
    {
        _init();
    }

    // The attribute records the same design values that _init below assigns. Visible false keeps
    // this DataWindow off screen even though it has a tab position of 40.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(Sybase.PowerBuilder.PBBoolean), "X", 768, typeof(Sybase.PowerBuilder.PBInt), "Y", 204, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 40, typeof(Sybase.PowerBuilder.PBInt), "DataObject", "d_pwtest", typeof(Sybase.PowerBuilder.PBString) })]
    public class c__dw_password : c__d_dw_report
    {
        // Saves this DataWindow's current definition back into a library, so text changed through
        // Object, such as name_t's text, persists beyond the running window.
        [Sybase.PowerBuilder.PBEventAttribute("ue_savereport")]
        public override void ue_savereport()
        {
            PBString tag = PBString.DefaultValue;
            PBString dataobject = PBString.DefaultValue;
            PBString syntax = PBString.DefaultValue;
            // errors is passed by reference below, so LibraryImport can fill it with its message
            // text when the import fails.
            PBString errors = PBString.DefaultValue;
            // The inherited save logic runs first, and the library import follows it.
            base.ue_savereport();
            // The library to import into comes from Tag, read at call time. Whatever sets Tag
            // decides which library file is written.
            tag = this.Tag;
            dataobject = this.DataObject;
            // Reads datawindow.syntax through the Object property. This is the full definition
            // text as it stands now, so it includes the name_t text set just before this event is
            // called.
            syntax = (PBString)((PBExtObject)((PBExtObject)this.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("syntax"), PBBoolean.True];
            // LibraryImport returns 1 on success. Any other result sends the collected error text
            // to the log, and the event itself returns normally either way.
            if (PBSystemFunctions.LibraryImport(tag, dataobject, new PBLibImportTypeValue(PBLibImportType.ImportDataWindow), syntax, ref errors) != new PBInt(1))
            {
                c__gf_write_log.gf_write_log(errors);
            }
        }
        private void _init()
        {
            // Hidden, so the user never sees the DataWindow that stores the password.
            this.Visible = new PBBoolean(false);
            this.X = new PBInt(768);
            this.Y = new PBInt(204);
            this.TabOrder = new PBInt(40);
            // The definition whose name_t text is rewritten and whose syntax is imported under the
            // same name, taken from DataObject.
            this.DataObject = new PBString("d_pwtest");
            // Called after all properties are assigned, the same closing step every nested
            // control's _init uses.
            this.OnInitialUpdate();
        }
        public c__dw_password()
        {
            _init();
        }

    }

    // Red asterisk marker beside the confirm edit. Its X of 1102 sits just past that edit's right
    // edge, 421 + 667 = 1088, and its Y of 612 lies inside the edit's band from 592 to 696.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 1102, typeof(Sybase.PowerBuilder.PBInt), "Y", 612, typeof(Sybase.PowerBuilder.PBInt), "Width", 50, typeof(Sybase.PowerBuilder.PBInt), "Height", 76, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 255, typeof(Sybase.PowerBuilder.PBInt), "BackColor", 134217752, typeof(Sybase.PowerBuilder.PBLong), "Text", "*", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_7 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1102);
            this.Y = new PBInt(612);
            this.Width = new PBInt(50);
            this.Height = new PBInt(76);
            // In PowerBuilder a negative TextSize is a point size, so -9 gives 9-point text. The
            // same value is used by every control here.
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBInt(255);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("*");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_7()
        {
            _init();
        }

    }

    // Asterisk marker for the new-password edit. Y 432 falls within that edit's band from 416 to
    // 520.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 1102, typeof(Sybase.PowerBuilder.PBInt), "Y", 432, typeof(Sybase.PowerBuilder.PBInt), "Width", 50, typeof(Sybase.PowerBuilder.PBInt), "Height", 76, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 255, typeof(Sybase.PowerBuilder.PBInt), "BackColor", 134217752, typeof(Sybase.PowerBuilder.PBLong), "Text", "*", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_6 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1102);
            this.Y = new PBInt(432);
            this.Width = new PBInt(50);
            this.Height = new PBInt(76);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBInt(255);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("*");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_6()
        {
            _init();
        }

    }

    // Asterisk marker for the old-password edit. Y 260 falls within that edit's band from 240 to
    // 344.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 1102, typeof(Sybase.PowerBuilder.PBInt), "Y", 260, typeof(Sybase.PowerBuilder.PBInt), "Width", 50, typeof(Sybase.PowerBuilder.PBInt), "Height", 76, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 255, typeof(Sybase.PowerBuilder.PBInt), "BackColor", 134217752, typeof(Sybase.PowerBuilder.PBLong), "Text", "*", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_5 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1102);
            this.Y = new PBInt(260);
            this.Width = new PBInt(50);
            this.Height = new PBInt(76);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBInt(255);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("*");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_5()
        {
            _init();
        }

    }

    // Cancel button, placed at X 658 to 1001 on the same row (Y 848) as the modify button. It is
    // last in tab order at 60.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 658, typeof(Sybase.PowerBuilder.PBInt), "Y", 848, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "取消", typeof(Sybase.PowerBuilder.PBString), "Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__cb_exit : PBCommandButton
    {
        // Closes the window without calling the service or touching the stored password.
        [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.Clicked)]
        [Sybase.PowerBuilder.PBEventAttribute("clicked")]
        public override PBLong clicked()
        {
            PBLong rtnValue = PBLong.DefaultValue;
            // Parent is cast to this window type, so the button must stay a child of
            // c__w_passwordchage.
            PBSystemFunctions.Close((c__w_passwordchage)this.Parent);
            return new PBLong(0);
        }
        private void _init()
        {
            this.X = new PBInt(658);
            this.Y = new PBInt(848);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.Text = new PBString("取消");
            // With Cancel set, pressing Esc in the window triggers this button's clicked event.
            this.Cancel = new PBBoolean(true);
            // Attaches the override to ClickedEvent so a click, or Esc through Cancel, runs it.
            this.ClickedEvent += new PBM_EventHandler(clicked);
            this.OnInitialUpdate();
        }
        public c__cb_exit()
        {
            _init();
        }

    }

    // Modify button at X 137 to 480. Its tab order of 50 follows the three edits (10, 20, 30) and
    // the hidden DataWindow (40).
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 137, typeof(Sybase.PowerBuilder.PBInt), "Y", 848, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 50, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "修改", typeof(Sybase.PowerBuilder.PBString), "Default", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__cb_modify : PBCommandButton
    {
        // Checks the three entries, asks the service to change the password, optionally saves the
        // new password, then closes. Every early exit returns 0 with the window still open and
        // focus on the edit to correct.
        [Sybase.PowerBuilder.PBEventTokenAttribute(PBEventTokens.Clicked)]
        [Sybase.PowerBuilder.PBEventAttribute("clicked")]
        public override PBLong clicked()
        {
            PBString oldpassword = PBString.DefaultValue;
            PBString newpassword = PBString.DefaultValue;
            PBString rnewpassword = PBString.DefaultValue;
            PBLong li_return = PBLong.DefaultValue;
            PBLong rtnValue = PBLong.DefaultValue;
            // All three values are trimmed before any check. An entry of "  abc " is tested and
            // sent as "abc", and an entry of only spaces becomes empty and fails its check.
            oldpassword = PBSystemFunctions.Trim(((c__w_passwordchage)this.Parent).sle_old.Text);
            newpassword = PBSystemFunctions.Trim(((c__w_passwordchage)this.Parent).sle_new.Text);
            rnewpassword = PBSystemFunctions.Trim(((c__w_passwordchage)this.Parent).sle_renew.Text);
            // First check: a null or empty old password shows a prompt, focuses sle_old and stops.
            // The later checks are not reached until this one passes.
            if (PBSystemFunctions.IsNull(oldpassword) || oldpassword == new PBString(""))
            {
                PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入原口令！"));
                ((c__w_passwordchage)this.Parent).sle_old.SetFocus();
                return new PBLong(0);
            }
            // Second check, reached only with an old password present: a null or empty new
            // password prompts and focuses sle_new.
            if (PBSystemFunctions.IsNull(newpassword) || newpassword == new PBString(""))
            {
                PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入新口令！"));
                ((c__w_passwordchage)this.Parent).sle_new.SetFocus();
                return new PBLong(0);
            }
            // Third check: a missing confirmation prompts and focuses sle_renew, so the comparison
            // below never sees an empty side.
            if (PBSystemFunctions.IsNull(rnewpassword) || rnewpassword == new PBString(""))
            {
                PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入确认新口令！"));
                ((c__w_passwordchage)this.Parent).sle_renew.SetFocus();
                return new PBLong(0);
            }
            // The trimmed new and confirm values must match. For example, "abc" against "abd"
            // prompts and focuses sle_renew, while "abc " against " abc" passes, because both trim
            // to "abc".
            if (newpassword != rnewpassword)
            {
                PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("新口令和确认新口令不一致！"));
                ((c__w_passwordchage)this.Parent).sle_renew.SetFocus();
                return new PBLong(0);
            }
            // Only the old and new values go to the application's service object, because the
            // confirmation has already been matched. The result is widened to PBLong and decides
            // what happens next.
            li_return = (PBLong)((c__eprint)global::c__eprint.GetCurrentApplication()).gnv_appservice.of_changepassword(
                oldpassword, newpassword);
            // A negative result keeps the window open, with no message from this method, and moves
            // focus to the old-password edit. Zero or any positive result continues to the save
            // and close steps.
            if (li_return < new PBInt(0))
            {
                ((c__w_passwordchage)this.Parent).sle_old.SetFocus();
                // Returns before the ini lookup, so a rejected change never writes anything into
                // dw_password.
                return new PBLong(0);
            }
            // The login keeps the new password only where it is asked to remember it (passflag y).
            if (PBSystemFunctions.ProfileString(((c__eprint)global::c__eprint.GetCurrentApplication()).gs_path + new PBString("\\app.ini"), new PBString("login"), new PBString("passflag"), new PBString("y")) == new PBString("y"))
            {
                ((PBExtObject)((PBExtObject)((c__w_passwordchage)this.Parent).dw_password.Object)[new PBString("name_t"), PBBoolean.False].Value)[new PBString("text")] = newpassword;
                ((c__w_passwordchage)this.Parent).dw_password.ue_savereport();
            }
            // Reached after a non-negative service result, whether or not the password was saved
            // into dw_password, so the window closes in both cases.
            PBSystemFunctions.Close((c__w_passwordchage)this.Parent);
            return new PBLong(0);
        }
        private void _init()
        {
            this.X = new PBInt(137);
            this.Y = new PBInt(848);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(50);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.Text = new PBString("修改");
            // With Default set, pressing Enter in the window triggers this button's clicked
            // handler and runs the same checks.
            this.Default = new PBBoolean(true);
            this.ClickedEvent += new PBM_EventHandler(clicked);
            this.OnInitialUpdate();
        }
        public c__cb_modify()
        {
            _init();
        }

    }

    // Confirmation edit at Y 592 with tab order 30. Password masking hides the typed characters.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 421, typeof(Sybase.PowerBuilder.PBInt), "Y", 592, typeof(Sybase.PowerBuilder.PBInt), "Width", 667, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Password", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__sle_renew : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(421);
            this.Y = new PBInt(592);
            this.Width = new PBInt(667);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            // Masks the input. Text still returns the real characters, which is what the modify
            // handler reads.
            this.Password = new PBBoolean(true);
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.Lowered);
            this.OnInitialUpdate();
        }
        public c__sle_renew()
        {
            _init();
        }

    }

    // Label for the confirm edit. Its band from 616 to 676 lies inside the edit's band from 592 to
    // 696, so the two line up as one row.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 50, typeof(Sybase.PowerBuilder.PBInt), "Y", 616, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 134217856, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 134217752, typeof(Sybase.PowerBuilder.PBLong), "Text", "确认新口令：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_4 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(50);
            this.Y = new PBInt(616);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(134217856);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("确认新口令：");
            this.Alignment = new Sybase.PowerBuilder.PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Center);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_4()
        {
            _init();
        }

    }

    // New-password edit at Y 416 with tab order 20, masked like the other two password edits.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 421, typeof(Sybase.PowerBuilder.PBInt), "Y", 416, typeof(Sybase.PowerBuilder.PBInt), "Width", 667, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Password", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__sle_new : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(421);
            this.Y = new PBInt(416);
            this.Width = new PBInt(667);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.Password = new PBBoolean(true);
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.Lowered);
            this.OnInitialUpdate();
        }
        public c__sle_new()
        {
            _init();
        }

    }

    // Label for the new-password edit. Its X is 41 rather than the 50 used by the other labels,
    // with the same width of 343.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 41, typeof(Sybase.PowerBuilder.PBInt), "Y", 440, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 134217856, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 134217752, typeof(Sybase.PowerBuilder.PBLong), "Text", "新  口  令  ：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_3 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(41);
            this.Y = new PBInt(440);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(134217856);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("新  口  令  ：");
            this.Alignment = new Sybase.PowerBuilder.PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Center);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_3()
        {
            _init();
        }

    }

    // Old-password edit. Tab order 10 makes it the first control to take focus by keyboard order.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 421, typeof(Sybase.PowerBuilder.PBInt), "Y", 240, typeof(Sybase.PowerBuilder.PBInt), "Width", 667, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Password", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__sle_old : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(421);
            this.Y = new PBInt(240);
            this.Width = new PBInt(667);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.Password = new PBBoolean(true);
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.Lowered);
            this.OnInitialUpdate();
        }
        public c__sle_old()
        {
            _init();
        }

    }

    // Label for the old-password edit. Y 260 to 320 sits inside the edit's band from 240 to 344.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 50, typeof(Sybase.PowerBuilder.PBInt), "Y", 260, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 134217856, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 134217752, typeof(Sybase.PowerBuilder.PBLong), "Text", "原  口  令  ：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_2 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(50);
            this.Y = new PBInt(260);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(134217856);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("原  口  令  ：");
            this.Alignment = new Sybase.PowerBuilder.PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Center);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_2()
        {
            _init();
        }

    }

    // Account-name box. It has no TabOrder set and uses a background colour different from the
    // other edits, which marks it as not editable.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 421, typeof(Sybase.PowerBuilder.PBInt), "Y", 64, typeof(Sybase.PowerBuilder.PBInt), "Width", 667, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 12639424, typeof(Sybase.PowerBuilder.PBLong), "DisplayOnly", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__sle_nicks : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(421);
            this.Y = new PBInt(64);
            this.Width = new PBInt(667);
            this.Height = new PBInt(104);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(12639424);
            // DisplayOnly lets the user see and select the text that open filled in, but not
            // change it.
            this.DisplayOnly = new PBBoolean(true);
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.Lowered);
            this.OnInitialUpdate();
        }
        public c__sle_nicks()
        {
            _init();
        }

    }

    // Label for the account-name box at Y 80 to 140, inside the box's band from 64 to 168.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 50, typeof(Sybase.PowerBuilder.PBInt), "Y", 80, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 134217752, typeof(Sybase.PowerBuilder.PBLong), "Text", "淘宝账户名：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__st_1 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(50);
            this.Y = new PBInt(80);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("淘宝账户名：");
            this.Alignment = new Sybase.PowerBuilder.PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Center);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_1()
        {
            _init();
        }
    }
}
