// Stand-in for the PowerBuilder .NET runtime: the wrappers of enumerated values (PBIconValue, ...).
// Each wraps its enum; two wrappers compare by value and the comparison gives a PBBoolean.
using System;

namespace Sybase.PowerBuilder
{
	[Serializable]
	public abstract class PBEnumValue<TEnum> where TEnum : struct
	{
		public readonly TEnum PBValue;
		protected PBEnumValue(TEnum value) { PBValue = value; }
		public TEnum Value => PBValue;
		public int IntValue => Convert.ToInt32(PBValue);
		public override string ToString() => PBValue.ToString().ToLowerInvariant() + "!";
		public override bool Equals(object o) => o is PBEnumValue<TEnum> x && x.IntValue == IntValue;
		public override int GetHashCode() => IntValue;
		public static PBBoolean operator ==(PBEnumValue<TEnum> a, PBEnumValue<TEnum> b) => new PBBoolean(a is null ? b is null : a.Equals(b));
		public static PBBoolean operator !=(PBEnumValue<TEnum> a, PBEnumValue<TEnum> b) => !(a == b);
		public static implicit operator TEnum(PBEnumValue<TEnum> a) => a.PBValue;
	}

	public partial class PBFontPitchValue : PBEnumValue<PBFontPitch>
	{
		public PBFontPitchValue(PBFontPitch value) : base(value) { }
		public static implicit operator PBFontPitchValue(PBFontPitch value) => new PBFontPitchValue(value);
	}
	public partial class PBFontFamilyValue : PBEnumValue<PBFontFamily>
	{
		public PBFontFamilyValue(PBFontFamily value) : base(value) { }
		public static implicit operator PBFontFamilyValue(PBFontFamily value) => new PBFontFamilyValue(value);
	}
	public partial class PBFontCharSetValue : PBEnumValue<PBFontCharSet>
	{
		public PBFontCharSetValue(PBFontCharSet value) : base(value) { }
		public static implicit operator PBFontCharSetValue(PBFontCharSet value) => new PBFontCharSetValue(value);
	}
	public partial class PBBorderStyleValue : PBEnumValue<PBBorderStyle>
	{
		public PBBorderStyleValue(PBBorderStyle value) : base(value) { }
		public static implicit operator PBBorderStyleValue(PBBorderStyle value) => new PBBorderStyleValue(value);
	}
	public partial class PBConvertTypeValue : PBEnumValue<PBConvertType>
	{
		public PBConvertTypeValue(PBConvertType value) : base(value) { }
		public static implicit operator PBConvertTypeValue(PBConvertType value) => new PBConvertTypeValue(value);
	}
	public partial class PBSaveAsTypeValue : PBEnumValue<PBSaveAsType>
	{
		public PBSaveAsTypeValue(PBSaveAsType value) : base(value) { }
		public static implicit operator PBSaveAsTypeValue(PBSaveAsType value) => new PBSaveAsTypeValue(value);
	}
	public partial class PBIconValue : PBEnumValue<PBIcon>
	{
		public PBIconValue(PBIcon value) : base(value) { }
		public static implicit operator PBIconValue(PBIcon value) => new PBIconValue(value);
	}
	public partial class PBEncodingValue : PBEnumValue<PBEncoding>
	{
		public PBEncodingValue(PBEncoding value) : base(value) { }
		public static implicit operator PBEncodingValue(PBEncoding value) => new PBEncodingValue(value);
	}
	public partial class PBAlignmentValue : PBEnumValue<PBAlignment>
	{
		public PBAlignmentValue(PBAlignment value) : base(value) { }
		public static implicit operator PBAlignmentValue(PBAlignment value) => new PBAlignmentValue(value);
	}
	public partial class PBKeyCodeValue : PBEnumValue<PBKeyCode>
	{
		public PBKeyCodeValue(PBKeyCode value) : base(value) { }
		public static implicit operator PBKeyCodeValue(PBKeyCode value) => new PBKeyCodeValue(value);
	}
	public partial class PBLibImportTypeValue : PBEnumValue<PBLibImportType>
	{
		public PBLibImportTypeValue(PBLibImportType value) : base(value) { }
		public static implicit operator PBLibImportTypeValue(PBLibImportType value) => new PBLibImportTypeValue(value);
	}
	public partial class PBButtonValue : PBEnumValue<PBButton>
	{
		public PBButtonValue(PBButton value) : base(value) { }
		public static implicit operator PBButtonValue(PBButton value) => new PBButtonValue(value);
	}
	public partial class PBLineStyleValue : PBEnumValue<PBLineStyle>
	{
		public PBLineStyleValue(PBLineStyle value) : base(value) { }
		public static implicit operator PBLineStyleValue(PBLineStyle value) => new PBLineStyleValue(value);
	}
	public partial class PBLibExportTypeValue : PBEnumValue<PBLibExportType>
	{
		public PBLibExportTypeValue(PBLibExportType value) : base(value) { }
		public static implicit operator PBLibExportTypeValue(PBLibExportType value) => new PBLibExportTypeValue(value);
	}
	public partial class PBFileModeValue : PBEnumValue<PBFileMode>
	{
		public PBFileModeValue(PBFileMode value) : base(value) { }
		public static implicit operator PBFileModeValue(PBFileMode value) => new PBFileModeValue(value);
	}
	public partial class PBFileLockValue : PBEnumValue<PBFileLock>
	{
		public PBFileLockValue(PBFileLock value) : base(value) { }
		public static implicit operator PBFileLockValue(PBFileLock value) => new PBFileLockValue(value);
	}
	public partial class PBFileAccessValue : PBEnumValue<PBFileAccess>
	{
		public PBFileAccessValue(PBFileAccess value) : base(value) { }
		public static implicit operator PBFileAccessValue(PBFileAccess value) => new PBFileAccessValue(value);
	}
	public partial class PBDWBufferValue : PBEnumValue<PBDWBuffer>
	{
		public PBDWBufferValue(PBDWBuffer value) : base(value) { }
		public static implicit operator PBDWBufferValue(PBDWBuffer value) => new PBDWBufferValue(value);
	}
	public partial class PBMaskDataTypeValue : PBEnumValue<PBMaskDataType>
	{
		public PBMaskDataTypeValue(PBMaskDataType value) : base(value) { }
		public static implicit operator PBMaskDataTypeValue(PBMaskDataType value) => new PBMaskDataTypeValue(value);
	}
	public partial class PBWriteModeValue : PBEnumValue<PBWriteMode>
	{
		public PBWriteModeValue(PBWriteMode value) : base(value) { }
		public static implicit operator PBWriteModeValue(PBWriteMode value) => new PBWriteModeValue(value);
	}
	public partial class PBPointerValue : PBEnumValue<PBPointer>
	{
		public PBPointerValue(PBPointer value) : base(value) { }
		public static implicit operator PBPointerValue(PBPointer value) => new PBPointerValue(value);
	}
	public partial class PBHelpCommandValue : PBEnumValue<PBHelpCommand>
	{
		public PBHelpCommandValue(PBHelpCommand value) : base(value) { }
		public static implicit operator PBHelpCommandValue(PBHelpCommand value) => new PBHelpCommandValue(value);
	}
	public partial class PBObjectValue : PBEnumValue<PBObject>
	{
		public PBObjectValue(PBObject value) : base(value) { }
		public static implicit operator PBObjectValue(PBObject value) => new PBObjectValue(value);
	}
	// The object types (TypeOf); the numbers are the ones the converted code writes as (PBObject)n.
	public enum PBObject
	{
		checkbox = 4,
		commandbutton = 7,
		datastore = 17,
		datawindow = 18,
		dropdownlistbox = 23,
		dropdownpicturelistbox = 24,
		editmask = 28,
		graph = 36,
		groupbox = 40,
		hprogressbar = 41,
		hscrollbar = 42,
		htrackbar = 43,
		listbox = 50,
		listview = 51,
		line = 53,
		mdiclient = 55,
		menu = 56,
		multilineedit = 64,
		olecontrol = 66,
		oval = 79,
		picture = 81,
		picturebutton = 82,
		picturehyperlink = 83,
		picturelistbox = 84,
		radiobutton = 92,
		rectangle = 93,
		richtextedit = 97,
		roundrectangle = 98,
		singlelineedit = 102,
		statichyperlink = 105,
		statictext = 106,
		tab = 110,
		treeview = 133,
		userobject = 137,
		vprogressbar = 140,
		vscrollbar = 141,
		vtrackbar = 142,
		window = 146,
		Window = 146,
	}
	public partial class PBObjectValue
	{
		public static readonly PBObjectValue CheckBox = new PBObjectValue(PBObject.checkbox);
		public static readonly PBObjectValue CommandButton = new PBObjectValue(PBObject.commandbutton);
		public static readonly PBObjectValue DataStore = new PBObjectValue(PBObject.datastore);
		public static readonly PBObjectValue DataWindow = new PBObjectValue(PBObject.datawindow);
		public static readonly PBObjectValue DropDownListBox = new PBObjectValue(PBObject.dropdownlistbox);
		public static readonly PBObjectValue DropDownPictureListBox = new PBObjectValue(PBObject.dropdownpicturelistbox);
		public static readonly PBObjectValue EditMask = new PBObjectValue(PBObject.editmask);
		public static readonly PBObjectValue Graph = new PBObjectValue(PBObject.graph);
		public static readonly PBObjectValue GroupBox = new PBObjectValue(PBObject.groupbox);
		public static readonly PBObjectValue HProgressBar = new PBObjectValue(PBObject.hprogressbar);
		public static readonly PBObjectValue HScrollBar = new PBObjectValue(PBObject.hscrollbar);
		public static readonly PBObjectValue HTrackBar = new PBObjectValue(PBObject.htrackbar);
		public static readonly PBObjectValue ListBox = new PBObjectValue(PBObject.listbox);
		public static readonly PBObjectValue ListView = new PBObjectValue(PBObject.listview);
		public static readonly PBObjectValue Line = new PBObjectValue(PBObject.line);
		public static readonly PBObjectValue MDIClient = new PBObjectValue(PBObject.mdiclient);
		public static readonly PBObjectValue Menu = new PBObjectValue(PBObject.menu);
		public static readonly PBObjectValue MultiLineEdit = new PBObjectValue(PBObject.multilineedit);
		public static readonly PBObjectValue OleControl = new PBObjectValue(PBObject.olecontrol);
		public static readonly PBObjectValue Oval = new PBObjectValue(PBObject.oval);
		public static readonly PBObjectValue Picture = new PBObjectValue(PBObject.picture);
		public static readonly PBObjectValue PictureButton = new PBObjectValue(PBObject.picturebutton);
		public static readonly PBObjectValue PictureHyperLink = new PBObjectValue(PBObject.picturehyperlink);
		public static readonly PBObjectValue PictureListBox = new PBObjectValue(PBObject.picturelistbox);
		public static readonly PBObjectValue RadioButton = new PBObjectValue(PBObject.radiobutton);
		public static readonly PBObjectValue Rectangle = new PBObjectValue(PBObject.rectangle);
		public static readonly PBObjectValue RichTextEdit = new PBObjectValue(PBObject.richtextedit);
		public static readonly PBObjectValue RoundRectangle = new PBObjectValue(PBObject.roundrectangle);
		public static readonly PBObjectValue SingleLineEdit = new PBObjectValue(PBObject.singlelineedit);
		public static readonly PBObjectValue StaticHyperLink = new PBObjectValue(PBObject.statichyperlink);
		public static readonly PBObjectValue StaticText = new PBObjectValue(PBObject.statictext);
		public static readonly PBObjectValue Tab = new PBObjectValue(PBObject.tab);
		public static readonly PBObjectValue TreeView = new PBObjectValue(PBObject.treeview);
		public static readonly PBObjectValue UserObject = new PBObjectValue(PBObject.userobject);
		public static readonly PBObjectValue VProgressBar = new PBObjectValue(PBObject.vprogressbar);
		public static readonly PBObjectValue VScrollBar = new PBObjectValue(PBObject.vscrollbar);
		public static readonly PBObjectValue VTrackBar = new PBObjectValue(PBObject.vtrackbar);
		public static readonly PBObjectValue Window = new PBObjectValue(PBObject.window);
		/// <summary>The object type of a runtime object: its nearest PowerBuilder base type (PBCheckBox -> checkbox).</summary>
		public static PBObjectValue Of(object o)
		{
			for (Type t = o?.GetType(); t != null; t = t.BaseType)
				if (t.Name.StartsWith("PB") && Enum.TryParse(t.Name.Substring(2), true, out PBObject k)) return new PBObjectValue(k);
			return null;
		}
	}
}
