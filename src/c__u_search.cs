using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

/// <summary>
/// Search list that d_dw_ancestor hosts on its parent window while a look-up is open: Enter takes
/// the current entry, the arrow keys move through the list.
/// </summary>
[PBGroupAttribute("u_search", PBGroupType.UserObject, "d:\\fprint\\public.pbl", null)]
public class c__u_search : PBUserObject
{
	// The entry the arrow keys have reached, 1-based; 0 while the list is empty.
	public PBLong il_current = new PBLong(0);
	public PBUnboundedStringArray is_items = new PBUnboundedStringArray();
	// The entry Enter took, for the grid to read.
	public PBString is_selected = new PBString("");

	[PBEventAttribute("ue_enter")]
	public virtual PBLong ue_enter()
	{
		if ((bool)(il_current > new PBLong(0)))
			is_selected = is_items[il_current];
		return new PBLong(0);
	}

	[PBEventAttribute("ue_moveup")]
	public virtual PBLong ue_moveup()
	{
		if ((bool)(il_current > new PBLong(1)))
			il_current = il_current - new PBLong(1);
		return new PBLong(0);
	}

	[PBEventAttribute("ue_movedown")]
	public virtual PBLong ue_movedown()
	{
		if ((bool)(il_current < PBSystemFunctions.UpperBound(is_items)))
			il_current = il_current + new PBLong(1);
		return new PBLong(0);
	}
}
