// Stand-in for the PowerBuilder .NET runtime: the enumerations, with every spelling the program
// uses; spellings of one value share it.
namespace Sybase.PowerBuilder
{
	public enum PBFontPitch
	{
		@fixed = 1,
		variable = 2,
		PBFontPitchVariable = 2,
		PBFontPitch_Variable = 2,
		PBFont_Variable = 2,
		PBVariablePitch = 2,
		VARIABLE = 2,
		Variable = 2,
		VariablePitch = 2,
		Variable_2 = 2,
	}
	public enum PBFontFamily
	{
		PBFontFamilySwiss = 2,
		PBFontFamily_Swiss = 2,
		PBFont_Swiss = 2,
		PBSwissFontFamily = 2,
		SWISS = 2,
		Swiss = 2,
		Swiss_2 = 2,
		modern = 3,
		swiss = 2,
	}
	public enum PBFontCharSet
	{
		ANSI = 0,
		ANSICharSet = 0,
		Ansi = 0,
		AnsiChar = 0,
		AnsiCharSet = 0,
		Ansi_0 = 0,
		Ansii = 0,
		GB2312 = 100,
		GB2312CharSet = 100,
		PBAnsiCharSet = 0,
		PBFontCharSetAnsi = 0,
		PBFontCharSet_ANSI = 0,
		PBFont_Ansi = 0,
		ansi = 0,
	}
	public enum PBBorderStyle
	{
		BORDERSTYLE_LOWERED = 5,
		LOWERED = 5,
		Lowered = 5,
		None = 0,
		PBBorderStyle_Lowered = 5,
		PBStyleLowered = 5,
		STYLELOWERED = 5,
		Shadow_5 = 1,
		StyleBox = 2,
		StyleLowered = 5,
		StyleRaised = 6,
		StyleShadowBox = 1,
		stylelowered = 5,
	}
	public enum PBConvertType
	{
		ConvertXToUnits = 100,
		ConvertYToUnits = 101,
		Horizontal = 0,
		Vertical = 1,
		XPixelsToUnits = 0,
		XUnitsToPixels = 2,
		YPixelsToUnits = 1,
		YUnitsToPixels = 3,
	}
	public enum PBSaveAsType
	{
		DBase3 = 100,
		Excel5 = 101,
		HTMLTable = 6,
		PBXML = 2,
		PSReport = 7,
		Text = 1,
		Text_15 = 1,
		XML = 2,
		XMLFormat = 2,
		XMLWithoutBlob = 3,
	}
	public enum PBIcon
	{
		Exclamation = 2,
		Icon_Question = 3,
		Information = 0,
		Question = 3,
		StopSign = 1,
	}
	public enum PBEncoding
	{
		ANSI = 0,
		ANSI_2 = 0,
		Ansi = 0,
		EncodingANSI = 0,
		EncodingUTF16LE = 2,
		EncodingUTF8 = 100,
		UTF16LE_0 = 2,
		UTF8 = 100,
		UTF8Encoding = 100,
	}
	public enum PBAlignment
	{
		CENTER = 2,
		Center = 2,
		Left = 0,
		PBCenter = 2,
		Right = 1,
		center = 2,
		right = 1,
	}
	public enum PBKeyCode
	{
		Control = 17,
		Delete = 46,
		Down = 40,
		KEYCONTROL = 17,
		KeyControl = 17,
		KeyDownArrow = 40,
		KeyEnd = 35,
		KeyHome = 36,
		KeyLeftArrow = 37,
		KeyPageDown = 34,
		KeyPageUp = 33,
		KeyRightArrow = 39,
		KeyShift = 16,
		KeyUpArrow = 38,
		Left = 37,
		Right = 39,
		Shift = 16,
		Up = 38,
	}
	public enum PBLibImportType
	{
		ImportDataWindow = 0,
	}
	public enum PBButton
	{
		RetryCancel = 4,
		YesNo = 2,
	}
	public enum PBLineStyle
	{
		Continuous = 0,
	}
	public enum PBLibExportType
	{
		ExportDataWindow = 0,
	}
	public enum PBFileMode
	{
		LineMode = 0,
		StreamMode = 1,
	}
	public enum PBFileLock
	{
		LockRead = 0,
		LockWrite = 1,
	}
	public enum PBFileAccess
	{
		Read = 0,
		Write = 1,
	}
	public enum PBDWBuffer
	{
		Primary = 0,
	}
	public enum PBMaskDataType
	{
		DateMask = 0,
		DateTime = 1,
	}
	public enum PBWriteMode
	{
		Append = 0,
	}
	public enum PBPointer
	{
		Arrow = 0,
		HourGlass = 1,
		Hourglass = 1,
	}
	public enum PBHelpCommand
	{
		Topic = 0,
	}
	public enum PBModifier
	{
		@default = 0,
		Default = 1,
		NONE = 2,
		NonState = 3,
		None = 4,
		NullModifier = 5,
		PBModifier_None = 6,
		PRIVATE = 7,
		PUBLIC = 8,
		Private = 9,
		Protected = 10,
		Public = 11,
		PublicRead = 12,
		Undefined = 13,
		none = 14,
	}
	public enum PBFunctionType
	{
		EVENTORFUNCTION = 0,
		Event = 1,
		External = 2,
		FUNCTION = 3,
		Finaloverride = 4,
		Function = 5,
		Global = 6,
		Instance = 7,
		Integer = 8,
		Local = 9,
		Member = 10,
		None = 11,
		OBJECT_FUNCTION = 12,
		Object = 13,
		ObjectFunction = 14,
		PBFunctionTypeUser = 15,
		PBFunctionType_Subroutine = 16,
		Private = 17,
		Protected = 18,
		Proxy = 19,
		Public = 20,
		SUBROUTINE = 21,
		StringFunction = 22,
		Subroutine = 23,
		USER_EVENT = 24,
		User = 25,
		kUserFunction = 26,
		local = 27,
	}
	public enum PBGroupType
	{
		Application = 0,
		COMPOSITE = 1,
		Custom = 2,
		DataWindow = 3,
		E_WINDOW = 4,
		FUNCTION = 5,
		Function = 6,
		Library = 7,
		Menu = 8,
		NonVisual = 9,
		NonVisualObject = 10,
		PBGroupType_Window = 11,
		PBGroup_UserObject = 12,
		PBNonVisualObject = 13,
		PBWINDOW_TYPE = 14,
		PBWindow = 15,
		Pbl = 16,
		ProxyObject = 17,
		Reference = 18,
		STRUCTURE = 19,
		SingleResource = 20,
		Standard = 21,
		Structure = 22,
		Type = 23,
		UserControl = 24,
		UserObject = 25,
		Userobject = 26,
		WINDOW = 27,
		Win = 28,
		Window = 29,
		basicWindow = 30,
		function = 31,
		menu = 32,
		win = 33,
		window = 34,
	}
	public enum VariableTypeKind
	{
		DEFAULT = 0,
		Global = 1,
		INSTANCE = 2,
		INSTANCEVARIABLE = 3,
		INSTANCE_VARIABLE = 4,
		Instance = 5,
		InstanceVariable = 6,
		Local = 7,
		Object = 8,
		Shared = 9,
		VariableInstance = 10,
		instance = 11,
		kInstanceVar = 12,
	}
	public enum MenuType
	{
		CASCADE = 0,
		MENUITEM = 1,
		MainMenu = 2,
		Menu = 3,
		MenuBar2 = 4,
		MenuItem = 5,
		MenuItemPopup = 6,
		Normal = 7,
		Popup = 8,
		menuBar = 9,
		menuItem = 10,
	}
	public enum RuntimeErrorCode
	{
		ArrayBoundsExceeded = 0,
		CannotLocateExternalDLL = 1,
		CannotLocateExternalFunction = 2,
		CannotOpenDLL = 3,
		DivideByZero = 4,
		DllNotFoundError = 5,
		DllNotFoundException = 6,
		EntryPointNotFoundException = 7,
		GeneralFunctionFailure = 8,
		MissingExternalFunction = 9,
		NoDLLEntryPoint = 10,
		NotExternalFunctionError = 11,
		NullObject = 12,
		NullObjectReference = 13,
		Subscript = 14,
		SubscriptOutOfRange = 15,
		ZeroDivide = 16,
	}
	public enum PBDataType
	{
		Any = 0,
		Long = 1,
		PBDataTypeString = 2,
		STRING = 3,
	}
	[System.Flags]
	public enum PBEventTokens : long
	{
		ACCESSHIERARCHY = 1L << 0,
		Activate = 1L << 1,
		AllowContinue = 1L << 2,
		ArrayAccess = 1L << 3,
		AssignSetTypes = 1L << 4,
		BUTTONCLICKED = 1L << 5,
		Buttonclicked = 1L << 6,
		CheckIfUpdated = 1L << 7,
		Clicked = 1L << 8,
		CommandButtonClicked = 1L << 9,
		Constant = 1L << 10,
		Constructor = 1L << 11,
		DOUBLECLICKED = 1L << 12,
		DestField = 1L << 13,
		Destructor = 1L << 14,
		Drop = 1L << 15,
		ETClicked = 1L << 16,
		ETModified = 1L << 17,
		ETSPNDownKey = 1L << 18,
		ETSelectionChanged = 1L << 19,
		Event = 1L << 20,
		Event453 = 1L << 21,
		Event519 = 1L << 22,
		Event8 = 1L << 23,
		FunctionCall = 1L << 24,
		GotFocus = 1L << 25,
		I8 = 1L << 26,
		IProcessID_ERROR = 1L << 27,
		Itemchanged = 1L << 28,
		Itemfocuschanged = 1L << 29,
		KeyDown = pbm_dwnkey, // d_dw_report's ue_key: the DataWindow key event
		Keyboard = 1L << 31,
		LeftDoubleButtonDown = 1L << 32,
		Mask = 1L << 33,
		Modified = 1L << 34,
		Mouse = 1L << 35,
		NOTDWPB12MIGRATION = 1L << 36,
		Null = 1L << 37,
		OnItemChanged = 1L << 38,
		Open = 1L << 39,
		OverrideAncestorScript = 1L << 40,
		PBDESIGNER_CONSTRUCTOR = 1L << 41,
		PBD_CLICKED = 1L << 42,
		PBD_DOUBLECLICKED = 1L << 43,
		PBDoubleClicked = 1L << 44,
		PBEVENT_XPUBPROPPAGEEX_UITWEAK = 1L << 45,
		PBEventBlocking = 1L << 46,
		PBEventTokenReturnLong = 1L << 47,
		PBEvtRightClicked = 1L << 48,
		PBItemChanged = 1L << 49,
		PBMessageClickedEventToken = 1L << 50,
		PBMessageOpenEventToken = 1L << 51,
		PBMethodCall = 1L << 52,
		PBPushPopDepth = 1L << 53,
		PBRButtonDown = 1L << 54,
		PBRetrieveRow = 1L << 55,
		PBRowFocusChanged = 1L << 56,
		PBSCR_311 = 1L << 57,
		PBScrollHorizontal = 1L << 58,
		PBScrollVertical = 1L << 59,
		PBSetText = 1L << 60,
		PBU_TO_Parm = 1L << 61,
		PBXPARENTPOST = 62,
		PB_selectionchanged = 63,
		PE_CLICKED = 64,
		PE_OPEN = 65,
		POWERSCRIPT = 66,
		ProcedureType = 67,
		Return = 68,
		RowChange = 69,
		Rowfocuschanged = 70,
		SelectionChanged = 71,
		SetScript = 72,
		SourceField = 73,
		TOKEN_Clicked = 74,
		TOKEN_WinOpen = 75,
		TokenIgnored = 76,
		UIEvent = 77,
		UserDefined = 78,
		ValueChange = 79,
		WaitType = 80,
		WinOpen = 81,
		YIELD_BIT = 82,
		clear = 83,
		clicked = 84,
		close = 85,
		closequery = 86,
		constructor__O = 87,
		copy = 88,
		cpcase = 89,
		cursorUpdate = 90,
		cut = 91,
		desktopsize = 92,
		destructor__O = 93,
		language = 94,
		loseInputFocus = 95,
		modified = 96,
		mouseSingleClicked = 97,
		open = 98,
		parentsize = 99,
		paste = 100,
		pbmButtonClicked = 101,
		pbm_bnclicked = 102,
		pbm_cbnmodified = 103,
		pbm_cbnselchange = 104,
		pbm_closequery = 105,
		pbm_constructor = 106,
		pbm_deactivate = 107,
		pbm_destructor = 108,
		pbm_dwnchanging = 109,
		pbm_dwndberror = 110,
		pbm_dwndropdown = 111,
		pbm_dwnhscroll = 112,
		pbm_dwnitemchange = 113,
		pbm_dwnitemchangefocus = 114,
		pbm_dwnitemvalidationerror = 115,
		pbm_dwnkey = 116,
		pbm_dwnkillfocus = 117,
		pbm_dwnlbuttonclk = 118,
		pbm_dwnlbuttondblclk = 119,
		pbm_dwnprocessenter = 120,
		pbm_dwnrbuttondown = 121,
		pbm_dwnretrieveend = 122,
		pbm_dwnretrieverow = 123,
		pbm_dwnretrievestart = 124,
		pbm_dwnrowchange = 125,
		pbm_dwnvscroll = 126,
		pbm_enchange = 127,
		pbm_enmodified = 128,
		pbm_lbndblclk = 129,
		pbm_lbuttondblclk = 130,
		pbm_lbuttonup = 131,
		pbm_open = 132,
		pbm_size = 133,
		postedSystemEvent = 134,
		rbuttondown = 135,
		resize = 136,
		reverse = 137,
		sbLineLeft = 138,
		sbLineRight = 139,
		sbMoved = 140,
		sbPageLeft = 141,
		sbPageRight = 142,
		selectionchanged = 143,
		undo = 144,
		unitsize = 145,
		vpbf_Clicked = 146,
		vpbf_Open = 147,
	}
}
