/*
 * Records where each recognised control sits in a PowerBuilder window, as fractions of the
 * window's workspace. The single static function reads the workspace width and height once and
 * walks the window's Control array from position 1 upward. It identifies each control with TypeOf
 * and writes X/width, Y/height, Width/width and Height/height, each rounded to three decimals,
 * into four parallel arrays of a new c__st_window at that control's position. For a tab control,
 * the same ratios for the controls on each of its pages go into two-dimensional arrays keyed by
 * page and position. The filled structure is returned.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

/// <summary>
/// The attributes carry the PowerBuilder name gf_openwindow for the group and for the function. On
/// the function they also declare one argument of PowerBuilder type window, matching the PBWindow
/// parameter below.
/// </summary>
[PBGroupAttribute("gf_openwindow", (PBGroupType)5, @"d:\fprint\public.pbl", null)]
public class c__gf_openwindow : PBFunction_Object {
    [PBFunctionAttribute("gf_openwindow", new String[]{"window"}, (PBModifier)0, (PBFunctionType)4)]
    public static c__st_window gf_openwindow(PBWindow w_this) {
        // Upper bound of the window's Control array, taken once before the loop. The outer loop
        // therefore covers exactly the controls present at the moment of the call.
        PBInt li_ctrl = new PBInt();
        // Outer loop counter. It is both the position in w_this.Control and the slot written in
        // ir_x, ir_y, ir_width and ir_height, which keeps the output aligned with the control
        // order.
        PBInt li_ctrl2 = new PBInt();
        // The workspace width is the divisor for every horizontal ratio: X and Width at top level,
        // and also for controls on tab pages.
        PBLong li_width = new PBLong();
        // The workspace height is the divisor for every vertical ratio, including those of
        // controls on tab pages, so nested values are relative to the window, not to the page.
        PBLong li_height = new PBLong();
        // Tab page counter used only inside the tab branch. It is reset to 1 for each tab control
        // met and forms the first index of the irt_ arrays.
        PBInt li_ctrl3 = new PBInt();
        // Position of a control within the current tab page. It is reset to 1 for each page and
        // forms the second index of the irt_ arrays.
        PBInt li_ctrl4 = new PBInt();
        // The result is created through the current session's CreateInstance instead of new. This
        // one instance collects every ratio written below and is the value returned.
        c__st_window lst_window = (c__st_window)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_window));
        // One typed local is declared for each control class handled. A branch casts the current
        // control into its own local so that X, Y, Width and Height are read through that class.
        // The locals are reused across iterations and between top-level and tab-page branches, and
        // each is always assigned just before it is read.
        PBCheckBox lcb_check = null;
        PBRadioButton lrb_rdo = null;
        PBCommandButton lcb_cmd = null;
        PBDataWindow ldw_dw = null;
        PBDropDownListBox ldddlb_list = null;
        PBDropDownPictureListBox lddplb_list = null;
        PBEditMask lem_mask = null;
        PBGroupBox lgb_group = null;
        PBHProgressBar lhpb_progress = null;
        PBHScrollBar lhsb_scroll = null;
        PBHTrackBar lhtb_track = null;
        // Used only at top level, and read through BeginX, BeginY, EndX and EndY rather than X, Y,
        // Width and Height.
        PBLine lln_line = null;
        PBListBox llb_list = null;
        PBListView llv_list = null;
        PBMultiLineEdit lmle_edit = null;
        PBOval lov_oval = null;
        PBPicture lp_picture = null;
        PBPictureButton lpb_picture = null;
        PBPictureHyperLink lphl_link = null;
        PBPictureListBox lplb_list = null;
        PBSingleLineEdit lsle_edit = null;
        PBRectangle lr_rectangle = null;
        PBRoundRectangle lrr_round = null;
        PBTab ltab_tab = null;
        PBTreeView ltv_tree = null;
        // Holds plain user object controls. Tab pages are cast to PBUserObject inline in the tab
        // branch and do not pass through this local.
        PBUserObject luo_uo = null;
        PBVScrollBar lvsb_scroll = null;
        PBGraph lgraph_graph = null;
        PBOleControl loc_ole = null;
        // Rich text controls are handled only at top level. The tab-page branch has no case for
        // them.
        PBRichTextEdit lrte_rich = null;
        PBStaticText lst_text = null;
        PBStaticHyperLink lshl_link = null;
        PBVProgressBar lvpb_progress = null;
        PBVTrackBar lvtb_track = null;
        // Workspace size, not the outer window size, is used. For example, a workspace 1200 wide
        // makes a control at X 150 record 0.125.
        li_width = (PBLong)w_this.WorkSpaceWidth();
        li_height = (PBLong)w_this.WorkSpaceHeight();
        // If the window has no controls, UpperBound gives 0, the loop body never runs, and the
        // returned structure has nothing written to it.
        li_ctrl = (PBInt)PBSystemFunctions.UpperBound((PBAny)w_this.Control);
        // Starts at 1 because PowerBuilder arrays are 1-based by default, so position 1 is the
        // first control.
        li_ctrl2 = new PBInt((short)1);
        // The comparison yields a PowerBuilder boolean, which is cast to bool for the C# while.
        while ((bool)(li_ctrl2 <= li_ctrl)) {
            // TypeOf returns the control's object enumeration value. The if/else chain below
            // compares it against constants, and the first match decides which cast and which four
            // assignments run. A value matched by no branch leaves this position unwritten and the
            // loop simply moves on. The element is reached here through Control.Extend, while the
            // branches index Control directly.
            PBObjectValue lobv_type = PBPowerObject.TypeOf((PBPowerObject)w_this.Control[w_this.Control.Extend((int)(PBLong)li_ctrl2)]);
            // Each branch pairs one enumeration constant with one explicit cast. Changing a
            // constant without the matching cast, or the reverse, would send a control to the
            // wrong class.
            if ((bool)(lobv_type == new PBObjectValue((PBObject)4))) {
                // The element is passed through PBCheckNull and then cast to PBCheckBox. The cast
                // depends on the TypeOf test above having matched.
                lcb_check = (PBCheckBox)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                // Division is done in PBDouble, converted to PBDecimal for Round to 3 places, then
                // stored as PBReal. Example: X 150 over a workspace width of 1200 gives 0.125.
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_check.X / (PBDouble)li_width), new PBInt(3));
                // Y uses the height divisor. Example: Y 100 over 900 gives 0.1111, which rounds to
                // 0.111 before being stored at slot li_ctrl2.
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_check.Y / (PBDouble)li_height), new PBInt(3));
                // Width is divided by the workspace width, as X is. Example: 400 over 1200 gives
                // 0.3333, which is stored as 0.333.
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_check.Width / (PBDouble)li_width), new PBInt(3));
                // Height over workspace height. Example: 450 over 900 gives exactly 0.5. With
                // these four values the check box spans the horizontal range 0.125 to 0.458 of the
                // workspace.
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_check.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)92))) {
                // Radio buttons get the same four ratios. Only one branch runs per control, so
                // slot li_ctrl2 is written by a single branch in each pass.
                lrb_rdo = (PBRadioButton)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrb_rdo.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrb_rdo.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrb_rdo.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrb_rdo.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)7))) {
                // Command buttons use the same formula. A button at X 0 records 0.0, so a zero
                // ratio here is a real position, not a missing value.
                lcb_cmd = (PBCommandButton)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_cmd.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_cmd.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_cmd.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_cmd.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)81))) {
                // Pictures store their own rectangle. A picture as wide as the workspace, 1200 of
                // 1200, records a width ratio of 1.0.
                lp_picture = (PBPicture)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lp_picture.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lp_picture.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lp_picture.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lp_picture.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)18))) {
                // DataWindow controls record the control's outer X, Y, Width and Height; nothing
                // inside the DataWindow is read.
                ldw_dw = (PBDataWindow)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                // Ratios are not clamped. A DataWindow placed at X 1300 in a 1200-wide workspace
                // records 1.083, which is past the right edge.
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldw_dw.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldw_dw.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldw_dw.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldw_dw.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)23))) {
                // Drop-down list boxes are read through the Height property as it stands at call
                // time. Example: 72 over 900 gives 0.08.
                ldddlb_list = (PBDropDownListBox)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldddlb_list.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldddlb_list.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldddlb_list.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldddlb_list.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)24))) {
                // Drop-down picture list boxes follow the same pattern. A Width of 1 over 1200
                // gives 0.000833, which rounds to 0.001; any Width under 0.6 would store 0.
                lddplb_list = (PBDropDownPictureListBox)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lddplb_list.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lddplb_list.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lddplb_list.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lddplb_list.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)50))) {
                // List boxes record the four ratios at slot li_ctrl2, exactly as the other simple
                // controls do.
                llb_list = (PBListBox)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llb_list.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llb_list.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llb_list.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llb_list.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)64))) {
                // Multi-line edits: a Y of 450 over a 900-high workspace records 0.5, the vertical
                // midpoint.
                lmle_edit = (PBMultiLineEdit)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lmle_edit.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lmle_edit.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lmle_edit.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lmle_edit.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)28))) {
                // Edit masks use the same rounding. Example: Width 250 over 1200 gives 0.20833,
                // which is stored as 0.208.
                lem_mask = (PBEditMask)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lem_mask.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lem_mask.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lem_mask.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lem_mask.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)110))) {
                // A tab control first records its own rectangle in the ir_ arrays like any other
                // control. The pages and their controls are then walked into the irt_ arrays.
                ltab_tab = (PBTab)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltab_tab.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltab_tab.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltab_tab.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltab_tab.Height / (PBDouble)li_height), new PBInt(3));
                // Page numbering restarts at 1 for every tab control on the window.
                li_ctrl3 = new PBInt((short)1);
                // The upper bound of the tab's Control array, its pages, is re-read on every pass
                // instead of being cached.
                while ((bool)(li_ctrl3 <= (PBInt)PBSystemFunctions.UpperBound((PBAny)ltab_tab.Control))) {
                    // Control numbering restarts at 1 on each page, so the second index of irt_
                    // always counts from the start of the current page.
                    li_ctrl4 = new PBInt((short)1);
                    // Every element of the tab's Control array is cast to PBUserObject to reach
                    // its own Control array. This bounds the inner loop, so each child of the tab
                    // must be a user object.
                    while ((bool)(li_ctrl4 <= (PBInt)PBSystemFunctions.UpperBound((PBAny)((PBUserObject)ltab_tab.Control[ltab_tab.Control.Extend((int)(PBLong)li_ctrl3)]).Control))) {
                        // The control's type on the page is found the same way as at top level,
                        // but the chain below covers fewer types than the top-level chain.
                        PBObjectValue lobv_tabtype = PBPowerObject.TypeOf((PBPowerObject)((PBUserObject)ltab_tab.Control[ltab_tab.Control.Extend((int)(PBLong)li_ctrl3)]).Control[((PBUserObject)ltab_tab.Control[ltab_tab.Control.Extend((int)(PBLong)li_ctrl3)]).Control.Extend((int)(PBLong)li_ctrl4)]);
                        // Nested check boxes: the constants and casts repeat those used at top
                        // level.
                        if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)4))) {
                            lcb_check = (PBCheckBox)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Keys are the page number and the position within that page; li_ctrl2
                            // takes no part. X is still divided by the window's workspace width.
                            // Example: X 300 over 1200 gives 0.25.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_check.X / (PBDouble)li_width), new PBInt(3));
                            // Vertical ratio for a control on a page, using the window's workspace
                            // height. Example: Y 600 over 900 gives 0.6667, stored as 0.667.
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_check.Y / (PBDouble)li_height), new PBInt(3));
                            // The nested width array is named irt_w, not irt_width. It takes Width
                            // over the window workspace width, for example 600 over 1200, which
                            // gives 0.5.
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_check.Width / (PBDouble)li_width), new PBInt(3));
                            // irt_h holds Height over the workspace height. Example: 90 over 900
                            // gives 0.1.
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_check.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)92))) {
                            lrb_rdo = (PBRadioButton)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested radio buttons use the same slot [li_ctrl3, li_ctrl4] pattern
                            // as every other case on a page.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrb_rdo.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrb_rdo.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrb_rdo.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrb_rdo.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)7))) {
                            lcb_cmd = (PBCommandButton)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested command buttons: a button at X 1200 on a 1200-wide workspace
                            // records 1.0, because page positions are divided by the window size.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_cmd.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_cmd.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_cmd.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lcb_cmd.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)81))) {
                            lp_picture = (PBPicture)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested pictures store four ratios like the other nested controls.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lp_picture.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lp_picture.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lp_picture.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lp_picture.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)18))) {
                            ldw_dw = (PBDataWindow)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested DataWindows record only their outer rectangle, as at top
                            // level.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldw_dw.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldw_dw.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldw_dw.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldw_dw.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)23))) {
                            ldddlb_list = (PBDropDownListBox)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested drop-down list boxes: Width 180 over 1200 gives 0.15.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldddlb_list.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldddlb_list.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldddlb_list.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ldddlb_list.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)24))) {
                            lddplb_list = (PBDropDownPictureListBox)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested drop-down picture list boxes follow the identical
                            // four-assignment pattern.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lddplb_list.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lddplb_list.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lddplb_list.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lddplb_list.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)50))) {
                            llb_list = (PBListBox)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested list boxes: Height 300 over 900 gives 0.3333, stored as
                            // 0.333.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llb_list.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llb_list.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llb_list.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llb_list.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)64))) {
                            lmle_edit = (PBMultiLineEdit)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested multi-line edits store their four ratios in the same [page,
                            // position] slots.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lmle_edit.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lmle_edit.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lmle_edit.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lmle_edit.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)28))) {
                            lem_mask = (PBEditMask)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested edit masks: X 60 over 1200 gives 0.05.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lem_mask.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lem_mask.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lem_mask.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lem_mask.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)40))) {
                            lgb_group = (PBGroupBox)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Group boxes on a page are recorded by their own rectangle. The
                            // controls they enclose are separate entries in the page's Control
                            // array and get their own slots.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgb_group.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgb_group.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgb_group.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgb_group.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)42))) {
                            lhsb_scroll = (PBHScrollBar)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested horizontal scroll bars: Height 40 over 900 gives 0.0444,
                            // which is stored as 0.044.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhsb_scroll.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhsb_scroll.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhsb_scroll.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhsb_scroll.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)51))) {
                            llv_list = (PBListView)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested list views record the control's rectangle, not its items.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llv_list.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llv_list.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llv_list.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llv_list.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)82))) {
                            lpb_picture = (PBPictureButton)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested picture buttons store the same four ratios.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lpb_picture.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lpb_picture.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lpb_picture.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lpb_picture.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)84))) {
                            lplb_list = (PBPictureListBox)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested picture list boxes: Width 240 over 1200 gives exactly 0.2.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lplb_list.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lplb_list.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lplb_list.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lplb_list.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)102))) {
                            lsle_edit = (PBSingleLineEdit)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested single-line edits: Y 45 over 900 gives 0.05.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lsle_edit.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lsle_edit.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lsle_edit.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lsle_edit.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)133))) {
                            ltv_tree = (PBTreeView)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested tree views record only the control's outer rectangle.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltv_tree.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltv_tree.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltv_tree.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltv_tree.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)137))) {
                            luo_uo = (PBUserObject)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // A user object on a page records its own rectangle only. Its own
                            // Control array is not walked, so controls inside it get no entry.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)luo_uo.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)luo_uo.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)luo_uo.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)luo_uo.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)141))) {
                            lvsb_scroll = (PBVScrollBar)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested vertical scroll bars: Width 40 over 1200 gives 0.0333, stored
                            // as 0.033.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvsb_scroll.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvsb_scroll.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvsb_scroll.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvsb_scroll.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)36))) {
                            lgraph_graph = (PBGraph)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested graphs store their four ratios like the others.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgraph_graph.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgraph_graph.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgraph_graph.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgraph_graph.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)66))) {
                            loc_ole = (PBOleControl)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested OLE controls record the four ratios and nothing else.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)loc_ole.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)loc_ole.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)loc_ole.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)loc_ole.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)106))) {
                            lst_text = (PBStaticText)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            // Nested static text: X 1199 over 1200 gives 0.99917, which rounds to
                            // 0.999.
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lst_text.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lst_text.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lst_text.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lst_text.Height / (PBDouble)li_height), new PBInt(3));
                        } else if ((bool)(lobv_tabtype == new PBObjectValue((PBObject)83))) {
                            // This is the last nested case. Some values the top-level chain
                            // handles get no case here: those it casts to PBRichTextEdit, PBLine,
                            // the progress and track bars, PBOval, PBRectangle, PBRoundRectangle,
                            // PBStaticHyperLink, and a nested PBTab. On a page these fall through
                            // unrecorded.
                            lphl_link = (PBPictureHyperLink)PBSystemFunctions.PBCheckNull((PBPowerObject)((PBUserObject)ltab_tab.Control[li_ctrl3]).Control[li_ctrl4]);							   // UserObject|TabBox
                            lst_window.irt_x[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lphl_link.X / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_y[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lphl_link.Y / (PBDouble)li_height), new PBInt(3));
                            lst_window.irt_w[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lphl_link.Width / (PBDouble)li_width), new PBInt(3));
                            lst_window.irt_h[li_ctrl3, li_ctrl4] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lphl_link.Height / (PBDouble)li_height), new PBInt(3));
                        }
                        // The increment sits after the whole chain, so the position advances even
                        // for a control that matched no branch. Without it the inner loop would
                        // never end.
                        li_ctrl4 = (PBInt)(li_ctrl4 + 1);
                    }
                    // Moves to the next page once every control on the current page has been
                    // visited.
                    li_ctrl3 = (PBInt)(li_ctrl3 + 1);
                }
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)40))) {
                // Back at top level: group boxes record their rectangle in the ir_ arrays at slot
                // li_ctrl2.
                lgb_group = (PBGroupBox)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgb_group.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgb_group.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgb_group.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgb_group.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)42))) {
                // Horizontal scroll bars: Y 860 over a 900-high workspace gives 0.9556, stored as
                // 0.956.
                lhsb_scroll = (PBHScrollBar)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhsb_scroll.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhsb_scroll.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhsb_scroll.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhsb_scroll.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)51))) {
                // List views follow the same four-ratio pattern at top level.
                llv_list = (PBListView)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llv_list.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llv_list.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llv_list.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)llv_list.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)82))) {
                // Picture buttons: Width 300 over 1200 gives 0.25.
                lpb_picture = (PBPictureButton)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lpb_picture.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lpb_picture.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lpb_picture.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lpb_picture.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)84))) {
                // Picture list boxes store the control's rectangle ratios.
                lplb_list = (PBPictureListBox)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lplb_list.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lplb_list.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lplb_list.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lplb_list.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)102))) {
                // Single-line edits: Height 80 over 900 gives 0.0889, stored as 0.089.
                lsle_edit = (PBSingleLineEdit)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lsle_edit.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lsle_edit.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lsle_edit.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lsle_edit.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)133))) {
                // Tree views record only their outer rectangle.
                ltv_tree = (PBTreeView)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltv_tree.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltv_tree.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltv_tree.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)ltv_tree.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)137))) {
                // Top-level user objects are recorded by their own rectangle only. Their child
                // controls are not walked, unlike the pages of a tab.
                luo_uo = (PBUserObject)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)luo_uo.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)luo_uo.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)luo_uo.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)luo_uo.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)141))) {
                // Vertical scroll bars: X 1160 over 1200 gives 0.9667, stored as 0.967.
                lvsb_scroll = (PBVScrollBar)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvsb_scroll.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvsb_scroll.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvsb_scroll.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvsb_scroll.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)36))) {
                // Graphs store four ratios like the other rectangular controls.
                lgraph_graph = (PBGraph)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgraph_graph.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgraph_graph.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgraph_graph.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lgraph_graph.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)66))) {
                // OLE controls record the same four ratios at slot li_ctrl2.
                loc_ole = (PBOleControl)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)loc_ole.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)loc_ole.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)loc_ole.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)loc_ole.Height / (PBDouble)li_height), new PBInt(3));
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(""), new PBString("ole a"));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)97))) {
                // Rich text edits are recorded only at top level. The tab-page chain has no
                // matching case.
                lrte_rich = (PBRichTextEdit)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrte_rich.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrte_rich.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrte_rich.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrte_rich.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)106))) {
                // Static text at top level: Width 90 over 1200 gives 0.075.
                lst_text = (PBStaticText)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lst_text.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lst_text.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lst_text.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lst_text.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)49))) {
                // Lines use this separate case because they are read through their begin and end
                // points rather than through X, Y, Width and Height.
                lln_line = (PBLine)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                // For a line, ir_x holds BeginX over the width and ir_y holds BeginY over the
                // height. Example: a line from (100, 50) to (700, 50) in a 1200 by 900 workspace
                // gives 0.083 and 0.056.
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lln_line.BeginX / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lln_line.BeginY / (PBDouble)li_height), new PBInt(3));
                // For a line, ir_width holds the EndX ratio, not a width. In the example above it
                // is 700/1200, stored as 0.583.
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lln_line.EndX / (PBDouble)li_width), new PBInt(3));
                // Likewise, ir_height holds the EndY ratio, 50/900 = 0.056 in the example. Code
                // reading these arrays must treat line entries as two points.
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lln_line.EndY / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)41))) {
                // Horizontal progress bars are handled only at top level, with the standard four
                // ratios.
                lhpb_progress = (PBHProgressBar)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhpb_progress.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhpb_progress.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhpb_progress.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhpb_progress.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)43))) {
                // Horizontal track bars are handled only at top level. Example: Width 600 over
                // 1200 gives 0.5.
                lhtb_track = (PBHTrackBar)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhtb_track.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhtb_track.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhtb_track.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lhtb_track.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)79))) {
                // Ovals record their bounding rectangle as four ratios.
                lov_oval = (PBOval)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lov_oval.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lov_oval.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lov_oval.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lov_oval.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)83))) {
                // Picture hyperlinks at top level use the same pattern as their nested case.
                lphl_link = (PBPictureHyperLink)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lphl_link.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lphl_link.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lphl_link.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lphl_link.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)93))) {
                // Rectangles record X, Y, Width and Height ratios, with no special handling as
                // lines have.
                lr_rectangle = (PBRectangle)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lr_rectangle.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lr_rectangle.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lr_rectangle.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lr_rectangle.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)98))) {
                // Round rectangles follow the rectangle pattern.
                lrr_round = (PBRoundRectangle)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrr_round.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrr_round.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrr_round.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lrr_round.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)105))) {
                // Static hyperlinks are recorded only at top level; the tab-page chain has no
                // matching case.
                lshl_link = (PBStaticHyperLink)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lshl_link.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lshl_link.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lshl_link.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lshl_link.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)140))) {
                // Vertical progress bars: Height 450 over 900 gives 0.5.
                lvpb_progress = (PBVProgressBar)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvpb_progress.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvpb_progress.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvpb_progress.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvpb_progress.Height / (PBDouble)li_height), new PBInt(3));
            } else if ((bool)(lobv_type == new PBObjectValue((PBObject)142))) {
                // This is the last top-level case. A control whose type matches none of the
                // branches above leaves slot li_ctrl2 unwritten in all four ir_ arrays.
                lvtb_track = (PBVTrackBar)PBSystemFunctions.PBCheckNull((PBPowerObject)w_this.Control[li_ctrl2]);
                lst_window.ir_x[lst_window.ir_x.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvtb_track.X / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_y[lst_window.ir_y.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvtb_track.Y / (PBDouble)li_height), new PBInt(3));
                lst_window.ir_width[lst_window.ir_width.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvtb_track.Width / (PBDouble)li_width), new PBInt(3));
                lst_window.ir_height[lst_window.ir_height.Extend((int)(PBLong)li_ctrl2)] = (PBReal)PBSystemFunctions.Round((PBDecimal)((PBDouble)lvtb_track.Height / (PBDouble)li_height), new PBInt(3));
            }
            // The increment runs after the chain whatever branch was taken, so every control
            // position is visited once.
            li_ctrl2 = (PBInt)(li_ctrl2 + 1);
        }
        // Returns the instance created at the start, holding every ratio written during the walk.
        return lst_window;
    }
}
