/*
 * Keeps a window's controls in proportion as the window is resized. When the window opens, the
 * open event walks the Control array and, for each control of a type it recognises, stores its X,
 * Y, Width and Height as fractions of the workspace size, rounded to three decimals. These go into
 * four parallel real arrays indexed by the control's position in Control. The resize event walks
 * the same array and multiplies those fractions by the new width and height to place, and for most
 * types size, each control again, with redraw switched off during the pass. The two events share
 * only the four ratio arrays and the typed handle fields. Open must therefore have filled an index
 * before resize reads it, and Control must list the controls in the same order in both events.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

//@@CodeGen(PewterReplace)
/* BEGIN PURIFY */
[PBFieldInfoCollection( 
new Object[] { 
  "Width" , 2007 ,
  typeof( PBInt ) ,  
  "Height" , 1444 ,
  typeof( PBInt ) ,  
  "TitleBar" , true ,
  typeof( PBBoolean ) ,  
  "Title" , "Untitled" ,
  typeof( PBString ) ,  
  "ControlMenu" , true ,
  typeof( PBBoolean ) ,  
  "MinBox" , true ,
  typeof( PBBoolean ) ,  
  "MaxBox" , true ,
  typeof( PBBoolean ) ,  
  "Resizable" , true ,
  typeof( PBBoolean ) ,  
  "BackColor" , 67108864 ,
  typeof( PBLong ) ,  
  "Icon" , "AppIcon!" ,
  typeof( PBString ) ,  
  "Center" , true ,
  typeof( PBBoolean ) } )]
