/*
 * Defines a command-button control that sets its own default size and font values; its create and
 * destroy events do nothing, and the constructor calls _init.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroupAttribute("uo_superbutton", PBGroupType.UserControl, @"d:\fprint\public.pbl", null)]
[PBFieldInfoCollectionAttribute(
	"Width", 306, typeof(PBInt),
	"Height", 104, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", @"宋体", typeof(PBString)
)]
public class c__uo_superbutton : PBCommandButton
{
	[PBEventAttribute("create")]
	public override void create()
	{
	}

	[PBEventAttribute("destroy")]
	public override void destroy()
	{
	}

	// Constructor
	public c__uo_superbutton()
	{
		_init();
	}
}
