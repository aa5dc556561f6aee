/*
 * Defines the shared numeric constants of u_printer as public static PowerBuilder values, so any
 * code can read them as c__u_printer.name without creating an instance. Each field carries a
 * PBVariable attribute that records the name, the owning class, the literal value, the declared
 * type and the declaration text, plus a PBConstant attribute and an initializer that builds the
 * same number. The constants fall into three kinds: single-bit flags meant to be ORed into masks,
 * consecutive codes or selectors where one value is used at a time, and plain size values. Values
 * above 32767 are built from PBLong instead of PBInt and then converted to the field's type. No
 * method here reads or changes them; they get their values when the type's static initializers
 * run.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;


public partial class c__u_printer : PBNonVisualObject
{

	/// <summary>
	/// The printer_enum group is a set of bit flags. Every member except iconmask is one power of
	/// two, so callers OR members into one mask. For example, printer_enum_local |
	/// printer_enum_network is 2 + 64 = 66, and (mask &amp; 64) != 0 then picks out the network
	/// bit. The attribute declares PBInt, but the field is PBULong, so the conversion happens once
	/// when the type initializes. All literals here are positive, so the conversion changes no
	/// sign.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_default", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "printer_enum_default = 1")]
	[PBConstant]
	public static PBULong printer_enum_default = (PBULong)new PBInt((Int64)1);

	/// <summary>
	/// Value 2 also appears in several other groups in this class, including dm_papersize,
	/// dc_papers and pd_pagenums. Only the field name tells them apart, so flags from different
	/// groups must not be mixed in one mask.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_local", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "printer_enum_local = 2")]
	[PBConstant]
	public static PBULong printer_enum_local = (PBULong)new PBInt((Int64)2);

	/// <summary>
	/// printer_enum_connections and printer_enum_favorite below both equal 4. A mask with bit 4 set
	/// cannot tell which of the two was meant, and ORing both gives 4, not 8. Code that tests for
	/// one name also matches the other.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_connections", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "printer_enum_connections = 4")]
	[PBConstant]
	public static PBULong printer_enum_connections = (PBULong)new PBInt((Int64)4);

	[PBVariable(VariableTypeKind.Shared, "printer_enum_favorite", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "printer_enum_favorite = 4")]
	[PBConstant]
	public static PBULong printer_enum_favorite = (PBULong)new PBInt((Int64)4);

	/// <summary>
	/// Bit 8 comes after the shared value 4. Together, default, local, the shared 4 and name fill
	/// the low four bits: 1 + 2 + 4 + 8 = 15.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_name", null, "u_printer", 8, typeof(PBInt), PBModifier.Undefined, "printer_enum_name = 8")]
	[PBConstant]
	public static PBULong printer_enum_name = (PBULong)new PBInt((Int64)8);

	/// <summary>
	/// Remote, shared and network carry on the doubling at 16, 32 and 64. Bits 128 through 8192 are
	/// not used in this group, so the next flag jumps to 16384.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_remote", null, "u_printer", 16, typeof(PBInt), PBModifier.Undefined, "printer_enum_remote = 16")]
	[PBConstant]
	public static PBULong printer_enum_remote = (PBULong)new PBInt((Int64)16);

	[PBVariable(VariableTypeKind.Shared, "printer_enum_shared", null, "u_printer", 32, typeof(PBInt), PBModifier.Undefined, "printer_enum_shared = 32")]
	[PBConstant]
	public static PBULong printer_enum_shared = (PBULong)new PBInt((Int64)32);

	[PBVariable(VariableTypeKind.Shared, "printer_enum_network", null, "u_printer", 64, typeof(PBInt), PBModifier.Undefined, "printer_enum_network = 64")]
	[PBConstant]
	public static PBULong printer_enum_network = (PBULong)new PBInt((Int64)64);

	/// <summary>
	/// 16384 is the largest flag in this group that still fits the 16-bit PBInt used to build it,
	/// since PBInt's maximum is 32767.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_expand", null, "u_printer", 16384, typeof(PBInt), PBModifier.Undefined, "printer_enum_expand = 16384")]
	[PBConstant]
	public static PBULong printer_enum_expand = (PBULong)new PBInt((Int64)16384);

	/// <summary>
	/// 32768 is greater than PBInt's ceiling of 32767, so this constant and every larger one in the
	/// class is built as PBLong. The attribute's declared type switches to PBLong at the same
	/// point, which keeps the two descriptions in step.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_container", null, "u_printer", 32768, typeof(PBLong), PBModifier.Undefined, "printer_enum_container = 32768")]
	[PBConstant]
	public static PBULong printer_enum_container = (PBULong)new PBLong((Int64)32768);

	/// <summary>
	/// This is a mask, not a single bit. 16711680 is the sum of the eight icon flags below: 65536 +
	/// 131072 + 262144 + 524288 + 1048576 + 2097152 + 4194304 + 8388608 = 255 × 65536. ANDing an
	/// enum mask with it keeps only the icon bits; for example, (16384 | 131072) &amp; 16711680
	/// gives 131072, the icon2 bit.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_iconmask", null, "u_printer", 16711680, typeof(PBLong), PBModifier.Undefined, "printer_enum_iconmask = 16711680")]
	[PBConstant]
	public static PBULong printer_enum_iconmask = (PBULong)new PBLong((Int64)16711680);

	/// <summary>
	/// icon1 through icon8 are consecutive single bits, each double the one before, from 65536 to
	/// 8388608. To get an icon number from its bit, divide by 65536, take log base 2 and add one.
	/// For example, 262144 / 65536 = 4, log2(4) = 2, plus one gives 3, which matches icon3.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_icon1", null, "u_printer", 65536, typeof(PBLong), PBModifier.Undefined, "printer_enum_icon1 = 65536")]
	[PBConstant]
	public static PBULong printer_enum_icon1 = (PBULong)new PBLong((Int64)65536);

	[PBVariable(VariableTypeKind.Shared, "printer_enum_icon2", null, "u_printer", 131072, typeof(PBLong), PBModifier.Undefined, "printer_enum_icon2 = 131072")]
	[PBConstant]
	public static PBULong printer_enum_icon2 = (PBULong)new PBLong((Int64)131072);

	[PBVariable(VariableTypeKind.Shared, "printer_enum_icon3", null, "u_printer", 262144, typeof(PBLong), PBModifier.Undefined, "printer_enum_icon3 = 262144")]
	[PBConstant]
	public static PBULong printer_enum_icon3 = (PBULong)new PBLong((Int64)262144);

	[PBVariable(VariableTypeKind.Shared, "printer_enum_icon4", null, "u_printer", 524288, typeof(PBLong), PBModifier.Undefined, "printer_enum_icon4 = 524288")]
	[PBConstant]
	public static PBULong printer_enum_icon4 = (PBULong)new PBLong((Int64)524288);

	/// <summary>
	/// icon5 at 1048576 has the same value as dm_pelsheight further down. The icon bits overlap the
	/// upper dm_ flags bit for bit, so the two groups only make sense in separate masks.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_icon5", null, "u_printer", 1048576, typeof(PBLong), PBModifier.Undefined, "printer_enum_icon5 = 1048576")]
	[PBConstant]
	public static PBULong printer_enum_icon5 = (PBULong)new PBLong((Int64)1048576);

	[PBVariable(VariableTypeKind.Shared, "printer_enum_icon6", null, "u_printer", 2097152, typeof(PBLong), PBModifier.Undefined, "printer_enum_icon6 = 2097152")]
	[PBConstant]
	public static PBULong printer_enum_icon6 = (PBULong)new PBLong((Int64)2097152);

	[PBVariable(VariableTypeKind.Shared, "printer_enum_icon7", null, "u_printer", 4194304, typeof(PBLong), PBModifier.Undefined, "printer_enum_icon7 = 4194304")]
	[PBConstant]
	public static PBULong printer_enum_icon7 = (PBULong)new PBLong((Int64)4194304);

	/// <summary>
	/// 8388608 is the highest bit inside printer_enum_iconmask. A bit above it, such as 16777216,
	/// falls outside the mask and is dropped when a value is ANDed with iconmask.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_enum_icon8", null, "u_printer", 8388608, typeof(PBLong), PBModifier.Undefined, "printer_enum_icon8 = 8388608")]
	[PBConstant]
	public static PBULong printer_enum_icon8 = (PBULong)new PBLong((Int64)8388608);

	/// <summary>
	/// The _len constants are plain signed PBInt sizes, not flags, unlike the PBULong flags around
	/// them. 84 and 148 are not powers of two, so ORing them into a flag mask would set several
	/// unrelated bits at once; for example, 84 sets bits 4, 16 and 64.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_info_1_len", null, "u_printer", 16, typeof(PBInt), PBModifier.Undefined, "printer_info_1_len = 16")]
	[PBConstant]
	public static PBInt printer_info_1_len = new PBInt((Int64)16);

	/// <summary>
	/// 84 here equals pagesetupdlg_len at the end of the class. They are separate fields, so
	/// changing one leaves the other at 84.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_info_2_len", null, "u_printer", 84, typeof(PBInt), PBModifier.Undefined, "printer_info_2_len = 84")]
	[PBConstant]
	public static PBInt printer_info_2_len = new PBInt((Int64)84);

	/// <summary>
	/// 148 is the largest size constant in the class. It and the other sizes keep their PBInt type,
	/// so all of them must stay at or below 32767.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "devmode_len", null, "u_printer", 148, typeof(PBInt), PBModifier.Undefined, "devmode_len = 148")]
	[PBConstant]
	public static PBInt devmode_len = new PBInt((Int64)148);

	/// <summary>
	/// The dm_ flag group starts here with orientation 1, papersize 2, paperlength 4, paperwidth 8
	/// and scale 16. These are single bits for one combined mask. Marking orientation and paper
	/// size together gives 1 | 2 = 3, and (mask &amp; 2) != 0 then confirms the paper-size bit.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_orientation", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "dm_orientation = 00000001")]
	[PBConstant]
	public static PBULong dm_orientation = (PBULong)new PBInt((Int64)1);

	[PBVariable(VariableTypeKind.Shared, "dm_papersize", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "dm_papersize = 00000002")]
	[PBConstant]
	public static PBULong dm_papersize = (PBULong)new PBInt((Int64)2);

	[PBVariable(VariableTypeKind.Shared, "dm_paperlength", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "dm_paperlength = 00000004")]
	[PBConstant]
	public static PBULong dm_paperlength = (PBULong)new PBInt((Int64)4);

	[PBVariable(VariableTypeKind.Shared, "dm_paperwidth", null, "u_printer", 8, typeof(PBInt), PBModifier.Undefined, "dm_paperwidth = 00000008")]
	[PBConstant]
	public static PBULong dm_paperwidth = (PBULong)new PBInt((Int64)8);

	/// <summary>
	/// The declaration text writes 00000016, but the attribute value and the initializer are
	/// decimal 16, which is bit 4. The leading zeros in these declaration strings are padding only.
	/// After 16 the group skips 32, 64 and 128 and resumes at 256 with dm_copies.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_scale", null, "u_printer", 16, typeof(PBInt), PBModifier.Undefined, "dm_scale = 00000016")]
	[PBConstant]
	public static PBULong dm_scale = (PBULong)new PBInt((Int64)16);

	/// <summary>
	/// dm_copies at 256 starts the upper run of dm_ flags. From here to dm_panningheight each value
	/// doubles the one before, with no gaps.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_copies", null, "u_printer", 256, typeof(PBInt), PBModifier.Undefined, "dm_copies = 00000256")]
	[PBConstant]
	public static PBULong dm_copies = (PBULong)new PBInt((Int64)256);

	[PBVariable(VariableTypeKind.Shared, "dm_defaultsource", null, "u_printer", 512, typeof(PBInt), PBModifier.Undefined, "dm_defaultsource = 00000512")]
	[PBConstant]
	public static PBULong dm_defaultsource = (PBULong)new PBInt((Int64)512);

	[PBVariable(VariableTypeKind.Shared, "dm_printquality", null, "u_printer", 1024, typeof(PBInt), PBModifier.Undefined, "dm_printquality = 000001024")]
	[PBConstant]
	public static PBULong dm_printquality = (PBULong)new PBInt((Int64)1024);

	/// <summary>
	/// dm_color is 2048, the same value as printer_attribute_enable_bidi and pd_showhelp. Only the
	/// group a mask belongs to gives the bit its meaning.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_color", null, "u_printer", 2048, typeof(PBInt), PBModifier.Undefined, "dm_color = 000002048")]
	[PBConstant]
	public static PBULong dm_color = (PBULong)new PBInt((Int64)2048);

	[PBVariable(VariableTypeKind.Shared, "dm_duplex", null, "u_printer", 4096, typeof(PBInt), PBModifier.Undefined, "dm_duplex = 00004096")]
	[PBConstant]
	public static PBULong dm_duplex = (PBULong)new PBInt((Int64)4096);

	[PBVariable(VariableTypeKind.Shared, "dm_yresolution", null, "u_printer", 8192, typeof(PBInt), PBModifier.Undefined, "dm_yresolution = 00008192")]
	[PBConstant]
	public static PBULong dm_yresolution = (PBULong)new PBInt((Int64)8192);

	/// <summary>
	/// dm_ttoption at 16384 is the last dm_ flag built from PBInt. Every later one needs PBLong.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_ttoption", null, "u_printer", 16384, typeof(PBInt), PBModifier.Undefined, "dm_ttoption = 000016384")]
	[PBConstant]
	public static PBULong dm_ttoption = (PBULong)new PBInt((Int64)16384);

	/// <summary>
	/// From 32768 upward the dm_ flags are built as PBLong because their values no longer fit
	/// PBInt. dm_collate is bit 15, while pd_collate further down is 16, so the similarly named
	/// settings sit at different bit positions.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_collate", null, "u_printer", 32768, typeof(PBLong), PBModifier.Undefined, "dm_collate = 32768")]
	[PBConstant]
	public static PBULong dm_collate = (PBULong)new PBLong((Int64)32768);

	[PBVariable(VariableTypeKind.Shared, "dm_formname", null, "u_printer", 65536, typeof(PBLong), PBModifier.Undefined, "dm_formname = 65536")]
	[PBConstant]
	public static PBULong dm_formname = (PBULong)new PBLong((Int64)65536);

	[PBVariable(VariableTypeKind.Shared, "dm_logpixels", null, "u_printer", 131072, typeof(PBLong), PBModifier.Undefined, "dm_logpixels = 131072")]
	[PBConstant]
	public static PBULong dm_logpixels = (PBULong)new PBLong((Int64)131072);

	[PBVariable(VariableTypeKind.Shared, "dm_bitsperpel", null, "u_printer", 262144, typeof(PBLong), PBModifier.Undefined, "dm_bitsperpel = 262144")]
	[PBConstant]
	public static PBULong dm_bitsperpel = (PBULong)new PBLong((Int64)262144);

	[PBVariable(VariableTypeKind.Shared, "dm_pelswidth", null, "u_printer", 524288, typeof(PBLong), PBModifier.Undefined, "dm_pelswidth = 524288")]
	[PBConstant]
	public static PBULong dm_pelswidth = (PBULong)new PBLong((Int64)524288);

	/// <summary>
	/// dm_pelsheight is 1048576, bit 20, the same value as printer_enum_icon5 and
	/// pd_hideprinttofile.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_pelsheight", null, "u_printer", 1048576, typeof(PBLong), PBModifier.Undefined, "dm_pelsheight = 1048576")]
	[PBConstant]
	public static PBULong dm_pelsheight = (PBULong)new PBLong((Int64)1048576);

	[PBVariable(VariableTypeKind.Shared, "dm_displayflags", null, "u_printer", 2097152, typeof(PBLong), PBModifier.Undefined, "dm_displayflags = 2097152")]
	[PBConstant]
	public static PBULong dm_displayflags = (PBULong)new PBLong((Int64)2097152);

	[PBVariable(VariableTypeKind.Shared, "dm_displayfrequency", null, "u_printer", 4194304, typeof(PBLong), PBModifier.Undefined, "dm_displayfrequency = 4194304")]
	[PBConstant]
	public static PBULong dm_displayfrequency = (PBULong)new PBLong((Int64)4194304);

	[PBVariable(VariableTypeKind.Shared, "dm_icmmethod", null, "u_printer", 8388608, typeof(PBLong), PBModifier.Undefined, "dm_icmmethod = 8388608")]
	[PBConstant]
	public static PBULong dm_icmmethod = (PBULong)new PBLong((Int64)8388608);

	/// <summary>
	/// dm_icmintent at 16777216 is bit 24, the first dm_ flag above the 8388608 that closes the
	/// printer_enum icon range.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_icmintent", null, "u_printer", 16777216, typeof(PBLong), PBModifier.Undefined, "dm_icmintent = 16777216")]
	[PBConstant]
	public static PBULong dm_icmintent = (PBULong)new PBLong((Int64)16777216);

	[PBVariable(VariableTypeKind.Shared, "dm_mediatype", null, "u_printer", 33554432, typeof(PBLong), PBModifier.Undefined, "dm_mediatype = 33554432")]
	[PBConstant]
	public static PBULong dm_mediatype = (PBULong)new PBLong((Int64)33554432);

	[PBVariable(VariableTypeKind.Shared, "dm_dithertype", null, "u_printer", 67108864, typeof(PBLong), PBModifier.Undefined, "dm_dithertype = 67108864")]
	[PBConstant]
	public static PBULong dm_dithertype = (PBULong)new PBLong((Int64)67108864);

	[PBVariable(VariableTypeKind.Shared, "dm_panningwidth", null, "u_printer", 134217728, typeof(PBLong), PBModifier.Undefined, "dm_panningwidth = 134217728")]
	[PBConstant]
	public static PBULong dm_panningwidth = (PBULong)new PBLong((Int64)134217728);

	/// <summary>
	/// dm_panningheight at 268435456 is bit 28 and ends the group. ORing every dm_ flag gives 31
	/// for the low run plus 2^29 − 256 for the upper run, 536870687 in total. That still fits both
	/// PBLong and PBULong.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_panningheight", null, "u_printer", 268435456, typeof(PBLong), PBModifier.Undefined, "dm_panningheight = 268435456")]
	[PBConstant]
	public static PBULong dm_panningheight = (PBULong)new PBLong((Int64)268435456);

	/// <summary>
	/// dmorient_portrait and dmorient_landscape are alternative values for one setting, not flags
	/// to combine. A field holding one of them is compared by equality, because 1 | 2 = 3 matches
	/// neither.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmorient_portrait", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "dmorient_portrait = 1")]
	[PBConstant]
	public static PBULong dmorient_portrait = (PBULong)new PBInt((Int64)1);

	[PBVariable(VariableTypeKind.Shared, "dmorient_landscape", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "dmorient_landscape = 2")]
	[PBConstant]
	public static PBULong dmorient_landscape = (PBULong)new PBInt((Int64)2);

	/// <summary>
	/// The printer_attribute group holds thirteen distinct single bits from 1 to 4096. ORed
	/// together they make 8191, so any mask built only from these flags lies between 0 and 8191.
	/// Declaration text such as 0001 is still decimal.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_attribute_queued", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "printer_attribute_queued = 0001")]
	[PBConstant]
	public static PBULong printer_attribute_queued = (PBULong)new PBInt((Int64)1);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_direct", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "printer_attribute_direct = 0002")]
	[PBConstant]
	public static PBULong printer_attribute_direct = (PBULong)new PBInt((Int64)2);

	/// <summary>
	/// printer_attribute_default is 4, the same number as printer_enum_connections and
	/// printer_enum_favorite. The groups describe different masks, so comparing an attribute mask
	/// against an enum constant would give false matches.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_attribute_default", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "printer_attribute_default = 0004")]
	[PBConstant]
	public static PBULong printer_attribute_default = (PBULong)new PBInt((Int64)4);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_shared", null, "u_printer", 8, typeof(PBInt), PBModifier.Undefined, "printer_attribute_shared = 0008")]
	[PBConstant]
	public static PBULong printer_attribute_shared = (PBULong)new PBInt((Int64)8);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_network", null, "u_printer", 16, typeof(PBInt), PBModifier.Undefined, "printer_attribute_network = 0016")]
	[PBConstant]
	public static PBULong printer_attribute_network = (PBULong)new PBInt((Int64)16);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_hidden", null, "u_printer", 32, typeof(PBInt), PBModifier.Undefined, "printer_attribute_hidden = 0032")]
	[PBConstant]
	public static PBULong printer_attribute_hidden = (PBULong)new PBInt((Int64)32);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_local", null, "u_printer", 64, typeof(PBInt), PBModifier.Undefined, "printer_attribute_local = 0064")]
	[PBConstant]
	public static PBULong printer_attribute_local = (PBULong)new PBInt((Int64)64);

	/// <summary>
	/// enable_devq at 128 uses the bit that the printer_enum group leaves empty.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_attribute_enable_devq", null, "u_printer", 128, typeof(PBInt), PBModifier.Undefined, "printer_attribute_enable_devq = 128")]
	[PBConstant]
	public static PBULong printer_attribute_enable_devq = (PBULong)new PBInt((Int64)128);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_keepprintedjobs", null, "u_printer", 256, typeof(PBInt), PBModifier.Undefined, "printer_attribute_keepprintedjobs = 256")]
	[PBConstant]
	public static PBULong printer_attribute_keepprintedjobs = (PBULong)new PBInt((Int64)256);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_do_complete_first", null, "u_printer", 512, typeof(PBInt), PBModifier.Undefined, "printer_attribute_do_complete_first = 512")]
	[PBConstant]
	public static PBULong printer_attribute_do_complete_first = (PBULong)new PBInt((Int64)512);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_work_offline", null, "u_printer", 1024, typeof(PBInt), PBModifier.Undefined, "printer_attribute_work_offline = 1024")]
	[PBConstant]
	public static PBULong printer_attribute_work_offline = (PBULong)new PBInt((Int64)1024);

	[PBVariable(VariableTypeKind.Shared, "printer_attribute_enable_bidi", null, "u_printer", 2048, typeof(PBInt), PBModifier.Undefined, "printer_attribute_enable_bidi = 2048")]
	[PBConstant]
	public static PBULong printer_attribute_enable_bidi = (PBULong)new PBInt((Int64)2048);

	/// <summary>
	/// raw_only at 4096 is the highest attribute bit. A value with any bit at 8192 or above set did
	/// not come only from this group.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printer_attribute_raw_only", null, "u_printer", 4096, typeof(PBInt), PBModifier.Undefined, "printer_attribute_raw_only = 4096")]
	[PBConstant]
	public static PBULong printer_attribute_raw_only = (PBULong)new PBInt((Int64)4096);

	/// <summary>
	/// The dm_in_ and dm_out_ values are listed from high to low: 8, 4, 2, 1. Each is a separate
	/// bit, so an input choice and an output choice can share one mask. For example, dm_in_buffer |
	/// dm_out_buffer is 8 + 2 = 10. Masking with 12 gives back the input part, 8, and masking with
	/// 3 gives the output part, 2.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dm_in_buffer", null, "u_printer", 8, typeof(PBInt), PBModifier.Undefined, "dm_in_buffer = 8")]
	[PBConstant]
	public static PBULong dm_in_buffer = (PBULong)new PBInt((Int64)8);

	[PBVariable(VariableTypeKind.Shared, "dm_in_prompt", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "dm_in_prompt = 4")]
	[PBConstant]
	public static PBULong dm_in_prompt = (PBULong)new PBInt((Int64)4);

	[PBVariable(VariableTypeKind.Shared, "dm_out_buffer", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "dm_out_buffer = 2")]
	[PBConstant]
	public static PBULong dm_out_buffer = (PBULong)new PBInt((Int64)2);

	[PBVariable(VariableTypeKind.Shared, "dm_out_default", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "dm_out_default = 1")]
	[PBConstant]
	public static PBULong dm_out_default = (PBULong)new PBInt((Int64)1);

	/// <summary>
	/// The dc_ group numbers 1 through 18 in steps of one. These are selectors, not flags, and many
	/// are not powers of two. Combining them just produces another selector; for example, dc_papers
	/// | dc_papersize is 2 | 3 = 3, which is dc_papersize alone. Only one of them is meaningful at
	/// a time.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dc_fields", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "dc_fields = 1")]
	[PBConstant]
	public static PBULong dc_fields = (PBULong)new PBInt((Int64)1);

	[PBVariable(VariableTypeKind.Shared, "dc_papers", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "dc_papers = 2")]
	[PBConstant]
	public static PBULong dc_papers = (PBULong)new PBInt((Int64)2);

	[PBVariable(VariableTypeKind.Shared, "dc_papersize", null, "u_printer", 3, typeof(PBInt), PBModifier.Undefined, "dc_papersize = 3")]
	[PBConstant]
	public static PBULong dc_papersize = (PBULong)new PBInt((Int64)3);

	[PBVariable(VariableTypeKind.Shared, "dc_minextent", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "dc_minextent = 4")]
	[PBConstant]
	public static PBULong dc_minextent = (PBULong)new PBInt((Int64)4);

	[PBVariable(VariableTypeKind.Shared, "dc_maxextent", null, "u_printer", 5, typeof(PBInt), PBModifier.Undefined, "dc_maxextent = 5")]
	[PBConstant]
	public static PBULong dc_maxextent = (PBULong)new PBInt((Int64)5);

	/// <summary>
	/// dc_bins is 6 and dc_duplex is 7. Since 6 | 1 = 7, adding the lowest selector to dc_bins
	/// silently turns it into dc_duplex.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dc_bins", null, "u_printer", 6, typeof(PBInt), PBModifier.Undefined, "dc_bins = 6")]
	[PBConstant]
	public static PBULong dc_bins = (PBULong)new PBInt((Int64)6);

	[PBVariable(VariableTypeKind.Shared, "dc_duplex", null, "u_printer", 7, typeof(PBInt), PBModifier.Undefined, "dc_duplex = 7")]
	[PBConstant]
	public static PBULong dc_duplex = (PBULong)new PBInt((Int64)7);

	[PBVariable(VariableTypeKind.Shared, "dc_size", null, "u_printer", 8, typeof(PBInt), PBModifier.Undefined, "dc_size = 8")]
	[PBConstant]
	public static PBULong dc_size = (PBULong)new PBInt((Int64)8);

	[PBVariable(VariableTypeKind.Shared, "dc_extra", null, "u_printer", 9, typeof(PBInt), PBModifier.Undefined, "dc_extra = 9")]
	[PBConstant]
	public static PBULong dc_extra = (PBULong)new PBInt((Int64)9);

	[PBVariable(VariableTypeKind.Shared, "dc_version", null, "u_printer", 10, typeof(PBInt), PBModifier.Undefined, "dc_version = 10")]
	[PBConstant]
	public static PBULong dc_version = (PBULong)new PBInt((Int64)10);

	[PBVariable(VariableTypeKind.Shared, "dc_driver", null, "u_printer", 11, typeof(PBInt), PBModifier.Undefined, "dc_driver = 11")]
	[PBConstant]
	public static PBULong dc_driver = (PBULong)new PBInt((Int64)11);

	[PBVariable(VariableTypeKind.Shared, "dc_binnames", null, "u_printer", 12, typeof(PBInt), PBModifier.Undefined, "dc_binnames = 12")]
	[PBConstant]
	public static PBULong dc_binnames = (PBULong)new PBInt((Int64)12);

	/// <summary>
	/// dc_enumresolutions is 13, the same value as dmpaper_b5. Selectors and paper codes share the
	/// small integers, so a stray value cannot be checked against its group by range alone.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dc_enumresolutions", null, "u_printer", 13, typeof(PBInt), PBModifier.Undefined, "dc_enumresolutions = 13")]
	[PBConstant]
	public static PBULong dc_enumresolutions = (PBULong)new PBInt((Int64)13);

	[PBVariable(VariableTypeKind.Shared, "dc_filedependencies", null, "u_printer", 14, typeof(PBInt), PBModifier.Undefined, "dc_filedependencies = 14")]
	[PBConstant]
	public static PBULong dc_filedependencies = (PBULong)new PBInt((Int64)14);

	[PBVariable(VariableTypeKind.Shared, "dc_truetype", null, "u_printer", 15, typeof(PBInt), PBModifier.Undefined, "dc_truetype = 15")]
	[PBConstant]
	public static PBULong dc_truetype = (PBULong)new PBInt((Int64)15);

	[PBVariable(VariableTypeKind.Shared, "dc_papernames", null, "u_printer", 16, typeof(PBInt), PBModifier.Undefined, "dc_papernames = 16")]
	[PBConstant]
	public static PBULong dc_papernames = (PBULong)new PBInt((Int64)16);

	[PBVariable(VariableTypeKind.Shared, "dc_orientation", null, "u_printer", 17, typeof(PBInt), PBModifier.Undefined, "dc_orientation = 17")]
	[PBConstant]
	public static PBULong dc_orientation = (PBULong)new PBInt((Int64)17);

	/// <summary>
	/// 18 ends the sequence. There are no gaps between 1 and 18, so every integer in that range
	/// names exactly one dc_ selector.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dc_copies", null, "u_printer", 18, typeof(PBInt), PBModifier.Undefined, "dc_copies = 18")]
	[PBConstant]
	public static PBULong dc_copies = (PBULong)new PBInt((Int64)18);

	/// <summary>
	/// The dmpaper_ codes are PBUInt (unsigned 16-bit) values, converted from PBInt when the type
	/// initializes. They run consecutively from 1 to 68, plus the separate value 256, and a setting
	/// holds one code rather than a combination. Every literal lies between 1 and 256, so the
	/// unsigned conversion never meets a negative or out-of-range value.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_letter", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "dmpaper_letter = 1")]
	[PBConstant]
	public static PBUInt dmpaper_letter = (PBUInt)new PBInt((Int64)1);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_lettersmall", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "dmpaper_lettersmall = 2")]
	[PBConstant]
	public static PBUInt dmpaper_lettersmall = (PBUInt)new PBInt((Int64)2);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_tabloid", null, "u_printer", 3, typeof(PBInt), PBModifier.Undefined, "dmpaper_tabloid = 3")]
	[PBConstant]
	public static PBUInt dmpaper_tabloid = (PBUInt)new PBInt((Int64)3);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_ledger", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "dmpaper_ledger = 4")]
	[PBConstant]
	public static PBUInt dmpaper_ledger = (PBUInt)new PBInt((Int64)4);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_legal", null, "u_printer", 5, typeof(PBInt), PBModifier.Undefined, "dmpaper_legal = 5")]
	[PBConstant]
	public static PBUInt dmpaper_legal = (PBUInt)new PBInt((Int64)5);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_statement", null, "u_printer", 6, typeof(PBInt), PBModifier.Undefined, "dmpaper_statement = 6")]
	[PBConstant]
	public static PBUInt dmpaper_statement = (PBUInt)new PBInt((Int64)6);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_executive", null, "u_printer", 7, typeof(PBInt), PBModifier.Undefined, "dmpaper_executive = 7")]
	[PBConstant]
	public static PBUInt dmpaper_executive = (PBUInt)new PBInt((Int64)7);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a3", null, "u_printer", 8, typeof(PBInt), PBModifier.Undefined, "dmpaper_a3 = 8")]
	[PBConstant]
	public static PBUInt dmpaper_a3 = (PBUInt)new PBInt((Int64)8);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a4", null, "u_printer", 9, typeof(PBInt), PBModifier.Undefined, "dmpaper_a4 = 9")]
	[PBConstant]
	public static PBUInt dmpaper_a4 = (PBUInt)new PBInt((Int64)9);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a4small", null, "u_printer", 10, typeof(PBInt), PBModifier.Undefined, "dmpaper_a4small = 10")]
	[PBConstant]
	public static PBUInt dmpaper_a4small = (PBUInt)new PBInt((Int64)10);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a5", null, "u_printer", 11, typeof(PBInt), PBModifier.Undefined, "dmpaper_a5 = 11")]
	[PBConstant]
	public static PBUInt dmpaper_a5 = (PBUInt)new PBInt((Int64)11);

	/// <summary>
	/// dmpaper_b4 is 12, while dmpaper_env_b4 is 33 and dmpaper_iso_b4 is 42. Three distinct codes
	/// have names ending in b4, so matching on a name suffix would mix them up.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_b4", null, "u_printer", 12, typeof(PBInt), PBModifier.Undefined, "dmpaper_b4 = 12")]
	[PBConstant]
	public static PBUInt dmpaper_b4 = (PBUInt)new PBInt((Int64)12);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_b5", null, "u_printer", 13, typeof(PBInt), PBModifier.Undefined, "dmpaper_b5 = 13")]
	[PBConstant]
	public static PBUInt dmpaper_b5 = (PBUInt)new PBInt((Int64)13);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_folio", null, "u_printer", 14, typeof(PBInt), PBModifier.Undefined, "dmpaper_folio = 14")]
	[PBConstant]
	public static PBUInt dmpaper_folio = (PBUInt)new PBInt((Int64)14);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_quarto", null, "u_printer", 15, typeof(PBInt), PBModifier.Undefined, "dmpaper_quarto = 15")]
	[PBConstant]
	public static PBUInt dmpaper_quarto = (PBUInt)new PBInt((Int64)15);

	/// <summary>
	/// The digits in a name like dmpaper_10x14 are part of the name only. Its code is 16, and
	/// dmpaper_11x17 is 17, so no code can be derived from the name.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_10x14", null, "u_printer", 16, typeof(PBInt), PBModifier.Undefined, "dmpaper_10x14 = 16")]
	[PBConstant]
	public static PBUInt dmpaper_10x14 = (PBUInt)new PBInt((Int64)16);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_11x17", null, "u_printer", 17, typeof(PBInt), PBModifier.Undefined, "dmpaper_11x17 = 17")]
	[PBConstant]
	public static PBUInt dmpaper_11x17 = (PBUInt)new PBInt((Int64)17);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_note", null, "u_printer", 18, typeof(PBInt), PBModifier.Undefined, "dmpaper_note = 18")]
	[PBConstant]
	public static PBUInt dmpaper_note = (PBUInt)new PBInt((Int64)18);

	/// <summary>
	/// env_9 through env_14 carry codes 19 to 23. The numbers in the names (9, 10, 11, 12, 14) skip
	/// 13 while the codes stay consecutive. So code = name number + 10 holds only up to env_12 (22)
	/// and fails for env_14, which is 23, not 24.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_9", null, "u_printer", 19, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_9 = 19")]
	[PBConstant]
	public static PBUInt dmpaper_env_9 = (PBUInt)new PBInt((Int64)19);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_10", null, "u_printer", 20, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_10 = 20")]
	[PBConstant]
	public static PBUInt dmpaper_env_10 = (PBUInt)new PBInt((Int64)20);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_11", null, "u_printer", 21, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_11 = 21")]
	[PBConstant]
	public static PBUInt dmpaper_env_11 = (PBUInt)new PBInt((Int64)21);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_12", null, "u_printer", 22, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_12 = 22")]
	[PBConstant]
	public static PBUInt dmpaper_env_12 = (PBUInt)new PBInt((Int64)22);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_14", null, "u_printer", 23, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_14 = 23")]
	[PBConstant]
	public static PBUInt dmpaper_env_14 = (PBUInt)new PBInt((Int64)23);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_csheet", null, "u_printer", 24, typeof(PBInt), PBModifier.Undefined, "dmpaper_csheet = 24")]
	[PBConstant]
	public static PBUInt dmpaper_csheet = (PBUInt)new PBInt((Int64)24);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_dsheet", null, "u_printer", 25, typeof(PBInt), PBModifier.Undefined, "dmpaper_dsheet = 25")]
	[PBConstant]
	public static PBUInt dmpaper_dsheet = (PBUInt)new PBInt((Int64)25);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_esheet", null, "u_printer", 26, typeof(PBInt), PBModifier.Undefined, "dmpaper_esheet = 26")]
	[PBConstant]
	public static PBUInt dmpaper_esheet = (PBUInt)new PBInt((Int64)26);

	/// <summary>
	/// The envelope codes continue from 27 to 38 without gaps. Their names switch from numbers to
	/// letters, so the order here is the only guide to the values.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_dl", null, "u_printer", 27, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_dl = 27")]
	[PBConstant]
	public static PBUInt dmpaper_env_dl = (PBUInt)new PBInt((Int64)27);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_c5", null, "u_printer", 28, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_c5 = 28")]
	[PBConstant]
	public static PBUInt dmpaper_env_c5 = (PBUInt)new PBInt((Int64)28);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_c3", null, "u_printer", 29, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_c3 = 29")]
	[PBConstant]
	public static PBUInt dmpaper_env_c3 = (PBUInt)new PBInt((Int64)29);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_c4", null, "u_printer", 30, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_c4 = 30")]
	[PBConstant]
	public static PBUInt dmpaper_env_c4 = (PBUInt)new PBInt((Int64)30);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_c6", null, "u_printer", 31, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_c6 = 31")]
	[PBConstant]
	public static PBUInt dmpaper_env_c6 = (PBUInt)new PBInt((Int64)31);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_c65", null, "u_printer", 32, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_c65 = 32")]
	[PBConstant]
	public static PBUInt dmpaper_env_c65 = (PBUInt)new PBInt((Int64)32);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_b4", null, "u_printer", 33, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_b4 = 33")]
	[PBConstant]
	public static PBUInt dmpaper_env_b4 = (PBUInt)new PBInt((Int64)33);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_b5", null, "u_printer", 34, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_b5 = 34")]
	[PBConstant]
	public static PBUInt dmpaper_env_b5 = (PBUInt)new PBInt((Int64)34);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_b6", null, "u_printer", 35, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_b6 = 35")]
	[PBConstant]
	public static PBUInt dmpaper_env_b6 = (PBUInt)new PBInt((Int64)35);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_italy", null, "u_printer", 36, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_italy = 36")]
	[PBConstant]
	public static PBUInt dmpaper_env_italy = (PBUInt)new PBInt((Int64)36);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_monarch", null, "u_printer", 37, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_monarch = 37")]
	[PBConstant]
	public static PBUInt dmpaper_env_monarch = (PBUInt)new PBInt((Int64)37);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_personal", null, "u_printer", 38, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_personal = 38")]
	[PBConstant]
	public static PBUInt dmpaper_env_personal = (PBUInt)new PBInt((Int64)38);

	/// <summary>
	/// The three fanfold codes, 39 to 41, directly follow the envelope run.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_fanfold_us", null, "u_printer", 39, typeof(PBInt), PBModifier.Undefined, "dmpaper_fanfold_us = 39")]
	[PBConstant]
	public static PBUInt dmpaper_fanfold_us = (PBUInt)new PBInt((Int64)39);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_fanfold_std_german", null, "u_printer", 40, typeof(PBInt), PBModifier.Undefined, "dmpaper_fanfold_std_german = 40")]
	[PBConstant]
	public static PBUInt dmpaper_fanfold_std_german = (PBUInt)new PBInt((Int64)40);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_fanfold_lgl_german", null, "u_printer", 41, typeof(PBInt), PBModifier.Undefined, "dmpaper_fanfold_lgl_german = 41")]
	[PBConstant]
	public static PBUInt dmpaper_fanfold_lgl_german = (PBUInt)new PBInt((Int64)41);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_iso_b4", null, "u_printer", 42, typeof(PBInt), PBModifier.Undefined, "dmpaper_iso_b4 = 42")]
	[PBConstant]
	public static PBUInt dmpaper_iso_b4 = (PBUInt)new PBInt((Int64)42);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_japanese_postcard", null, "u_printer", 43, typeof(PBInt), PBModifier.Undefined, "dmpaper_japanese_postcard = 43")]
	[PBConstant]
	public static PBUInt dmpaper_japanese_postcard = (PBUInt)new PBInt((Int64)43);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_9x11", null, "u_printer", 44, typeof(PBInt), PBModifier.Undefined, "dmpaper_9x11 = 44")]
	[PBConstant]
	public static PBUInt dmpaper_9x11 = (PBUInt)new PBInt((Int64)44);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_10x11", null, "u_printer", 45, typeof(PBInt), PBModifier.Undefined, "dmpaper_10x11 = 45")]
	[PBConstant]
	public static PBUInt dmpaper_10x11 = (PBUInt)new PBInt((Int64)45);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_15x11", null, "u_printer", 46, typeof(PBInt), PBModifier.Undefined, "dmpaper_15x11 = 46")]
	[PBConstant]
	public static PBUInt dmpaper_15x11 = (PBUInt)new PBInt((Int64)46);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_env_invite", null, "u_printer", 47, typeof(PBInt), PBModifier.Undefined, "dmpaper_env_invite = 47")]
	[PBConstant]
	public static PBUInt dmpaper_env_invite = (PBUInt)new PBInt((Int64)47);

	/// <summary>
	/// Codes 48 and 49 have reserved names but still hold their slots, which keeps the sequence
	/// unbroken from 1 to 68.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_reserved_48", null, "u_printer", 48, typeof(PBInt), PBModifier.Undefined, "dmpaper_reserved_48 = 48")]
	[PBConstant]
	public static PBUInt dmpaper_reserved_48 = (PBUInt)new PBInt((Int64)48);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_reserved_49", null, "u_printer", 49, typeof(PBInt), PBModifier.Undefined, "dmpaper_reserved_49 = 49")]
	[PBConstant]
	public static PBUInt dmpaper_reserved_49 = (PBUInt)new PBInt((Int64)49);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_letter_extra", null, "u_printer", 50, typeof(PBInt), PBModifier.Undefined, "dmpaper_letter_extra = 50")]
	[PBConstant]
	public static PBUInt dmpaper_letter_extra = (PBUInt)new PBInt((Int64)50);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_legal_extra", null, "u_printer", 51, typeof(PBInt), PBModifier.Undefined, "dmpaper_legal_extra = 51")]
	[PBConstant]
	public static PBUInt dmpaper_legal_extra = (PBUInt)new PBInt((Int64)51);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_tabloid_extra", null, "u_printer", 52, typeof(PBInt), PBModifier.Undefined, "dmpaper_tabloid_extra = 52")]
	[PBConstant]
	public static PBUInt dmpaper_tabloid_extra = (PBUInt)new PBInt((Int64)52);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a4_extra", null, "u_printer", 53, typeof(PBInt), PBModifier.Undefined, "dmpaper_a4_extra = 53")]
	[PBConstant]
	public static PBUInt dmpaper_a4_extra = (PBUInt)new PBInt((Int64)53);

	/// <summary>
	/// A transverse code cannot be found by adding a fixed offset to its base code. Letter goes
	/// from 1 to 54 (an offset of 53), but a4 goes from 9 to 55 (an offset of 46).
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_letter_transverse", null, "u_printer", 54, typeof(PBInt), PBModifier.Undefined, "dmpaper_letter_transverse = 54")]
	[PBConstant]
	public static PBUInt dmpaper_letter_transverse = (PBUInt)new PBInt((Int64)54);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a4_transverse", null, "u_printer", 55, typeof(PBInt), PBModifier.Undefined, "dmpaper_a4_transverse = 55")]
	[PBConstant]
	public static PBUInt dmpaper_a4_transverse = (PBUInt)new PBInt((Int64)55);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_letter_extra_transverse", null, "u_printer", 56, typeof(PBInt), PBModifier.Undefined, "dmpaper_letter_extra_transverse = 56")]
	[PBConstant]
	public static PBUInt dmpaper_letter_extra_transverse = (PBUInt)new PBInt((Int64)56);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a_plus", null, "u_printer", 57, typeof(PBInt), PBModifier.Undefined, "dmpaper_a_plus = 57")]
	[PBConstant]
	public static PBUInt dmpaper_a_plus = (PBUInt)new PBInt((Int64)57);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_b_plus", null, "u_printer", 58, typeof(PBInt), PBModifier.Undefined, "dmpaper_b_plus = 58")]
	[PBConstant]
	public static PBUInt dmpaper_b_plus = (PBUInt)new PBInt((Int64)58);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_letter_plus", null, "u_printer", 59, typeof(PBInt), PBModifier.Undefined, "dmpaper_letter_plus = 59")]
	[PBConstant]
	public static PBUInt dmpaper_letter_plus = (PBUInt)new PBInt((Int64)59);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a4_plus", null, "u_printer", 60, typeof(PBInt), PBModifier.Undefined, "dmpaper_a4_plus = 60")]
	[PBConstant]
	public static PBUInt dmpaper_a4_plus = (PBUInt)new PBInt((Int64)60);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a5_transverse", null, "u_printer", 61, typeof(PBInt), PBModifier.Undefined, "dmpaper_a5_transverse = 61")]
	[PBConstant]
	public static PBUInt dmpaper_a5_transverse = (PBUInt)new PBInt((Int64)61);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_b5_transverse", null, "u_printer", 62, typeof(PBInt), PBModifier.Undefined, "dmpaper_b5_transverse = 62")]
	[PBConstant]
	public static PBUInt dmpaper_b5_transverse = (PBUInt)new PBInt((Int64)62);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a3_extra", null, "u_printer", 63, typeof(PBInt), PBModifier.Undefined, "dmpaper_a3_extra = 63")]
	[PBConstant]
	public static PBUInt dmpaper_a3_extra = (PBUInt)new PBInt((Int64)63);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a5_extra", null, "u_printer", 64, typeof(PBInt), PBModifier.Undefined, "dmpaper_a5_extra = 64")]
	[PBConstant]
	public static PBUInt dmpaper_a5_extra = (PBUInt)new PBInt((Int64)64);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_b5_extra", null, "u_printer", 65, typeof(PBInt), PBModifier.Undefined, "dmpaper_b5_extra = 65")]
	[PBConstant]
	public static PBUInt dmpaper_b5_extra = (PBUInt)new PBInt((Int64)65);

	/// <summary>
	/// dmpaper_a2 is 66 and a3 is 8, so the numeric order of codes does not follow paper size.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_a2", null, "u_printer", 66, typeof(PBInt), PBModifier.Undefined, "dmpaper_a2 = 66")]
	[PBConstant]
	public static PBUInt dmpaper_a2 = (PBUInt)new PBInt((Int64)66);

	[PBVariable(VariableTypeKind.Shared, "dmpaper_a3_transverse", null, "u_printer", 67, typeof(PBInt), PBModifier.Undefined, "dmpaper_a3_transverse = 67")]
	[PBConstant]
	public static PBUInt dmpaper_a3_transverse = (PBUInt)new PBInt((Int64)67);

	/// <summary>
	/// 68 is the last consecutive code. Starting from letter at 1, the run covers 68 values, and no
	/// code is defined from 69 to 255.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_a3_extra_transverse", null, "u_printer", 68, typeof(PBInt), PBModifier.Undefined, "dmpaper_a3_extra_transverse = 68")]
	[PBConstant]
	public static PBUInt dmpaper_a3_extra_transverse = (PBUInt)new PBInt((Int64)68);

	/// <summary>
	/// 256 lies outside the 1..68 run. A range check such as 1 &lt;= code &lt;= 68 therefore leaves
	/// out dmpaper_user unless it is tested on its own.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "dmpaper_user", null, "u_printer", 256, typeof(PBInt), PBModifier.Undefined, "dmpaper_user = 256")]
	[PBConstant]
	public static PBUInt dmpaper_user = (PBUInt)new PBInt((Int64)256);

	/// <summary>
	/// gmem_moveable sits with the paper codes as a PBUInt but belongs to none of the groups. Its
	/// value 2 also equals dmpaper_lettersmall, dm_papersize, printer_enum_local and psd_margins,
	/// so only the field name separates them.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "gmem_moveable", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "gmem_moveable = 2")]
	[PBConstant]
	public static PBUInt gmem_moveable = (PBUInt)new PBInt((Int64)2);

	/// <summary>
	/// A plain PBInt size like the other _len fields. 66 equals dmpaper_a2 numerically, which
	/// matters only if values from different groups are compared.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "printdlg_len", null, "u_printer", 66, typeof(PBInt), PBModifier.Undefined, "printdlg_len = 66")]
	[PBConstant]
	public static PBInt printdlg_len = new PBInt((Int64)66);

	/// <summary>
	/// pd_allpages is 0, so it cannot be tested with a mask: (flags &amp; pd_allpages) is 0 for
	/// every value of flags. It is the case where neither pd_selection (1) nor pd_pagenums (2) is
	/// set, which is checked as (flags &amp; 3) == 0. ORing it into a mask changes nothing.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "pd_allpages", null, "u_printer", 0, typeof(PBInt), PBModifier.Undefined, "pd_allpages = 000000")]
	[PBConstant]
	public static PBULong pd_allpages = (PBULong)new PBInt((Int64)0);

	[PBVariable(VariableTypeKind.Shared, "pd_selection", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "pd_selection = 000001")]
	[PBConstant]
	public static PBULong pd_selection = (PBULong)new PBInt((Int64)1);

	[PBVariable(VariableTypeKind.Shared, "pd_pagenums", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "pd_pagenums = 000002")]
	[PBConstant]
	public static PBULong pd_pagenums = (PBULong)new PBInt((Int64)2);

	/// <summary>
	/// pd_noselection (4) and pd_nopagenums (8) are separate bits from pd_selection (1) and
	/// pd_pagenums (2). So a mask can hold a flag and its negated partner at once, for example 1 |
	/// 4 = 5.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "pd_noselection", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "pd_noselection = 000004")]
	[PBConstant]
	public static PBULong pd_noselection = (PBULong)new PBInt((Int64)4);

	[PBVariable(VariableTypeKind.Shared, "pd_nopagenums", null, "u_printer", 8, typeof(PBInt), PBModifier.Undefined, "pd_nopagenums = 000008")]
	[PBConstant]
	public static PBULong pd_nopagenums = (PBULong)new PBInt((Int64)8);

	[PBVariable(VariableTypeKind.Shared, "pd_collate", null, "u_printer", 16, typeof(PBInt), PBModifier.Undefined, "pd_collate = 000016")]
	[PBConstant]
	public static PBULong pd_collate = (PBULong)new PBInt((Int64)16);

	[PBVariable(VariableTypeKind.Shared, "pd_printtofile", null, "u_printer", 32, typeof(PBInt), PBModifier.Undefined, "pd_printtofile = 000032")]
	[PBConstant]
	public static PBULong pd_printtofile = (PBULong)new PBInt((Int64)32);

	[PBVariable(VariableTypeKind.Shared, "pd_printsetup", null, "u_printer", 64, typeof(PBInt), PBModifier.Undefined, "pd_printsetup = 000064")]
	[PBConstant]
	public static PBULong pd_printsetup = (PBULong)new PBInt((Int64)64);

	[PBVariable(VariableTypeKind.Shared, "pd_nowarning", null, "u_printer", 128, typeof(PBInt), PBModifier.Undefined, "pd_nowarning = 0000128")]
	[PBConstant]
	public static PBULong pd_nowarning = (PBULong)new PBInt((Int64)128);

	/// <summary>
	/// A flag set that asks for pd_returndc and pd_returndefault is 256 + 1024 = 1280. Adding
	/// pd_nowarning makes it 1408.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "pd_returndc", null, "u_printer", 256, typeof(PBInt), PBModifier.Undefined, "pd_returndc = 256")]
	[PBConstant]
	public static PBULong pd_returndc = (PBULong)new PBInt((Int64)256);

	[PBVariable(VariableTypeKind.Shared, "pd_returnic", null, "u_printer", 512, typeof(PBInt), PBModifier.Undefined, "pd_returnic = 512")]
	[PBConstant]
	public static PBULong pd_returnic = (PBULong)new PBInt((Int64)512);

	[PBVariable(VariableTypeKind.Shared, "pd_returndefault", null, "u_printer", 1024, typeof(PBInt), PBModifier.Undefined, "pd_returndefault = 1024")]
	[PBConstant]
	public static PBULong pd_returndefault = (PBULong)new PBInt((Int64)1024);

	[PBVariable(VariableTypeKind.Shared, "pd_showhelp", null, "u_printer", 2048, typeof(PBInt), PBModifier.Undefined, "pd_showhelp = 2048")]
	[PBConstant]
	public static PBULong pd_showhelp = (PBULong)new PBInt((Int64)2048);

	[PBVariable(VariableTypeKind.Shared, "pd_enableprinthook", null, "u_printer", 4096, typeof(PBInt), PBModifier.Undefined, "pd_enableprinthook = 4096")]
	[PBConstant]
	public static PBULong pd_enableprinthook = (PBULong)new PBInt((Int64)4096);

	[PBVariable(VariableTypeKind.Shared, "pd_enablesetuphook", null, "u_printer", 8192, typeof(PBInt), PBModifier.Undefined, "pd_enablesetuphook = 8192")]
	[PBConstant]
	public static PBULong pd_enablesetuphook = (PBULong)new PBInt((Int64)8192);

	[PBVariable(VariableTypeKind.Shared, "pd_enableprinttemplate", null, "u_printer", 16384, typeof(PBInt), PBModifier.Undefined, "pd_enableprinttemplate = 16384")]
	[PBConstant]
	public static PBULong pd_enableprinttemplate = (PBULong)new PBInt((Int64)16384);

	/// <summary>
	/// From pd_enablesetuptemplate at 32768 onward, the pd_ flags are built as PBLong because the
	/// value exceeds PBInt's 32767.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "pd_enablesetuptemplate", null, "u_printer", 32768, typeof(PBLong), PBModifier.Undefined, "pd_enablesetuptemplate = 32768")]
	[PBConstant]
	public static PBULong pd_enablesetuptemplate = (PBULong)new PBLong((Int64)32768);

	[PBVariable(VariableTypeKind.Shared, "pd_enableprinttemplatehandle", null, "u_printer", 65536, typeof(PBLong), PBModifier.Undefined, "pd_enableprinttemplatehandle = 65536")]
	[PBConstant]
	public static PBULong pd_enableprinttemplatehandle = (PBULong)new PBLong((Int64)65536);

	[PBVariable(VariableTypeKind.Shared, "pd_enablesetuptemplatehandle", null, "u_printer", 131072, typeof(PBLong), PBModifier.Undefined, "pd_enablesetuptemplatehandle = 131072")]
	[PBConstant]
	public static PBULong pd_enablesetuptemplatehandle = (PBULong)new PBLong((Int64)131072);

	/// <summary>
	/// pd_usedevmodecopies and pd_usedevmodecopiesandcollate below both equal 262144. Setting
	/// either one sets the same bit, and a test for one is always true for the other.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "pd_usedevmodecopies", null, "u_printer", 262144, typeof(PBLong), PBModifier.Undefined, "pd_usedevmodecopies = 262144")]
	[PBConstant]
	public static PBULong pd_usedevmodecopies = (PBULong)new PBLong((Int64)262144);

	[PBVariable(VariableTypeKind.Shared, "pd_usedevmodecopiesandcollate", null, "u_printer", 262144, typeof(PBLong), PBModifier.Undefined, "pd_usedevmodecopiesandcollate = 262144")]
	[PBConstant]
	public static PBULong pd_usedevmodecopiesandcollate = (PBULong)new PBLong((Int64)262144);

	[PBVariable(VariableTypeKind.Shared, "pd_disableprinttofile", null, "u_printer", 524288, typeof(PBLong), PBModifier.Undefined, "pd_disableprinttofile = 524288")]
	[PBConstant]
	public static PBULong pd_disableprinttofile = (PBULong)new PBLong((Int64)524288);

	[PBVariable(VariableTypeKind.Shared, "pd_hideprinttofile", null, "u_printer", 1048576, typeof(PBLong), PBModifier.Undefined, "pd_hideprinttofile = 1048576")]
	[PBConstant]
	public static PBULong pd_hideprinttofile = (PBULong)new PBLong((Int64)1048576);

	/// <summary>
	/// 2097152 is the highest pd_ bit. pd_allpages adds nothing, and the shared 262144 is counted
	/// once, so the distinct pd_ values cover bits 0 through 21 without gaps. ORed together they
	/// make 4194303.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "pd_nonetworkbutton", null, "u_printer", 2097152, typeof(PBLong), PBModifier.Undefined, "pd_nonetworkbutton = 2097152")]
	[PBConstant]
	public static PBULong pd_nonetworkbutton = (PBULong)new PBLong((Int64)2097152);

	/// <summary>
	/// Unlike its neighbours, this attribute records null for the value and the declared type and
	/// keeps only the source expression. The initializer evaluates 32 × 3 + 8 in PBLong arithmetic,
	/// giving 104, then narrows the result to PBInt, which holds it because 104 is below 32767.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "devnames_len", null, "u_printer", null, null, PBModifier.Undefined, "devnames_len = 32 * 3 + 8")]
	[PBConstant]
	public static PBInt devnames_len = (PBInt)(((PBLong)new PBInt((Int64)32)) * ((PBLong)new PBInt((Int64)3)) + ((PBLong)new PBInt((Int64)8)));

	/// <summary>
	/// psd_defaultminmargins and psd_inwininiintlmeasure below are both 0. Neither can be detected
	/// by a mask test, and neither changes a mask it is ORed into; each stands only for the default
	/// case with no bit set.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "psd_defaultminmargins", null, "u_printer", 0, typeof(PBInt), PBModifier.Undefined, "psd_defaultminmargins = 0000000")]
	[PBConstant]
	public static PBULong psd_defaultminmargins = (PBULong)new PBInt((Int64)0);

	[PBVariable(VariableTypeKind.Shared, "psd_inwininiintlmeasure", null, "u_printer", 0, typeof(PBInt), PBModifier.Undefined, "psd_inwininiintlmeasure = 0000000")]
	[PBConstant]
	public static PBULong psd_inwininiintlmeasure = (PBULong)new PBInt((Int64)0);

	[PBVariable(VariableTypeKind.Shared, "psd_minmargins", null, "u_printer", 1, typeof(PBInt), PBModifier.Undefined, "psd_minmargins = 0000001")]
	[PBConstant]
	public static PBULong psd_minmargins = (PBULong)new PBInt((Int64)1);

	[PBVariable(VariableTypeKind.Shared, "psd_margins", null, "u_printer", 2, typeof(PBInt), PBModifier.Undefined, "psd_margins = 0000002")]
	[PBConstant]
	public static PBULong psd_margins = (PBULong)new PBInt((Int64)2);

	/// <summary>
	/// psd_inthousandthsofinches (4) and psd_inhundredthsofmillimeters (8) are separate bits, so a
	/// mask can carry both at once: 4 | 8 = 12. Nothing in these declarations makes them exclusive.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "psd_inthousandthsofinches", null, "u_printer", 4, typeof(PBInt), PBModifier.Undefined, "psd_inthousandthsofinches = 0000004")]
	[PBConstant]
	public static PBULong psd_inthousandthsofinches = (PBULong)new PBInt((Int64)4);

	[PBVariable(VariableTypeKind.Shared, "psd_inhundredthsofmillimeters", null, "u_printer", 8, typeof(PBInt), PBModifier.Undefined, "psd_inhundredthsofmillimeters = 0000008")]
	[PBConstant]
	public static PBULong psd_inhundredthsofmillimeters = (PBULong)new PBInt((Int64)8);

	[PBVariable(VariableTypeKind.Shared, "psd_disablemargins", null, "u_printer", 16, typeof(PBInt), PBModifier.Undefined, "psd_disablemargins = 16")]
	[PBConstant]
	public static PBULong psd_disablemargins = (PBULong)new PBInt((Int64)16);

	[PBVariable(VariableTypeKind.Shared, "psd_disableprinter", null, "u_printer", 32, typeof(PBInt), PBModifier.Undefined, "psd_disableprinter = 32")]
	[PBConstant]
	public static PBULong psd_disableprinter = (PBULong)new PBInt((Int64)32);

	/// <summary>
	/// psd_nowarning is 128, the same bit as pd_nowarning, and the psd_ group leaves 64 unused. The
	/// matching values let the two warning bits line up, though the other psd_ and pd_ flags do not
	/// correspond in general.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "psd_nowarning", null, "u_printer", 128, typeof(PBInt), PBModifier.Undefined, "psd_nowarning = 128")]
	[PBConstant]
	public static PBULong psd_nowarning = (PBULong)new PBInt((Int64)128);

	[PBVariable(VariableTypeKind.Shared, "psd_disableorientation", null, "u_printer", 256, typeof(PBInt), PBModifier.Undefined, "psd_disableorientation = 256")]
	[PBConstant]
	public static PBULong psd_disableorientation = (PBULong)new PBInt((Int64)256);

	/// <summary>
	/// Declaration order is not numeric order here: psd_returndefault (1024) comes before
	/// psd_disablepaper (512). Each initializer stands alone, so the order of the fields does not
	/// affect any value.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "psd_returndefault", null, "u_printer", 1024, typeof(PBInt), PBModifier.Undefined, "psd_returndefault = 1024")]
	[PBConstant]
	public static PBULong psd_returndefault = (PBULong)new PBInt((Int64)1024);

	[PBVariable(VariableTypeKind.Shared, "psd_disablepaper", null, "u_printer", 512, typeof(PBInt), PBModifier.Undefined, "psd_disablepaper = 512")]
	[PBConstant]
	public static PBULong psd_disablepaper = (PBULong)new PBInt((Int64)512);

	[PBVariable(VariableTypeKind.Shared, "psd_showhelp", null, "u_printer", 2048, typeof(PBInt), PBModifier.Undefined, "psd_showhelp = 2048")]
	[PBConstant]
	public static PBULong psd_showhelp = (PBULong)new PBInt((Int64)2048);

	[PBVariable(VariableTypeKind.Shared, "psd_enablepagesetuphook", null, "u_printer", 8192, typeof(PBInt), PBModifier.Undefined, "psd_enablepagesetuphook = 8192")]
	[PBConstant]
	public static PBULong psd_enablepagesetuphook = (PBULong)new PBInt((Int64)8192);

	/// <summary>
	/// From 32768 upward, psd_ flags are built as PBLong. The group skips 4096, 16384, 65536 and
	/// 1048576, so those bits have no meaning in a psd_ mask.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "psd_enablepagesetuptemplate", null, "u_printer", 32768, typeof(PBLong), PBModifier.Undefined, "psd_enablepagesetuptemplate = 32768")]
	[PBConstant]
	public static PBULong psd_enablepagesetuptemplate = (PBULong)new PBLong((Int64)32768);

	[PBVariable(VariableTypeKind.Shared, "psd_enablepagesetuptemplatehandle", null, "u_printer", 131072, typeof(PBLong), PBModifier.Undefined, "psd_enablepagesetuptemplatehandle = 131072")]
	[PBConstant]
	public static PBULong psd_enablepagesetuptemplatehandle = (PBULong)new PBLong((Int64)131072);

	[PBVariable(VariableTypeKind.Shared, "psd_enablepagepainthook", null, "u_printer", 262144, typeof(PBLong), PBModifier.Undefined, "psd_enablepagepainthook = 262144")]
	[PBConstant]
	public static PBULong psd_enablepagepainthook = (PBULong)new PBLong((Int64)262144);

	[PBVariable(VariableTypeKind.Shared, "psd_disablepagepainting", null, "u_printer", 524288, typeof(PBLong), PBModifier.Undefined, "psd_disablepagepainting = 524288")]
	[PBConstant]
	public static PBULong psd_disablepagepainting = (PBULong)new PBLong((Int64)524288);

	/// <summary>
	/// psd_nonetworkbutton equals pd_nonetworkbutton at 2097152, bit 21, the highest flag in either
	/// group.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "psd_nonetworkbutton", null, "u_printer", 2097152, typeof(PBLong), PBModifier.Undefined, "psd_nonetworkbutton = 2097152")]
	[PBConstant]
	public static PBULong psd_nonetworkbutton = (PBULong)new PBLong((Int64)2097152);

	/// <summary>
	/// 84 equals printer_info_2_len. The two are independent PBInt fields, each set by its own
	/// initializer.
	/// </summary>
	[PBVariable(VariableTypeKind.Shared, "pagesetupdlg_len", null, "u_printer", 84, typeof(PBInt), PBModifier.Undefined, "pagesetupdlg_len = 84")]
	[PBConstant]
	public static PBInt pagesetupdlg_len = new PBInt((Int64)84);
}