/* END PURIFY */
//@@CodeGen(PewterReplace)
[PBGroup( "w_autosize" , PBGroupType.Window, "d:\\fprint\\public.pbl" )]
public partial class c__w_autosize : PBWindow
{
	//@@CodeGen(PewterReplace)
	/* BEGIN PURIFY */
	#region Variables
	[PBVariable( VariableTypeKind.Instance, "icbx_obj", null, "w_autosize")]
	public PBCheckBox icbx_obj;
	// Each *_obj field, this one included, is a typed handle that open and resize assign from the
	// current Control entry, so that the type's own geometry properties can be read and written.
	// It is overwritten on every visit, so after a pass it refers to the last control of its type
	// in Control order.
	[PBVariable( VariableTypeKind.Instance, "irb_obj", null, "w_autosize")]
	public PBRadioButton irb_obj;
	// Both events assign this handle for every command button they meet. It stays null only while
	// no command button has been visited, because nothing else in the class writes it.
	[PBVariable( VariableTypeKind.Instance, "icb_obj", null, "w_autosize")]
	public PBCommandButton icb_obj;
	// A DataWindow control is one of the types that resize both moves and resizes, using all four
	// of its stored ratios.
	[PBVariable( VariableTypeKind.Instance, "idw_obj", null, "w_autosize")]
	public PBDataWindow idw_obj;
	// Drop-down list boxes have a Height ratio recorded by open, but resize never applies it, so
	// their height is left as it is.
	[PBVariable( VariableTypeKind.Instance, "iddlb_obj", null, "w_autosize")]
	public PBDropDownListBox iddlb_obj;
	// Drop-down picture list boxes follow the same rule as drop-down list boxes: they are moved
	// and widened, never heightened.
	[PBVariable( VariableTypeKind.Instance, "iddplb_obj", null, "w_autosize")]
	public PBDropDownPictureListBox iddplb_obj;
	[PBVariable( VariableTypeKind.Instance, "iem_obj", null, "w_autosize")]
	public PBEditMask iem_obj;
	[PBVariable( VariableTypeKind.Instance, "igb_obj", null, "w_autosize")]
	public PBGroupBox igb_obj;
	[PBVariable( VariableTypeKind.Instance, "ihpb_obj", null, "w_autosize")]
	public PBHProgressBar ihpb_obj;
	[PBVariable( VariableTypeKind.Instance, "ihsb_obj", null, "w_autosize")]
	public PBHScrollBar ihsb_obj;
	[PBVariable( VariableTypeKind.Instance, "ihtb_obj", null, "w_autosize")]
	public PBHTrackBar ihtb_obj;
	// A line has no X, Y, Width or Height in this code. Both passes reach it through this handle
	// and use BeginX, BeginY, EndX and EndY instead.
	[PBVariable( VariableTypeKind.Instance, "iln_obj", null, "w_autosize")]
	public PBLine iln_obj;
	[PBVariable( VariableTypeKind.Instance, "ilb_obj", null, "w_autosize")]
	public PBListBox ilb_obj;
	[PBVariable( VariableTypeKind.Instance, "ilv_obj", null, "w_autosize")]
	public PBListView ilv_obj;
	[PBVariable( VariableTypeKind.Instance, "imle_obj", null, "w_autosize")]
	public PBMultiLineEdit imle_obj;
	// Shapes such as this oval, and the rectangles below, are scaled exactly like controls that
	// take input, with all four ratios applied.
	[PBVariable( VariableTypeKind.Instance, "iov_obj", null, "w_autosize")]
	public PBOval iov_obj;
	[PBVariable( VariableTypeKind.Instance, "ip_obj", null, "w_autosize")]
	public PBPicture ip_obj;
	[PBVariable( VariableTypeKind.Instance, "ipb_obj", null, "w_autosize")]
	public PBPictureButton ipb_obj;
	[PBVariable( VariableTypeKind.Instance, "iphl_obj", null, "w_autosize")]
	public PBPictureHyperLink iphl_obj;
	[PBVariable( VariableTypeKind.Instance, "iplb_obj", null, "w_autosize")]
	public PBPictureListBox iplb_obj;
	[PBVariable( VariableTypeKind.Instance, "isle_obj", null, "w_autosize")]
	public PBSingleLineEdit isle_obj;
	[PBVariable( VariableTypeKind.Instance, "ir_obj", null, "w_autosize")]
	public PBRectangle ir_obj;
	[PBVariable( VariableTypeKind.Instance, "irr_obj", null, "w_autosize")]
	public PBRoundRectangle irr_obj;
	// For a tab control, only the tab control's own X, Y, Width and Height are recorded and
	// rescaled by these events.
	[PBVariable( VariableTypeKind.Instance, "it_obj", null, "w_autosize")]
	public PBTab it_obj;
	[PBVariable( VariableTypeKind.Instance, "itv_obj", null, "w_autosize")]
	public PBTreeView itv_obj;
	// A user object is likewise handled as one rectangle. Its outer geometry is scaled, and
	// nothing inside it is touched by this loop.
	[PBVariable( VariableTypeKind.Instance, "iuo_obj", null, "w_autosize")]
	public PBUserObject iuo_obj;
	[PBVariable( VariableTypeKind.Instance, "ivsb_obj", null, "w_autosize")]
	public PBVScrollBar ivsb_obj;
	[PBVariable( VariableTypeKind.Instance, "igr_obj", null, "w_autosize")]
	public PBGraph igr_obj;
	[PBVariable( VariableTypeKind.Instance, "iole_obj", null, "w_autosize")]
	public PBOleControl iole_obj;
	[PBVariable( VariableTypeKind.Instance, "irte_obj", null, "w_autosize")]
	public PBRichTextEdit irte_obj;
	// Static text is moved and widened on resize, but its Height is recorded and never applied.
	[PBVariable( VariableTypeKind.Instance, "ist_obj", null, "w_autosize")]
	public PBStaticText ist_obj;
	[PBVariable( VariableTypeKind.Instance, "ishl_obj", null, "w_autosize")]
	public PBStaticHyperLink ishl_obj;
	[PBVariable( VariableTypeKind.Instance, "ivpb_obj", null, "w_autosize")]
	public PBVProgressBar ivpb_obj;
	[PBVariable( VariableTypeKind.Instance, "ivtb_obj", null, "w_autosize")]
	public PBVTrackBar ivtb_obj;
	#endregion Variables

