// Stand-in for the PowerBuilder .NET runtime: the wrappers of enumerated values (PBIconValue, ...).
using System;

namespace Sybase.PowerBuilder
{
	public partial class PBFontPitchValue { }
	public partial class PBFontFamilyValue { }
	public partial class PBFontCharSetValue { }
	public partial class PBBorderStyleValue { }
	public partial class PBConvertTypeValue { }
	public partial class PBSaveAsTypeValue { }
	public partial class PBIconValue { }
	public partial class PBEncodingValue { }
	public partial class PBAlignmentValue { }
	public partial class PBKeyCodeValue { }
	public partial class PBLibImportTypeValue { }
	public partial class PBButtonValue { }
	public partial class PBLineStyleValue { }
	public partial class PBLibExportTypeValue { }
	public partial class PBFileModeValue { }
	public partial class PBFileLockValue { }
	public partial class PBFileAccessValue { }
	public partial class PBDWBufferValue { }
	public partial class PBMaskDataTypeValue { }
	public partial class PBWriteModeValue { }
	public partial class PBPointerValue { }
	public partial class PBHelpCommandValue { }
	public partial class PBObjectValue { }
}
