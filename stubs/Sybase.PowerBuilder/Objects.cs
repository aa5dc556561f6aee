// Stand-in for the PowerBuilder .NET runtime: the object hierarchy of non-visual objects, windows, controls, menus,
// structures, functions and the application.
using System;

namespace Sybase.PowerBuilder
{
	// Objects travel where values do (dynamic and native calls take IPBValue arguments).
	public partial class PBPowerObject : IPBValue { }
	public partial class PBNonVisualObject : PBPowerObject { }
	public partial class PBStructure : PBPowerObject { }
	public partial class PBFunction_Object : PBPowerObject { }
	public partial class PBApplication : PBNonVisualObject { }
	public partial class PBMessage : PBNonVisualObject { }
	public partial class PBError : PBNonVisualObject { }
	public partial class PBTransaction : PBNonVisualObject { }
	public partial class PBDynamicStagingArea : PBNonVisualObject { }
	public partial class PBDynamicDescriptionArea : PBNonVisualObject { }
	public partial class PBInternetResult : PBNonVisualObject { }
	public partial class PBRuntimeError : PBThrowable { }
	public partial class PBRuntimeErrorE : PBRuntimeError { }
	public partial class PBExtObject { }
	public partial class PBOleObject : PBExtObject { }
	public partial class PBDWObject : PBExtObject { }
	public partial class PBCPlusPlus : PBNonVisualObject { }
	public partial class PBGraphicObject : PBPowerObject { }
	public partial class PBSystemFunctions { protected PBSystemFunctions() { } }
	public partial class PBSessionBase { }
	public partial interface IPBSession { }
}
namespace Sybase.PowerBuilder.Win
{
	public partial class PBSystemFunctions : Sybase.PowerBuilder.PBSystemFunctions { }
	public partial class PBSession : PBSessionBase { }
	public partial class PBWindowObject : PBGraphicObject { }
	public partial class PBDragObject : PBWindowObject { }
	public partial class PBDrawObject : PBWindowObject { }
	public partial class PBInet : PBNonVisualObject { }
	public partial class PBWindow : PBGraphicObject { }
	public partial class PBMenu : PBPowerObject { }
	public partial class PBUserObject : PBDragObject { }
	public partial class PBDataWindow : PBDragObject { }
	public partial class PBDataStore : PBNonVisualObject { }
	public partial class PBStaticText : PBDragObject { }
	public partial class PBCommandButton : PBDragObject { }
	public partial class PBSingleLineEdit : PBDragObject { }
	public partial class PBMultiLineEdit : PBDragObject { }
	public partial class PBEditMask : PBMultiLineEdit { }
	public partial class PBPicture : PBDragObject { }
	public partial class PBPictureButton : PBCommandButton { }
	public partial class PBGroupBox : PBDragObject { }
	public partial class PBRadioButton : PBDragObject { }
	public partial class PBCheckBox : PBDragObject { }
	public partial class PBDropDownListBox : PBDragObject { }
	public partial class PBDropDownPictureListBox : PBDropDownListBox { }
	public partial class PBListBox : PBDragObject { }
	public partial class PBPictureListBox : PBListBox { }
	public partial class PBTab : PBDragObject { }
	public partial class PBOleCustomControl : PBDragObject { }
	public partial class PBOleControl : PBDragObject { }
	public partial class PBStaticHyperLink : PBStaticText { }
	public partial class PBPictureHyperLink : PBPicture { }
	public partial class PBHScrollBar : PBDragObject { }
	public partial class PBVScrollBar : PBDragObject { }
	public partial class PBHTrackBar : PBDragObject { }
	public partial class PBVTrackBar : PBDragObject { }
	public partial class PBHProgressBar : PBDragObject { }
	public partial class PBVProgressBar : PBDragObject { }
	public partial class PBTreeView : PBDragObject { }
	public partial class PBListView : PBDragObject { }
	public partial class PBRichTextEdit : PBDragObject { }
	public partial class PBGraph : PBDragObject { }
	public partial class PBMDIClient : PBDragObject { }
	public partial class PBLine : PBDrawObject { }
	public partial class PBRectangle : PBDrawObject { }
	public partial class PBRoundRectangle : PBDrawObject { }
	public partial class PBOval : PBDrawObject { }
	public partial struct RECT { }
	public partial struct POINT { }
}
namespace Sybase.PowerBuilder.DB
{
	public partial class PBSQL { }
	public partial class DBStatement { }
	public partial class DBOutputVarInfo { }
}
namespace Sybase.PowerBuilder.PBNI
{
	public partial interface IPBProxy { }
	public partial class PBProxyObject { }
	public partial class PBNativeObject : PBNonVisualObject { }
	public partial class PBNativeClass : Attribute { }
	public partial class PBExtension : Attribute { }
}