	#region Events
	// Empty create event. No ratio or handle setup happens here, so the ratio arrays receive their
	// values only when open runs.
	[PBEvent( "create" )]
	public override void create()
	{}

	// Empty destroy event. The ratio arrays and typed handles are not cleared by this class.
	[PBEvent( "destroy" )]
	public override void destroy()
	{}

	// Records where every recognised control sits relative to the workspace and returns 0. The
	// fractions stored here are the only input resize uses to place controls, so they reflect the
	// layout as it stood when this event ran.
	[PBEvent( "open" )]//453
	[PBEventToken( PBEventTokens.pbm_open )]
	public override PBLong open()
	{
	  // Declaration
	  PBInt li_count = PBInt.DefaultValue;
	  // 1-based position in Control, also used as the index into each ratio array. This shared
	  // number is what ties a control to its ratios.
	  PBInt li_loop = PBInt.DefaultValue;
	  // Workspace width at open time. Every X ratio and Width ratio is divided by this value, and
	  // for a line so are the BeginX and EndX ratios.
	  PBLong ll_wswidth = PBLong.DefaultValue;
	  // Workspace height at open time. It is the divisor for every Y ratio and Height ratio, and
	  // for a line the BeginY and EndY ratios.
	  PBLong ll_wsheight = PBLong.DefaultValue;

	  // Alias
	  var control = Control;
	  // Open writes ratios through these local names, while resize reads ir_x, ir_y, ir_width and
	  // ir_height directly. The two events meet in the data these names refer to.
	  PBUnboundedRealArray ir_x_array = ir_x;
	  PBUnboundedRealArray ir_y_array = ir_y;
	  PBUnboundedRealArray ir_width_array = ir_width;
	  PBUnboundedRealArray ir_height_array = ir_height;
	  
	  // For example, in a workspace 2000 wide, a control at X = 500 records 0.25. A later resize
	  // to width 1600 puts it back at X = 400, still a quarter of the way across.
	  ll_wswidth = WorkSpaceWidth();
	  // Taken separately from the width so that horizontal and vertical positions scale
	  // independently. A window made wider but not taller moves controls sideways only.
	  ll_wsheight = WorkSpaceHeight();
	  // Number of entries in Control. With no controls li_count is 0, the loop body never runs,
	  // and all four arrays stay as they were.
	  li_count = (PBInt)(PBSystemFunctions.UpperBound( control ));
	  // PowerBuilder arrays start at 1, so the scan starts there and runs to li_count inclusive.
	  li_loop = new PBInt(1);
	  while (li_loop <= li_count)
	  {
		  // Branches on the entry's runtime object type. A type without a case here gets no ratios
		  // written at its index. The 34 types listed match the 34 in resize, case for case.
		  switch ((PBPowerObject.TypeOf( (PBPowerObject)control[control.Extend( li_loop )] )).PBValue)
		  {
			  case PBObject.checkbox :   
				  // The cast follows the TypeOf branch above, so the entry is read as the type
				  // this case was chosen for.
				  icbx_obj = ((PBCheckBox)(control[li_loop]));
				  // X ratio, computed as X divided by workspace width in double, rounded to three
				  // decimals and stored as a real at this control's index. X = 250 in a 1500-wide
				  // workspace gives 0.1666…, stored as 0.167.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)icbx_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  // Y ratio, divided by workspace height rather than width. Y = 300 in a 1200-high
				  // workspace stores 0.25.
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)icbx_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  // Width ratio. For check boxes resize reads only X and Y, so this value is
				  // recorded but not applied.
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)icbx_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  // Height ratio. Rounding to one thousandth can shift a restored value by up to
				  // half a thousandth of the new size, which is 0.72 units when the new height is
				  // 1444.
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)icbx_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.radiobutton :   
				  // Radio buttons are handled like check boxes: all four ratios are stored, but
				  // resize only moves them.
				  irb_obj = ((PBRadioButton)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.commandbutton :   
				  // Command buttons get all four ratios, and resize applies all four, so they grow
				  // and shrink with the window.
				  icb_obj = ((PBCommandButton)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)icb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)icb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)icb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)icb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.picture :   
				  // Pictures are stored the same way and are fully rescaled on resize.
				  ip_obj = ((PBPicture)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ip_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ip_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ip_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ip_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.datawindow :   
				  // The DataWindow control's outer X, Y, Width and Height are stored. Resize
				  // changes all four.
				  idw_obj = ((PBDataWindow)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)idw_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)idw_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)idw_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)idw_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.dropdownlistbox :   
				  // The Height ratio is still written below for this type, although resize never
				  // reads it for drop-down list boxes.
				  iddlb_obj = ((PBDropDownListBox)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iddlb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iddlb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iddlb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iddlb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.dropdownpicturelistbox :   
				  // As with drop-down list boxes, the Height ratio recorded in this case is not
				  // used by resize.
				  iddplb_obj = ((PBDropDownPictureListBox)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iddplb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iddplb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iddplb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iddplb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.listbox :   
				  // List boxes have all four ratios stored and applied.
				  ilb_obj = ((PBListBox)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ilb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ilb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ilb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ilb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.multilineedit :   
				  // Multi-line edits have all four ratios stored and applied.
				  imle_obj = ((PBMultiLineEdit)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)imle_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)imle_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)imle_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)imle_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.editmask :   
				  // Edit masks have all four ratios stored and applied.
				  iem_obj = ((PBEditMask)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iem_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iem_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iem_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iem_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.tab :   
				  // The tab control's own rectangle is recorded here as one entry in Control.
				  it_obj = ((PBTab)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)it_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)it_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)it_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)it_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.groupbox :   
				  // Group boxes are scaled like any other rectangle. Controls shown inside them
				  // have their own Control entries and their own ratios.
				  igb_obj = ((PBGroupBox)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)igb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)igb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)igb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)igb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.hscrollbar :   
				  // A horizontal scroll bar's Height is scaled too, so its thickness changes with
				  // the window height.
				  ihsb_obj = ((PBHScrollBar)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihsb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihsb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihsb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihsb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.listview :   
				  // List views have all four ratios stored and applied.
				  ilv_obj = ((PBListView)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ilv_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ilv_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ilv_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ilv_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.picturebutton :   
				  // Picture buttons have all four ratios stored and applied.
				  ipb_obj = ((PBPictureButton)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ipb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ipb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ipb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ipb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.picturelistbox :   
				  // Picture list boxes are, unlike drop-down picture list boxes, also rescaled in
				  // height.
				  iplb_obj = ((PBPictureListBox)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iplb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iplb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iplb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iplb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.singlelineedit :   
				  // Single-line edits have all four ratios stored and applied, so their height
				  // follows the window height.
				  isle_obj = ((PBSingleLineEdit)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)isle_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)isle_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)isle_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)isle_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.treeview :   
				  // Tree views have all four ratios stored and applied.
				  itv_obj = ((PBTreeView)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)itv_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)itv_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)itv_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)itv_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.userobject :   
				  // Only the user object's outer rectangle is recorded.
				  iuo_obj = ((PBUserObject)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iuo_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iuo_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iuo_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iuo_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.vscrollbar :   
				  // A vertical scroll bar's Width is scaled, so its thickness follows the window
				  // width.
				  ivsb_obj = ((PBVScrollBar)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivsb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivsb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivsb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivsb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.graph :   
				  // Graphs have all four ratios stored and applied.
				  igr_obj = ((PBGraph)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)igr_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)igr_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)igr_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)igr_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.olecontrol :   
				  // OLE controls have all four ratios stored and applied.
				  iole_obj = ((PBOleControl)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iole_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iole_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iole_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iole_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.richtextedit :   
				  // Rich text edits have all four ratios stored and applied.
				  irte_obj = ((PBRichTextEdit)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irte_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irte_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irte_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irte_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.statictext :   
				  // Static text has all four ratios stored, but resize applies only X, Y and
				  // Width.
				  ist_obj = ((PBStaticText)(control[li_loop]));
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ist_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ist_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ist_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ist_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.line :   
				  iln_obj = ((PBLine)(control[li_loop]));
				  // A line stores its start point in the X and Y arrays and its end point in the
				  // Width and Height arrays, each divided by workspace width or height. BeginX 100
				  // and EndX 900 in a 2000-wide workspace give 0.05 and 0.45.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iln_obj.BeginX / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iln_obj.BeginY / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  // EndX is an absolute coordinate, not a length, so the value kept in ir_width
				  // for a line is a position ratio. Resize writes it back to EndX, not to a width.
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iln_obj.EndX / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  // EndY is likewise a position, divided by workspace height and restored to EndY
				  // on resize.
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iln_obj.EndY / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.hprogressbar :   
				  ihpb_obj = ((PBHProgressBar)(control[li_loop]));
				  // Horizontal progress bars have all four ratios stored and applied.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihpb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihpb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihpb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihpb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.htrackbar :   
				  ihtb_obj = ((PBHTrackBar)(control[li_loop]));
				  // Horizontal track bars have all four ratios stored and applied.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihtb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihtb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihtb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ihtb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.oval :   
				  iov_obj = ((PBOval)(control[li_loop]));
				  // Ovals have all four ratios stored and applied.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iov_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iov_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iov_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iov_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.picturehyperlink :   
				  iphl_obj = ((PBPictureHyperLink)(control[li_loop]));
				  // Picture hyperlinks have all four ratios stored and applied.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iphl_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iphl_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iphl_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)iphl_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.rectangle :   
				  ir_obj = ((PBRectangle)(control[li_loop]));
				  // Rectangles have all four ratios stored and applied.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ir_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ir_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ir_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ir_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.roundrectangle :   
				  irr_obj = ((PBRoundRectangle)(control[li_loop]));
				  // Round rectangles have all four ratios stored and applied.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irr_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irr_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irr_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)irr_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.statichyperlink :   
				  ishl_obj = ((PBStaticHyperLink)(control[li_loop]));
				  // Static hyperlinks, unlike static text, are rescaled in height as well.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ishl_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ishl_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ishl_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ishl_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.vprogressbar :   
				  ivpb_obj = ((PBVProgressBar)(control[li_loop]));
				  // Vertical progress bars have all four ratios stored and applied.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivpb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivpb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivpb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivpb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
			  case PBObject.vtrackbar :   
				  ivtb_obj = ((PBVTrackBar)(control[li_loop]));
				  // Vertical track bars are the last recognised type. Any type after this is
				  // skipped.
				  ir_x_array[ir_x_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivtb_obj.X / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_y_array[ir_y_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivtb_obj.Y / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  ir_width_array[ir_width_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivtb_obj.Width / (PBDouble)ll_wswidth ), new PBInt(3) ) ) );
				  ir_height_array[ir_height_array.Extend( li_loop )] = ( (PBReal)( PBSystemFunctions.Round( (PBDecimal)( (PBDouble)ivtb_obj.Height / (PBDouble)ll_wsheight ), new PBInt(3) ) ) );
				  break;
		  }
		  // Advances to the next Control entry whether or not a case matched.
		  li_loop = li_loop + 1;
	  }

	// Returns 0 in every case.
	return new PBLong(0);
	}

	// Runs on every size change. For each recognised control, it multiplies the ratios open stored
	// at its index by newwidth or newheight and assigns the results to the control's position, and
	// for most types its size. Returns 0.
	[PBEvent( "resize" )]//519
	[PBEventToken( PBEventTokens.pbm_size )]
	public override PBLong resize(PBULong sizetype,PBInt newwidth,PBInt newheight)
	{
	  // Declaration
	  PBInt li_count = PBInt.DefaultValue;
	  // Same 1-based Control index as in open. For the stored ratios to fit, it has to address the
	  // same control open saw at that index.
	  PBInt li_loop = PBInt.DefaultValue;
	  PBLong ll_i = PBLong.DefaultValue;

	  // Alias
	  var control = Control;

	  // Redraw is switched off so the window does not repaint between individual property changes.
	  // It is switched back on after the loop.
	  SetRedraw(new PBBoolean(false));
	  // The count is read again from Control rather than reused from open. Only indexes that open
	  // filled carry ratios.
	  li_count = (PBInt)(PBSystemFunctions.UpperBound( control ));
	  li_loop = new PBInt(1);
	  // Every entry is visited, so each recognised control is recomputed from its stored
	  // fractions. Positions are never derived from the previous resize, so rounding errors do not
	  // build up across resizes.
	  while (li_loop <= li_count)
	  {
		  // Same 34 types as open, in the same order. Any other type is left where it is.
		  switch ((PBPowerObject.TypeOf( (PBPowerObject)control[control.Extend( li_loop )] )).PBValue)
		  {
			  case PBObject.checkbox :   
				  // Check boxes are only moved. X and Y are rescaled, while Width and Height keep
				  // their current values.
				  icbx_obj = ((PBCheckBox)(control[li_loop]));
				  // X is newwidth times the X ratio, converted to an integer. A ratio of 0.25 with
				  // newwidth 1600 gives 400.
				  icbx_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  // Y uses newheight and the Y ratio. A ratio of 0.5 with newheight 900 gives 450.
				  icbx_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  break;
			  case PBObject.radiobutton :   
				  // Radio buttons, like check boxes, are repositioned but keep their size.
				  irb_obj = ((PBRadioButton)(control[li_loop]));
				  irb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  irb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  break;
			  case PBObject.commandbutton :   
				  // Command buttons are moved and resized, so all four stored ratios are applied.
				  icb_obj = ((PBCommandButton)(control[li_loop]));
				  icb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  icb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  // Width is newwidth times the Width ratio. A ratio of 0.1 at newwidth 1600 gives
				  // 160.
				  icb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  // Height is newheight times the Height ratio. A ratio of 0.05 at newheight 900
				  // gives 45.
				  icb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.picture :   
				  // Pictures are moved and stretched with all four ratios.
				  ip_obj = ((PBPicture)(control[li_loop]));
				  ip_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ip_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ip_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ip_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.datawindow :   
				  // The DataWindow control is moved and resized with all four ratios.
				  idw_obj = ((PBDataWindow)(control[li_loop]));
				  idw_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  idw_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  idw_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  idw_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.dropdownlistbox :   
				  // Moved and widened only. Height is not assigned here, so it keeps whatever
				  // value it had.
				  iddlb_obj = ((PBDropDownListBox)(control[li_loop]));
				  iddlb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iddlb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  iddlb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  break;
			  case PBObject.dropdownpicturelistbox :   
				  // Moved and widened only, the same as drop-down list boxes. Height is unchanged.
				  iddplb_obj = ((PBDropDownPictureListBox)(control[li_loop]));
				  iddplb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iddplb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  iddplb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  break;
			  case PBObject.listbox :   
				  // List boxes are moved and resized with all four ratios.
				  ilb_obj = ((PBListBox)(control[li_loop]));
				  ilb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ilb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ilb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ilb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.multilineedit :   
				  // Multi-line edits are moved and resized with all four ratios.
				  imle_obj = ((PBMultiLineEdit)(control[li_loop]));
				  imle_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  imle_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  imle_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  imle_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.editmask :   
				  // Edit masks are moved and resized with all four ratios, height included.
				  iem_obj = ((PBEditMask)(control[li_loop]));
				  iem_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iem_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  iem_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  iem_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.tab :   
				  // The tab control is moved and resized as one rectangle.
				  it_obj = ((PBTab)(control[li_loop]));
				  it_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  it_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  it_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  it_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.groupbox :   
				  // Group boxes are moved and resized with all four ratios.
				  igb_obj = ((PBGroupBox)(control[li_loop]));
				  igb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  igb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  igb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  igb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.hscrollbar :   
				  // Horizontal scroll bars are moved and resized with all four ratios.
				  ihsb_obj = ((PBHScrollBar)(control[li_loop]));
				  ihsb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ihsb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ihsb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ihsb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.listview :   
				  // List views are moved and resized with all four ratios.
				  ilv_obj = ((PBListView)(control[li_loop]));
				  ilv_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ilv_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ilv_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ilv_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.picturebutton :   
				  // Picture buttons are moved and resized with all four ratios.
				  ipb_obj = ((PBPictureButton)(control[li_loop]));
				  ipb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ipb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ipb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ipb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.picturelistbox :   
				  // Picture list boxes are moved and resized with all four ratios.
				  iplb_obj = ((PBPictureListBox)(control[li_loop]));
				  iplb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iplb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  iplb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  iplb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.singlelineedit :   
				  // Single-line edits are moved and resized with all four ratios, height included.
				  isle_obj = ((PBSingleLineEdit)(control[li_loop]));
				  isle_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  isle_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  isle_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  isle_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.treeview :   
				  // Tree views are moved and resized with all four ratios.
				  itv_obj = ((PBTreeView)(control[li_loop]));
				  itv_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  itv_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  itv_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  itv_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.userobject :   
				  // The user object is moved and resized as one rectangle.
				  iuo_obj = ((PBUserObject)(control[li_loop]));
				  iuo_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iuo_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  iuo_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  iuo_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.vscrollbar :   
				  // Vertical scroll bars are moved and resized with all four ratios.
				  ivsb_obj = ((PBVScrollBar)(control[li_loop]));
				  ivsb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ivsb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ivsb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ivsb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.graph :   
				  // Graphs are moved and resized with all four ratios.
				  igr_obj = ((PBGraph)(control[li_loop]));
				  igr_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  igr_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  igr_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  igr_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.olecontrol :   
				  // OLE controls are moved and resized with all four ratios.
				  iole_obj = ((PBOleControl)(control[li_loop]));
				  iole_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iole_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  iole_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  iole_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.richtextedit :   
				  // Rich text edits are moved and resized with all four ratios.
				  irte_obj = ((PBRichTextEdit)(control[li_loop]));
				  irte_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  irte_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  irte_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  irte_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.statictext :   
				  // Static text is moved and widened. Height is not assigned, so it keeps its
				  // current value.
				  ist_obj = ((PBStaticText)(control[li_loop]));
				  ist_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ist_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ist_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  break;
			  case PBObject.line :   
				  iln_obj = ((PBLine)(control[li_loop]));
				  // A line's start and end points are rescaled independently. With a BeginX ratio
				  // of 0.05 and an EndX ratio of 0.45 at newwidth 1600, the line runs from 80 to
				  // 720.
				  iln_obj.BeginX = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iln_obj.BeginY = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  // EndX comes from ir_width because that is where open stored the EndX ratio for
				  // lines.
				  iln_obj.EndX = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  // EndY likewise comes from ir_height, where open stored the EndY ratio.
				  iln_obj.EndY = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.hprogressbar :   
				  ihpb_obj = ((PBHProgressBar)(control[li_loop]));
				  // Horizontal progress bars are moved and resized with all four ratios.
				  ihpb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ihpb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ihpb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ihpb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.htrackbar :   
				  ihtb_obj = ((PBHTrackBar)(control[li_loop]));
				  // Horizontal track bars are moved and resized with all four ratios.
				  ihtb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ihtb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ihtb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ihtb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.oval :   
				  iov_obj = ((PBOval)(control[li_loop]));
				  // Ovals are moved and resized with all four ratios.
				  iov_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iov_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  iov_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  iov_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.picturehyperlink :   
				  iphl_obj = ((PBPictureHyperLink)(control[li_loop]));
				  // Picture hyperlinks are moved and resized with all four ratios.
				  iphl_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  iphl_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  iphl_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  iphl_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.rectangle :   
				  ir_obj = ((PBRectangle)(control[li_loop]));
				  // Rectangles are moved and resized with all four ratios.
				  ir_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ir_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ir_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ir_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.roundrectangle :   
				  irr_obj = ((PBRoundRectangle)(control[li_loop]));
				  // Round rectangles are moved and resized with all four ratios.
				  irr_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  irr_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  irr_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  irr_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.statichyperlink :   
				  ishl_obj = ((PBStaticHyperLink)(control[li_loop]));
				  // Static hyperlinks are moved and resized with all four ratios.
				  ishl_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ishl_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ishl_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ishl_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.vprogressbar :   
				  ivpb_obj = ((PBVProgressBar)(control[li_loop]));
				  // Vertical progress bars are moved and resized with all four ratios.
				  ivpb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ivpb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ivpb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ivpb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
			  case PBObject.vtrackbar :   
				  ivtb_obj = ((PBVTrackBar)(control[li_loop]));
				  // Vertical track bars are moved and resized with all four ratios.
				  ivtb_obj.X = ( (PBInt)( ( newwidth * (PBReal)(ir_x[li_loop]) ) ) );
				  ivtb_obj.Y = ( (PBInt)( ( newheight * (PBReal)(ir_y[li_loop]) ) ) );
				  ivtb_obj.Width = ( (PBInt)( ( newwidth * (PBReal)(ir_width[li_loop]) ) ) );
				  ivtb_obj.Height = ( (PBInt)( ( newheight * (PBReal)(ir_height[li_loop]) ) ) );
				  break;
		  }
		  // Moves on whether or not a case matched, so controls of unlisted types are skipped.
		  li_loop = li_loop + 1;
	  }
	  // Repainting resumes only after every recognised control has its new geometry.
	  SetRedraw(new PBBoolean(true));
	  // Returns 0 in every case.
	  return new PBLong(0);
	}


	#endregion Events
	#region Variables
	
	// X ratios by Control index: X divided by workspace width at open, rounded to three decimals,
	// or BeginX for a line. In this class it is written only by open and read only by resize.
	[PBArray( typeof( PBReal ) )]
	[PBVariable( VariableTypeKind.Instance, "ir_x", null, "w_autosize")]
	public PBUnboundedRealArray ir_x = new PBUnboundedRealArray();
	// Y ratios by Control index: Y divided by workspace height at open, or BeginY for a line.
	[PBArray( typeof( PBReal ) )]
	[PBVariable( VariableTypeKind.Instance, "ir_y", null, "w_autosize")]
	public PBUnboundedRealArray ir_y = new PBUnboundedRealArray();
	// Width ratios by Control index: Width divided by workspace width, or EndX for a line.
	[PBArray( typeof( PBReal ) )]
	[PBVariable( VariableTypeKind.Instance, "ir_width", null, "w_autosize")]
	public PBUnboundedRealArray ir_width = new PBUnboundedRealArray();
	// Height ratios by Control index: Height divided by workspace height, or EndY for a line.
	[PBArray( typeof( PBReal ) )]
	[PBVariable( VariableTypeKind.Instance, "ir_height", null, "w_autosize")]
	public PBUnboundedRealArray ir_height = new PBUnboundedRealArray();
	#endregion Variables

	// Builds the window. The four ratio arrays above are already created by their field
	// initializers before this body runs.
	public c__w_autosize()
	{
		// Calls _init, the constructor's only explicit step.
		_init();
	}

	/* END PURIFY */

}
