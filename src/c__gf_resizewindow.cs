/*
 * Lays out every control of a window again for a new window size, by multiplying factors kept in
 * an st_window structure by the new width and height. The single static method walks the window's
 * Control array in order and picks a branch by each control's runtime type. Each branch sets X and
 * Y and, for most types, Width and Height, from the entries at the same index in ir_x, ir_y,
 * ir_width and ir_height. A Tab control is scaled the same way, and then the controls on each of
 * its pages are scaled from the two-dimensional irt_x, irt_y, irt_w and irt_h arrays. Painting is
 * off for the whole pass, and the caller must have filled the structure so its indexes match the
 * window's current control order.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;


/// <summary>
/// Ties this class to the function gf_resizewindow. The class holds no fields and all work is in
/// the static method, whose function attribute lists st_window, window, integer and integer in the
/// same order as the C# parameters.
/// </summary>
[PBGroupAttribute("gf_resizewindow",PBGroupType.Function,"d:\\fprint\\public.pbl",null)]
public class c__gf_resizewindow:PBFunction_Object
{

	// User-defined functions
    [PBFunctionAttribute("gf_resizewindow",new string[]{"st_window","window","integer","integer"},PBModifier.None,PBFunctionType.Function)]
    public static void  gf_resizewindow ( c__st_window at_window , PBWindow w_this , PBInt newwidth , PBInt newheight ) 
    {
        // Number of top-level controls, read once before the loop starts. Every value of i1 up to
        // it is used both as a control index and as an index into the ir_* arrays, so those arrays
        // need at least this many entries.
        PBInt li_loop_count=PBInt.DefaultValue;
        // Number of entries in the Control array of the Tab being scaled. It is set again for each
        // Tab met in the outer loop.
        PBInt li_count=PBInt.DefaultValue;
        // Page position inside a Tab, counted from 1. It is also the first index of every irt_*
        // array read below.
        PBInt k=PBInt.DefaultValue;
        // Index of the top-level control being scaled, counted from 1 like all the arrays it
        // indexes.
        PBInt i1=PBInt.DefaultValue;
        // One local for each control type, each used only as the typed target of the cast inside
        // its own branch. The page branches reuse the same locals as the window-level branches,
        // and no value carries from one iteration to the next.
        PBCheckBox lcb_c = null;
        PBRadioButton lrb_c = null;
        PBCommandButton lcb=null;
        PBDataWindow ldw=null;
        PBDropDownListBox lddlb=null;
        PBDropDownPictureListBox lddplb=null;
        PBEditMask lem=null;
        PBGroupBox lpb_gb=null;
        PBHProgressBar lhpb=null;
        PBHScrollBar lhsb=null;
        PBHTrackBar lhtb=null;
        PBLine ll=null;
        PBListBox llb=null;
        PBListView llv=null;
        PBMultiLineEdit lmle=null;
        PBOval lo=null;
        PBPicture lp=null;
        PBPictureButton lpb=null;
        PBPictureHyperLink lphl=null;
        PBPictureListBox lplb=null;
        PBSingleLineEdit lsle=null;
        PBRectangle lr=null;
        PBRoundRectangle lrr=null;
        PBTab lt=null;
        PBTreeView ltv=null;
        PBUserObject luo=null;
        PBVScrollBar lvsb=null;
        PBGraph lg=null;
        PBOleControl loca=null;
        PBRichTextEdit lrte=null;
        PBStaticText lst=null;
        PBStaticHyperLink lshl=null;
        PBVProgressBar lvpb=null;
        PBVTrackBar lvtb=null;
        // Painting stops before any control moves, so the many X, Y, Width and Height writes below
        // do not each repaint the window. The early return and the end of the method both switch
        // it back on.
        w_this.SetRedraw(false);
        // An empty ir_x means no factors are stored, so every control keeps its current geometry.
        // Only ir_x is tested. ir_y, ir_width, ir_height and the irt_* arrays are read later
        // without their own check, so they must be filled at least as far as ir_x.
        if(PBSystemFunctions.UpperBound(at_window.ir_x)==0)
        {
            w_this.SetRedraw(true); // painting was paused above; it is turned back on here too
            return ;
        }
        // The loop pairs w_this.Control[i1] with the ir_* entries at the same i1. If controls are
        // reordered, added or removed after the factors were stored, a control takes another
        // control's factors, or an index runs past the stored arrays.
        li_loop_count=(PBInt)PBSystemFunctions.UpperBound(w_this.Control);
        for(i1=1;i1<=li_loop_count;i1 += 1)
        {
            // The else-if chain below picks at most one branch by this type value. A control whose
            // type no branch names keeps its position and size unchanged.
            PBObjectValue lp1=PBPowerObject.TypeOf(w_this.Control[w_this.Control.Extend(i1)]);
            if(lp1==PBObjectValue.CheckBox)
            {
                // Check boxes only move. X and Y are scaled while Width and Height keep their
                // current values, so ir_width[i1] and ir_height[i1] are not read. Example:
                // newwidth 800 with ir_x[i1] 0.25 gives X = 200, and newheight 600 with ir_y[i1]
                // 0.5 gives Y = 300.
                lcb_c = (PBCheckBox)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                // The stored entry is cast through object to PBReal before the multiply, so each
                // element read from these arrays has to hold a PBReal. A newwidth of 0 makes every
                // scaled X and Width in the method 0.
                lcb_c.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lcb_c.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
            }
            else if(lp1==PBObjectValue.RadioButton)
            {
                // Radio buttons follow the check-box rule: only the position scales, and their
                // current size stays.
                lrb_c = (PBRadioButton)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lrb_c.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lrb_c.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
            }
            else if(lp1==PBObjectValue.CommandButton)
            {
                // Command buttons get all four values scaled. Example: newwidth 800 with
                // ir_width[i1] 0.2 gives Width 160, and newheight 600 with ir_height[i1] 0.05
                // gives Height 30.
                lcb = (PBCommandButton)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lcb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lcb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lcb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lcb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.Picture)
            {
                // Width follows newwidth and Height follows newheight on their own. If only the
                // window's width doubles, the picture's box doubles in width and keeps its height.
                lp = (PBPicture)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lp.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lp.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lp.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lp.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.DataWindow)
            {
                // Only the DataWindow control's own X, Y, Width and Height change here. Nothing
                // inside the control is touched by this method.
                ldw = (PBDataWindow)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                ldw.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                ldw.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                ldw.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                ldw.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.DropDownListBox)
            {
                // Drop-down list boxes get X, Y and Width scaled but not Height. ir_height[i1] is
                // not read, and the control keeps its current height.
                lddlb = (PBDropDownListBox)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lddlb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lddlb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lddlb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
            }
            else if(lp1==PBObjectValue.DropDownPictureListBox)
            {
                // Same as the drop-down list box above: height is left as it is and only position
                // and width scale.
                lddplb = (PBDropDownPictureListBox)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lddplb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lddplb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lddplb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
            }
            else if(lp1==PBObjectValue.ListBox)
            {
                // List boxes scale as a full box, all four values from the entries at i1.
                llb = (PBListBox)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                llb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                llb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                llb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                llb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.MultiLineEdit)
            {
                // Multi-line edits scale as a full box, so their height grows and shrinks with
                // newheight, unlike the drop-down controls.
                lmle = (PBMultiLineEdit)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lmle.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lmle.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lmle.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lmle.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.EditMask)
            {
                // Edit masks scale all four values, including Height.
                lem = (PBEditMask)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lem.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lem.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lem.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lem.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.Tab)
            {
                // The Tab control is scaled first as one box from the ir_* entries at its own
                // index. After that, the controls on its pages are scaled from the irt_* arrays.
                // The pages themselves get no X, Y, Width or Height from this method.
                lt = (PBTab)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lt.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lt.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lt.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lt.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
                // Every entry of the tab's Control array is visited, and each one is treated as a
                // page below.
                li_count=(PBInt)PBSystemFunctions.UpperBound(lt.Control);
                // The irt_* arrays have no index for which Tab they belong to, so every Tab
                // control on the window reads the same [k,j] entries.
                for(k=1;k<=li_count;k += 1)
                {
                    // Each tab entry is cast to PBUserObject to reach its own Control array, so an
                    // entry that is not a user object makes this cast throw. The inner bound is
                    // read again on every pass of j. j is the second irt index, so irt_x[2,3] is
                    // the X factor of the third control on the second page.
                    for(int j=1;j<=(PBInt)PBSystemFunctions.UpperBound(((PBUserObject)lt.Control[lt.Control.Extend(k)]).Control);j += 1)
                    {
                        // The page chain names most of the window-level types plus a few more, but
                        // it has no Tab branch. A Tab placed on a page is not scaled, and nothing
                        // below it is visited.
                        PBObjectValue lp2=PBPowerObject.TypeOf(((PBUserObject)lt.Control[lt.Control.Extend(k)]).Control[((PBUserObject)lt.Control[lt.Control.Extend(k)]).Control.Extend(j)]);
                        if(lp2==PBObjectValue.CheckBox)
                        {
                            // Page controls are scaled by the window's newwidth and newheight, not
                            // by the size of the page or the tab. Example: newwidth 1000 with
                            // irt_x[1,2] 0.3 gives X = 300. As at window level, check boxes only
                            // move.
                            lcb_c = (PBCheckBox)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lcb_c.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lcb_c.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                        }
                        else if(lp2==PBObjectValue.RadioButton)
                        {
                            // Radio buttons on a page only move. irt_w and irt_h are not read for
                            // them.
                            lrb_c = (PBRadioButton)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lrb_c.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lrb_c.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                        }
                        else if(lp2==PBObjectValue.CommandButton)
                        {
                            // On a page, full-box controls take Width from irt_w and Height from
                            // irt_h at the same [k,j] as their position.
                            lcb = (PBCommandButton)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lcb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lcb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lcb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lcb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.Picture)
                        {
                            // Pictures on a page scale all four values from the [k,j] entries.
                            lp = (PBPicture)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lp.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lp.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lp.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lp.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.DataWindow)
                        {
                            // A DataWindow on a page is scaled as one box, the same as one at
                            // window level.
                            ldw = (PBDataWindow)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            ldw.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            ldw.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            ldw.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            ldw.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.DropDownListBox)
                        {
                            // Drop-down list boxes on a page keep their height. irt_h[k,j] is not
                            // read for them.
                            lddlb = (PBDropDownListBox)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lddlb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lddlb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lddlb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                        }
                        else if(lp2==PBObjectValue.DropDownPictureListBox)
                        {
                            // The drop-down picture list box on a page follows the same rule:
                            // position and width only.
                            lddplb = (PBDropDownPictureListBox)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lddplb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lddplb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lddplb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                        }
                        else if(lp2==PBObjectValue.ListBox)
                        {
                            llb = (PBListBox)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            llb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            llb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            llb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            llb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.MultiLineEdit)
                        {
                            lmle = (PBMultiLineEdit)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lmle.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lmle.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lmle.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lmle.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.EditMask)
                        {
                            lem = (PBEditMask)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lem.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lem.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lem.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lem.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.GroupBox)
                        {
                            // Group boxes appear in both chains and scale as full boxes. Any
                            // control shown inside the frame is scaled only through its own entry
                            // on the page.
                            lpb_gb = (PBGroupBox)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lpb_gb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lpb_gb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lpb_gb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lpb_gb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.HScrollBar)
                        {
                            // Scroll bars scale all four values, so their thickness follows the
                            // window size too.
                            lhsb = (PBHScrollBar)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lhsb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lhsb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lhsb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lhsb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.PictureButton)
                        {
                            lpb = (PBPictureButton)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lpb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lpb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lpb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lpb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.ListView)
                        {
                            llv = (PBListView)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            llv.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            llv.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            llv.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            llv.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.PictureListBox)
                        {
                            lplb = (PBPictureListBox)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lplb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lplb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lplb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lplb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.SingleLineEdit)
                        {
                            lsle = (PBSingleLineEdit)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lsle.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lsle.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lsle.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lsle.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.TreeView)
                        {
                            ltv = (PBTreeView)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            ltv.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            ltv.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            ltv.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            ltv.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.UserObject)
                        {
                            // A user object on a page is scaled as one box. The controls inside it
                            // are not visited and keep their current geometry.
                            luo = (PBUserObject)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            luo.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            luo.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            luo.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            luo.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.VScrollBar)
                        {
                            lvsb = (PBVScrollBar)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lvsb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lvsb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lvsb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lvsb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.Graph)
                        {
                            // Graph controls scale their box with the window. Example: newheight
                            // 500 with irt_h 0.4 gives Height 200.
                            lg = (PBGraph)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lg.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lg.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lg.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lg.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.OleControl)
                        {
                            loca = (PBOleControl)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            loca.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            loca.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            loca.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            loca.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.RichTextEdit)
                        {
                            lrte = (PBRichTextEdit)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lrte.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lrte.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lrte.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lrte.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.StaticText)
                        {
                            // Static text on a page scales X, Y and Width but keeps its current
                            // Height. irt_h[k,j] is not read.
                            lst = (PBStaticText)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lst.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lst.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lst.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                        }
                        else if(lp2==PBObjectValue.Line)
                        {
                            ll = (PBLine)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            // Lines have no box, so the four slots hold end points: irt_x and
                            // irt_y give the begin point, and irt_w and irt_h give the end point.
                            // Example: newwidth 1200 with irt_x 0.05 and irt_w 0.95 gives a line
                            // from 60 to 1140 across.
                            ll.BeginX=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            ll.BeginY=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            ll.EndX=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            ll.EndY=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.HProgressBar)
                        {
                            // Progress and track bars, both horizontal and vertical, scale as full
                            // boxes from the [k,j] entries.
                            lhpb = (PBHProgressBar)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lhpb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lhpb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lhpb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lhpb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.HTrackBar)
                        {
                            lhtb = (PBHTrackBar)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lhtb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lhtb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lhtb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lhtb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.Oval)
                        {
                            // Ovals, rectangles and round rectangles on a page scale their box, so
                            // a change in window shape changes the shape drawn.
                            lo = (PBOval)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lo.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lo.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lo.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lo.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.PictureHyperLink)
                        {
                            // Picture hyperlinks scale all four values, like plain pictures.
                            lphl = (PBPictureHyperLink)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lphl.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lphl.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lphl.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lphl.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.Rectangle)
                        {
                            lr = (PBRectangle)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lr.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lr.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lr.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lr.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.RoundRectangle)
                        {
                            lrr = (PBRoundRectangle)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lrr.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lrr.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lrr.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lrr.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.VScrollBar)
                        {
                            lvsb = (PBVScrollBar)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lvsb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lvsb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lvsb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lvsb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.StaticHyperLink)
                        {
                            // Static hyperlinks scale Height as well, unlike plain static text.
                            lshl = (PBStaticHyperLink)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lshl.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lshl.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lshl.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lshl.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.VProgressBar)
                        {
                            lvpb = (PBVProgressBar)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lvpb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lvpb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lvpb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lvpb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                        else if(lp2==PBObjectValue.VTrackBar)
                        {
                            lvtb = (PBVTrackBar)PBSystemFunctions.PBCheckNull(((PBUserObject)lt.Control[k]).Control[j]);
                            lvtb.X=(newwidth)*(PBReal)(object)(at_window.irt_x[k,j]);
                            lvtb.Y=(newheight)*(PBReal)(object)(at_window.irt_y[k,j]);
                            lvtb.Width=(newwidth)*(PBReal)(object)(at_window.irt_w[k,j]);
                            lvtb.Height=(newheight)*(PBReal)(object)(at_window.irt_h[k,j]);
                        }
                    }
                }
            }
            else if(lp1==PBObjectValue.GroupBox)
            {
                // A group box at window level is scaled as one box. Nothing inside it is visited
                // through it, so each control shown in its frame is scaled only if it has its own
                // entry in w_this.Control.
                lpb_gb = (PBGroupBox)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lpb_gb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lpb_gb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lpb_gb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lpb_gb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.HScrollBar)
            {
                // Window-level horizontal scroll bars scale all four values.
                lhsb = (PBHScrollBar)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lhsb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lhsb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lhsb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lhsb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.PictureButton)
            {
                // Picture buttons scale as full boxes, like command buttons.
                lpb = (PBPictureButton)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lpb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lpb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lpb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lpb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.ListView)
            {
                // List views scale as full boxes.
                llv = (PBListView)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                llv.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                llv.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                llv.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                llv.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.PictureListBox)
            {
                lplb = (PBPictureListBox)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lplb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lplb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lplb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lplb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.SingleLineEdit)
            {
                // Single-line edits scale Height too, so with newheight 600 and ir_height[i1] 0.04
                // the field is 24 high.
                lsle = (PBSingleLineEdit)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lsle.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lsle.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lsle.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lsle.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.TreeView)
            {
                // Tree views scale all four values from the entries at i1.
                ltv = (PBTreeView)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                ltv.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                ltv.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                ltv.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                ltv.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.UserObject)
            {
                // A user object at window level is scaled as one box. Unlike a Tab, its own
                // Control array is not walked, so the controls inside it keep their geometry.
                luo = (PBUserObject)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                luo.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                luo.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                luo.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                luo.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.VScrollBar)
            {
                lvsb = (PBVScrollBar)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lvsb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lvsb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lvsb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lvsb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.Graph)
            {
                // Graphs scale all four values.
                lg = (PBGraph)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lg.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lg.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lg.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lg.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.OleControl)
            {
                // OLE controls scale as full boxes.
                loca = (PBOleControl)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                loca.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                loca.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                loca.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                loca.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.RichTextEdit)
            {
                // Rich text edits scale as full boxes.
                lrte = (PBRichTextEdit)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lrte.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lrte.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lrte.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lrte.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.StaticText)
            {
                // Static text at window level scales X, Y and Width and keeps its Height, so
                // ir_height[i1] is not read.
                lst = (PBStaticText)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lst.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lst.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lst.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
            }
            else if(lp1==PBObjectValue.Line)
            {
                // For a line, ir_width[i1] and ir_height[i1] hold end-point factors, not sizes.
                // BeginX and EndX both scale by newwidth, and BeginY and EndY both scale by
                // newheight. Example: newheight 400 with ir_y 0.5 and ir_height 0.5 gives a level
                // line at 200.
                ll = (PBLine)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                ll.BeginX=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                ll.BeginY=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                ll.EndX=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                ll.EndY=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.HProgressBar)
            {
                // Horizontal progress bars scale all four values.
                lhpb = (PBHProgressBar)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lhpb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lhpb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lhpb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lhpb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.HTrackBar)
            {
                lhtb = (PBHTrackBar)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lhtb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lhtb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lhtb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lhtb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.Oval)
            {
                // Oval, rectangle and round-rectangle boxes scale by the two dimensions on their
                // own.
                lo = (PBOval)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lo.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lo.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lo.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lo.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.PictureHyperLink)
            {
                // Picture hyperlinks at window level scale all four values.
                lphl = (PBPictureHyperLink)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lphl.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lphl.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lphl.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lphl.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.Rectangle)
            {
                lr = (PBRectangle)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lr.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lr.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lr.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lr.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.RoundRectangle)
            {
                lrr = (PBRoundRectangle)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lrr.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lrr.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lrr.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lrr.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.VScrollBar)
            {
                lvsb = (PBVScrollBar)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lvsb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lvsb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lvsb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lvsb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.StaticHyperLink)
            {
                // Static hyperlinks at window level scale all four values, including Height.
                lshl = (PBStaticHyperLink)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lshl.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lshl.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lshl.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lshl.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.VProgressBar)
            {
                // Vertical progress and track bars scale all four values, the same as the
                // horizontal ones.
                lvpb = (PBVProgressBar)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lvpb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lvpb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lvpb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lvpb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
            else if(lp1==PBObjectValue.VTrackBar)
            {
                lvtb = (PBVTrackBar)PBSystemFunctions.PBCheckNull(w_this.Control[i1]);
                lvtb.X=(newwidth)*(PBReal)(object)(at_window.ir_x[i1]);
                lvtb.Y=(newheight)*(PBReal)(object)(at_window.ir_y[i1]);
                lvtb.Width=(newwidth)*(PBReal)(object)(at_window.ir_width[i1]);
                lvtb.Height=(newheight)*(PBReal)(object)(at_window.ir_height[i1]);
            }
        }
        // Painting resumes only after every control has its new geometry, so the window shows the
        // final layout in one repaint.
        w_this.SetRedraw(true);
    }

    /// <summary>
    /// The function is static and the class has no fields, so an instance carries no state.
    /// </summary>
    public c__gf_resizewindow()
    {
    }

}
