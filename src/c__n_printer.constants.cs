/*
 * Defines the printer-related numeric values of c__n_printer as public static fields. Each field
 * has [PBConstant] and a PBVariable attribute that records its name, the owner name "n_printer",
 * its value, the type of its literal and its declaration text. There are no methods, so there is
 * no call order to keep, and the only shared state is these statics, which C# initializes before
 * the type is first used. Most groups are powers of two, meant to be OR'd into one word and tested
 * with AND. The dc_ and dmpaper_ groups are sequential codes that stand for one choice each. The
 * flag groups and the dc_ codes are PBULong, the dmpaper_ codes and gmem_moveable are PBUInt, and
 * the _len values are PBInt.
 */
using Sybase.PowerBuilder;

public partial class c__n_printer : PBNonVisualObject
{

/// <summary>
/// The printer_enum_ values are bit flags, so several can be OR'd into one PBULong and each can be
/// tested with AND. This first one is 1, the lowest bit. A value up to 16384 is built from a PBInt
/// and widened to PBULong. From 32768 upward the literal is built from a PBLong, because 32768 no
/// longer fits PowerBuilder's 16-bit integer.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_default", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "printer_enum_default = 1")]
public static PBULong printer_enum_default = new PBULong(new PBInt(1));

/// <summary>
/// Worked test: a word holding printer_enum_default OR printer_enum_local is 1 OR 2 = 3. Then 3 AND
/// 2 = 2, which is non-zero, so this flag reads as set. For a word of 1, 1 AND 2 = 0, so it reads
/// as clear.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_local", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "printer_enum_local = 2")]
public static PBULong printer_enum_local = new PBULong(new PBInt(2));

/// <summary>
/// This holds 4, the same value as printer_enum_favorite. A word built from either name passes an
/// AND test for the other, and OR-ing the two still gives 4. The two names cannot be told apart
/// once they are in a flag word.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_connections", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "printer_enum_connections = 4")]
public static PBULong printer_enum_connections = new PBULong(new PBInt(4));

/// <summary>
/// This value sits between printer_enum_local (2) and printer_enum_name (8). Any change here must
/// keep it a single power of two, or an AND test would start matching more than one bit.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_favorite", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "printer_enum_favorite = 4")]
public static PBULong printer_enum_favorite = new PBULong(new PBInt(4));

/// <summary>
/// With 1, 2, 4 and 8 all in use, the four low bits are taken. A word with all of
/// printer_enum_default, printer_enum_local, printer_enum_connections and printer_enum_name set is
/// 15.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_name", null, "n_printer", 8, typeof(PBInt), PBModifier.None, "printer_enum_name = 8")]
public static PBULong printer_enum_name = new PBULong(new PBInt(8));

/// <summary>
/// This is 16, the fifth bit. Like the values before it, it is built from a PBInt literal, because
/// it fits the 16-bit range.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_remote", null, "n_printer", 16, typeof(PBInt), PBModifier.None, "printer_enum_remote = 16")]
public static PBULong printer_enum_remote = new PBULong(new PBInt(16));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_shared", null, "n_printer", 32, typeof(PBInt), PBModifier.None, "printer_enum_shared = 32")]
public static PBULong printer_enum_shared = new PBULong(new PBInt(32));

/// <summary>
/// This is 64. The next printer_enum_ value jumps to 16384, so the bits for 128 through 8192 are
/// not used by this group.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_network", null, "n_printer", 64, typeof(PBInt), PBModifier.None, "printer_enum_network = 64")]
public static PBULong printer_enum_network = new PBULong(new PBInt(64));

/// <summary>
/// 16384 is the largest power of two in the group that still fits a PBInt, so it is the last one
/// built from PBInt. The next value, 32768, has to start from PBLong.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_expand", null, "n_printer", 16384, typeof(PBInt), PBModifier.None, "printer_enum_expand = 16384")]
public static PBULong printer_enum_expand = new PBULong(new PBInt(16384));

/// <summary>
/// The attribute records typeof(PBLong) because that is the literal's type, while the field itself
/// is PBULong. From here on, the attribute's type and the field's type differ in exactly this way.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_container", null, "n_printer", 32768, typeof(PBLong), PBModifier.None, "printer_enum_container = 32768")]
public static PBULong printer_enum_container = new PBULong(new PBLong(32768));

/// <summary>
/// 16711680 is the sum of the eight icon bits below: 65536 + 131072 + ... + 8388608 = 65536 × 255.
/// AND-ing a word with this mask keeps only the icon1 to icon8 bits. Example: (65536 + 2) AND
/// 16711680 = 65536, so the low flag 2 is dropped and icon1 remains.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_iconmask", null, "n_printer", 16711680, typeof(PBLong), PBModifier.None, "printer_enum_iconmask = 16711680")]
public static PBULong printer_enum_iconmask = new PBULong(new PBLong(16711680));

/// <summary>
/// icon1 through icon8 are consecutive bits from 65536 up to 8388608, each double the one before.
/// All eight lie inside printer_enum_iconmask, so a masked word can be compared against any one of
/// them, or divided by 65536 to give a number from 1 to 255.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_icon1", null, "n_printer", 65536, typeof(PBLong), PBModifier.None, "printer_enum_icon1 = 65536")]
public static PBULong printer_enum_icon1 = new PBULong(new PBLong(65536));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_icon2", null, "n_printer", 131072, typeof(PBLong), PBModifier.None, "printer_enum_icon2 = 131072")]
public static PBULong printer_enum_icon2 = new PBULong(new PBLong(131072));

/// <summary>
/// icon3 is 262144, four times icon1. A masked word of 262144 + 65536 = 327680 has both icon1 and
/// icon3 set.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_icon3", null, "n_printer", 262144, typeof(PBLong), PBModifier.None, "printer_enum_icon3 = 262144")]
public static PBULong printer_enum_icon3 = new PBULong(new PBLong(262144));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_icon4", null, "n_printer", 524288, typeof(PBLong), PBModifier.None, "printer_enum_icon4 = 524288")]
public static PBULong printer_enum_icon4 = new PBULong(new PBLong(524288));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_icon5", null, "n_printer", 1048576, typeof(PBLong), PBModifier.None, "printer_enum_icon5 = 1048576")]
public static PBULong printer_enum_icon5 = new PBULong(new PBLong(1048576));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_icon6", null, "n_printer", 2097152, typeof(PBLong), PBModifier.None, "printer_enum_icon6 = 2097152")]
public static PBULong printer_enum_icon6 = new PBULong(new PBLong(2097152));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_icon7", null, "n_printer", 4194304, typeof(PBLong), PBModifier.None, "printer_enum_icon7 = 4194304")]
public static PBULong printer_enum_icon7 = new PBULong(new PBLong(4194304));

/// <summary>
/// icon8 at 8388608 is the top bit covered by printer_enum_iconmask. A bit at 16777216 or above
/// falls outside the mask and is cleared by it.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_enum_icon8", null, "n_printer", 8388608, typeof(PBLong), PBModifier.None, "printer_enum_icon8 = 8388608")]
public static PBULong printer_enum_icon8 = new PBULong(new PBLong(8388608));

/// <summary>
/// Unlike the flags, the _len values are plain PBInt numbers used as lengths, not bits, so they are
/// not combined with OR. This one is 16.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_info_1_len", null, "n_printer", 16, typeof(PBInt), PBModifier.None, "printer_info_1_len = 16")]
public static PBInt printer_info_1_len = new PBInt(16);

/// <summary>
/// This is 84, the same number as pagesetupdlg_len. The two are separate fields, so changing one
/// leaves the other unchanged.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_info_2_len", null, "n_printer", 84, typeof(PBInt), PBModifier.None, "printer_info_2_len = 84")]
public static PBInt printer_info_2_len = new PBInt(84);

/// <summary>
/// devmode_len is 148, stored as PBInt like the other _len values. 148 is well inside the 16-bit
/// range.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "devmode_len", null, "n_printer", 148, typeof(PBInt), PBModifier.None, "devmode_len = 148")]
public static PBInt devmode_len = new PBInt(148);

/// <summary>
/// The dm_ field flags are powers of two from 1 up to 268435456, with no value repeated, so any set
/// of them can be OR'd into one PBULong. The declaration text writes them with leading zeros, such
/// as 00000001. These are still decimal values.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_orientation", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "dm_orientation = 00000001")]
public static PBULong dm_orientation = new PBULong(new PBInt(1));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_papersize", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "dm_papersize = 00000002")]
public static PBULong dm_papersize = new PBULong(new PBInt(2));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_paperlength", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "dm_paperlength = 00000004")]
public static PBULong dm_paperlength = new PBULong(new PBInt(4));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_paperwidth", null, "n_printer", 8, typeof(PBInt), PBModifier.None, "dm_paperwidth = 00000008")]
public static PBULong dm_paperwidth = new PBULong(new PBInt(8));

/// <summary>
/// The text reads 00000016 and the value is sixteen, not an octal or hexadecimal reading. After
/// this, the next dm_ field flag is 256, so 32, 64 and 128 are skipped between dm_scale and
/// dm_copies.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_scale", null, "n_printer", 16, typeof(PBInt), PBModifier.None, "dm_scale = 00000016")]
public static PBULong dm_scale = new PBULong(new PBInt(16));

/// <summary>
/// Worked combination: marking copies and orientation together gives 256 OR 1 = 257. Then 257 AND
/// 256 is non-zero, and 257 AND 2 is 0, so dm_papersize reads as clear.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_copies", null, "n_printer", 256, typeof(PBInt), PBModifier.None, "dm_copies = 00000256")]
public static PBULong dm_copies = new PBULong(new PBInt(256));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_defaultsource", null, "n_printer", 512, typeof(PBInt), PBModifier.None, "dm_defaultsource = 00000512")]
public static PBULong dm_defaultsource = new PBULong(new PBInt(512));

/// <summary>
/// The text has one more leading zero here (000001024), but the value is still decimal 1024. The
/// attribute's value argument, 1024, is the number that counts.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_printquality", null, "n_printer", 1024, typeof(PBInt), PBModifier.None, "dm_printquality = 000001024")]
public static PBULong dm_printquality = new PBULong(new PBInt(1024));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_color", null, "n_printer", 2048, typeof(PBInt), PBModifier.None, "dm_color = 000002048")]
public static PBULong dm_color = new PBULong(new PBInt(2048));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_duplex", null, "n_printer", 4096, typeof(PBInt), PBModifier.None, "dm_duplex = 00004096")]
public static PBULong dm_duplex = new PBULong(new PBInt(4096));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_yresolution", null, "n_printer", 8192, typeof(PBInt), PBModifier.None, "dm_yresolution = 00008192")]
public static PBULong dm_yresolution = new PBULong(new PBInt(8192));

/// <summary>
/// 16384 is the last dm_ field flag that fits a PBInt literal. The dm_ values from 32768 upward are
/// built from PBLong.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_ttoption", null, "n_printer", 16384, typeof(PBInt), PBModifier.None, "dm_ttoption = 000016384")]
public static PBULong dm_ttoption = new PBULong(new PBInt(16384));

/// <summary>
/// The literal switches to PBLong at 32768, the same as in the printer_enum_ group. This value is
/// not the same as pd_collate, which is 16.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_collate", null, "n_printer", 32768, typeof(PBLong), PBModifier.None, "dm_collate = 32768")]
public static PBULong dm_collate = new PBULong(new PBLong(32768));

/// <summary>
/// Values in different groups overlap: dm_formname and printer_enum_icon1 are both 65536. A flag
/// therefore only means something when tested against a word of its own group.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_formname", null, "n_printer", 65536, typeof(PBLong), PBModifier.None, "dm_formname = 65536")]
public static PBULong dm_formname = new PBULong(new PBLong(65536));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_logpixels", null, "n_printer", 131072, typeof(PBLong), PBModifier.None, "dm_logpixels = 131072")]
public static PBULong dm_logpixels = new PBULong(new PBLong(131072));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_bitsperpel", null, "n_printer", 262144, typeof(PBLong), PBModifier.None, "dm_bitsperpel = 262144")]
public static PBULong dm_bitsperpel = new PBULong(new PBLong(262144));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_pelswidth", null, "n_printer", 524288, typeof(PBLong), PBModifier.None, "dm_pelswidth = 524288")]
public static PBULong dm_pelswidth = new PBULong(new PBLong(524288));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_pelsheight", null, "n_printer", 1048576, typeof(PBLong), PBModifier.None, "dm_pelsheight = 1048576")]
public static PBULong dm_pelsheight = new PBULong(new PBLong(1048576));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_displayflags", null, "n_printer", 2097152, typeof(PBLong), PBModifier.None, "dm_displayflags = 2097152")]
public static PBULong dm_displayflags = new PBULong(new PBLong(2097152));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_displayfrequency", null, "n_printer", 4194304, typeof(PBLong), PBModifier.None, "dm_displayfrequency = 4194304")]
public static PBULong dm_displayfrequency = new PBULong(new PBLong(4194304));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_icmmethod", null, "n_printer", 8388608, typeof(PBLong), PBModifier.None, "dm_icmmethod = 8388608")]
public static PBULong dm_icmmethod = new PBULong(new PBLong(8388608));

/// <summary>
/// 16777216 is one bit above printer_enum_iconmask's top bit, 8388608. It belongs to the dm_ group
/// and has nothing to do with that mask.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_icmintent", null, "n_printer", 16777216, typeof(PBLong), PBModifier.None, "dm_icmintent = 16777216")]
public static PBULong dm_icmintent = new PBULong(new PBLong(16777216));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_mediatype", null, "n_printer", 33554432, typeof(PBLong), PBModifier.None, "dm_mediatype = 33554432")]
public static PBULong dm_mediatype = new PBULong(new PBLong(33554432));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_dithertype", null, "n_printer", 67108864, typeof(PBLong), PBModifier.None, "dm_dithertype = 67108864")]
public static PBULong dm_dithertype = new PBULong(new PBLong(67108864));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_panningwidth", null, "n_printer", 134217728, typeof(PBLong), PBModifier.None, "dm_panningwidth = 134217728")]
public static PBULong dm_panningwidth = new PBULong(new PBLong(134217728));

/// <summary>
/// 268435456 is the highest dm_ field flag. The full set of dm_ flags OR'd together still fits an
/// unsigned 32-bit PBULong.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_panningheight", null, "n_printer", 268435456, typeof(PBLong), PBModifier.None, "dm_panningheight = 268435456")]
public static PBULong dm_panningheight = new PBULong(new PBLong(268435456));

/// <summary>
/// Portrait (1) and landscape (2) are single settings chosen one at a time, not flags to OR
/// together. Numerically they equal dm_orientation (1) and dm_papersize (2), so comparing a word
/// against the wrong group would still find a match.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmorient_portrait", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "dmorient_portrait = 1")]
public static PBULong dmorient_portrait = new PBULong(new PBInt(1));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmorient_landscape", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "dmorient_landscape = 2")]
public static PBULong dmorient_landscape = new PBULong(new PBInt(2));

/// <summary>
/// The printer_attribute_ flags are every power of two from 1 to 4096, with no gaps or repeats, so
/// all 13 fit in one PBULong word. The leading zeros in text such as 0001 are decimal padding only.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_queued", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "printer_attribute_queued = 0001")]
public static PBULong printer_attribute_queued = new PBULong(new PBInt(1));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_direct", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "printer_attribute_direct = 0002")]
public static PBULong printer_attribute_direct = new PBULong(new PBInt(2));

/// <summary>
/// Worked test: for an attribute word of 6 (direct + default), 6 AND 4 = 4, so this flag reads as
/// set. 6 AND 1 = 0, so printer_attribute_queued reads as clear.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_default", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "printer_attribute_default = 0004")]
public static PBULong printer_attribute_default = new PBULong(new PBInt(4));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_shared", null, "n_printer", 8, typeof(PBInt), PBModifier.None, "printer_attribute_shared = 0008")]
public static PBULong printer_attribute_shared = new PBULong(new PBInt(8));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_network", null, "n_printer", 16, typeof(PBInt), PBModifier.None, "printer_attribute_network = 0016")]
public static PBULong printer_attribute_network = new PBULong(new PBInt(16));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_hidden", null, "n_printer", 32, typeof(PBInt), PBModifier.None, "printer_attribute_hidden = 0032")]
public static PBULong printer_attribute_hidden = new PBULong(new PBInt(32));

/// <summary>
/// This is 64. From printer_attribute_enable_devq at 128 onward, the declaration text drops the
/// leading zeros but stays decimal.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_local", null, "n_printer", 64, typeof(PBInt), PBModifier.None, "printer_attribute_local = 0064")]
public static PBULong printer_attribute_local = new PBULong(new PBInt(64));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_enable_devq", null, "n_printer", 128, typeof(PBInt), PBModifier.None, "printer_attribute_enable_devq = 128")]
public static PBULong printer_attribute_enable_devq = new PBULong(new PBInt(128));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_keepprintedjobs", null, "n_printer", 256, typeof(PBInt), PBModifier.None, "printer_attribute_keepprintedjobs = 256")]
public static PBULong printer_attribute_keepprintedjobs = new PBULong(new PBInt(256));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_do_complete_first", null, "n_printer", 512, typeof(PBInt), PBModifier.None, "printer_attribute_do_complete_first = 512")]
public static PBULong printer_attribute_do_complete_first = new PBULong(new PBInt(512));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_work_offline", null, "n_printer", 1024, typeof(PBInt), PBModifier.None, "printer_attribute_work_offline = 1024")]
public static PBULong printer_attribute_work_offline = new PBULong(new PBInt(1024));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_enable_bidi", null, "n_printer", 2048, typeof(PBInt), PBModifier.None, "printer_attribute_enable_bidi = 2048")]
public static PBULong printer_attribute_enable_bidi = new PBULong(new PBInt(2048));

/// <summary>
/// 4096 is the highest printer_attribute_ bit. OR-ing all 13 attribute flags gives 8191.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printer_attribute_raw_only", null, "n_printer", 4096, typeof(PBInt), PBModifier.None, "printer_attribute_raw_only = 4096")]
public static PBULong printer_attribute_raw_only = new PBULong(new PBInt(4096));

/// <summary>
/// The dm_in_ and dm_out_ values are four separate bits, listed from highest to lowest: 8, 4, 2 and
/// 1. Because they don't overlap they can be OR'd; for example, dm_in_buffer OR dm_out_buffer = 10.
/// dm_in_buffer also equals dm_paperwidth (8), but the two belong to different groups.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_in_buffer", null, "n_printer", 8, typeof(PBInt), PBModifier.None, "dm_in_buffer = 8")]
public static PBULong dm_in_buffer = new PBULong(new PBInt(8));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_in_prompt", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "dm_in_prompt = 4")]
public static PBULong dm_in_prompt = new PBULong(new PBInt(4));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_out_buffer", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "dm_out_buffer = 2")]
public static PBULong dm_out_buffer = new PBULong(new PBInt(2));

/// <summary>
/// dm_out_default is 1, the lowest of the four. With all four set the word is 15.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dm_out_default", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "dm_out_default = 1")]
public static PBULong dm_out_default = new PBULong(new PBInt(1));

/// <summary>
/// The dc_ values run from 1 through 18 with no gaps. Each one is a single selector code, not a
/// bit. They are still typed PBULong like the flags, so the type alone doesn't show that they can't
/// be OR'd.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_fields", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "dc_fields = 1")]
public static PBULong dc_fields = new PBULong(new PBInt(1));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_papers", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "dc_papers = 2")]
public static PBULong dc_papers = new PBULong(new PBInt(2));

/// <summary>
/// This is the first dc_ value that is not a power of two. OR-ing dc_fields (1) and dc_papers (2)
/// gives 3, which is exactly dc_papersize, so combining codes would silently pick another selector.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_papersize", null, "n_printer", 3, typeof(PBInt), PBModifier.None, "dc_papersize = 3")]
public static PBULong dc_papersize = new PBULong(new PBInt(3));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_minextent", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "dc_minextent = 4")]
public static PBULong dc_minextent = new PBULong(new PBInt(4));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_maxextent", null, "n_printer", 5, typeof(PBInt), PBModifier.None, "dc_maxextent = 5")]
public static PBULong dc_maxextent = new PBULong(new PBInt(5));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_bins", null, "n_printer", 6, typeof(PBInt), PBModifier.None, "dc_bins = 6")]
public static PBULong dc_bins = new PBULong(new PBInt(6));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_duplex", null, "n_printer", 7, typeof(PBInt), PBModifier.None, "dc_duplex = 7")]
public static PBULong dc_duplex = new PBULong(new PBInt(7));

/// <summary>
/// dc_size is 8 and dc_extra is 9. Since 8 OR 9 = 9, an AND test with 8 would also match dc_extra,
/// so dc_ codes have to be compared for equality.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_size", null, "n_printer", 8, typeof(PBInt), PBModifier.None, "dc_size = 8")]
public static PBULong dc_size = new PBULong(new PBInt(8));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_extra", null, "n_printer", 9, typeof(PBInt), PBModifier.None, "dc_extra = 9")]
public static PBULong dc_extra = new PBULong(new PBInt(9));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_version", null, "n_printer", 10, typeof(PBInt), PBModifier.None, "dc_version = 10")]
public static PBULong dc_version = new PBULong(new PBInt(10));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_driver", null, "n_printer", 11, typeof(PBInt), PBModifier.None, "dc_driver = 11")]
public static PBULong dc_driver = new PBULong(new PBInt(11));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_binnames", null, "n_printer", 12, typeof(PBInt), PBModifier.None, "dc_binnames = 12")]
public static PBULong dc_binnames = new PBULong(new PBInt(12));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_enumresolutions", null, "n_printer", 13, typeof(PBInt), PBModifier.None, "dc_enumresolutions = 13")]
public static PBULong dc_enumresolutions = new PBULong(new PBInt(13));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_filedependencies", null, "n_printer", 14, typeof(PBInt), PBModifier.None, "dc_filedependencies = 14")]
public static PBULong dc_filedependencies = new PBULong(new PBInt(14));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_truetype", null, "n_printer", 15, typeof(PBInt), PBModifier.None, "dc_truetype = 15")]
public static PBULong dc_truetype = new PBULong(new PBInt(15));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_papernames", null, "n_printer", 16, typeof(PBInt), PBModifier.None, "dc_papernames = 16")]
public static PBULong dc_papernames = new PBULong(new PBInt(16));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_orientation", null, "n_printer", 17, typeof(PBInt), PBModifier.None, "dc_orientation = 17")]
public static PBULong dc_orientation = new PBULong(new PBInt(17));

/// <summary>
/// dc_copies at 18 is the highest dc_ code. Every valid code lies in the range 1 to 18.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dc_copies", null, "n_printer", 18, typeof(PBInt), PBModifier.None, "dc_copies = 18")]
public static PBULong dc_copies = new PBULong(new PBInt(18));

/// <summary>
/// The dmpaper_ codes are PBUInt, not PBULong. They run from 1 through 68 in steps of one and then
/// jump to dmpaper_user at 256. Each is one paper code compared by equality. OR-ing 1 and 2 gives
/// 3, which is dmpaper_tabloid, not both sizes.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_letter", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "dmpaper_letter = 1")]
public static PBUInt dmpaper_letter = new PBUInt(new PBInt(1));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_lettersmall", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "dmpaper_lettersmall = 2")]
public static PBUInt dmpaper_lettersmall = new PBUInt(new PBInt(2));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_tabloid", null, "n_printer", 3, typeof(PBInt), PBModifier.None, "dmpaper_tabloid = 3")]
public static PBUInt dmpaper_tabloid = new PBUInt(new PBInt(3));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_ledger", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "dmpaper_ledger = 4")]
public static PBUInt dmpaper_ledger = new PBUInt(new PBInt(4));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_legal", null, "n_printer", 5, typeof(PBInt), PBModifier.None, "dmpaper_legal = 5")]
public static PBUInt dmpaper_legal = new PBUInt(new PBInt(5));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_statement", null, "n_printer", 6, typeof(PBInt), PBModifier.None, "dmpaper_statement = 6")]
public static PBUInt dmpaper_statement = new PBUInt(new PBInt(6));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_executive", null, "n_printer", 7, typeof(PBInt), PBModifier.None, "dmpaper_executive = 7")]
public static PBUInt dmpaper_executive = new PBUInt(new PBInt(7));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a3", null, "n_printer", 8, typeof(PBInt), PBModifier.None, "dmpaper_a3 = 8")]
public static PBUInt dmpaper_a3 = new PBUInt(new PBInt(8));

/// <summary>
/// dmpaper_a4 is 9, right after dmpaper_a3 at 8. The number in a name is not the code, so look
/// codes up by field.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a4", null, "n_printer", 9, typeof(PBInt), PBModifier.None, "dmpaper_a4 = 9")]
public static PBUInt dmpaper_a4 = new PBUInt(new PBInt(9));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a4small", null, "n_printer", 10, typeof(PBInt), PBModifier.None, "dmpaper_a4small = 10")]
public static PBUInt dmpaper_a4small = new PBUInt(new PBInt(10));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a5", null, "n_printer", 11, typeof(PBInt), PBModifier.None, "dmpaper_a5 = 11")]
public static PBUInt dmpaper_a5 = new PBUInt(new PBInt(11));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_b4", null, "n_printer", 12, typeof(PBInt), PBModifier.None, "dmpaper_b4 = 12")]
public static PBUInt dmpaper_b4 = new PBUInt(new PBInt(12));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_b5", null, "n_printer", 13, typeof(PBInt), PBModifier.None, "dmpaper_b5 = 13")]
public static PBUInt dmpaper_b5 = new PBUInt(new PBInt(13));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_folio", null, "n_printer", 14, typeof(PBInt), PBModifier.None, "dmpaper_folio = 14")]
public static PBUInt dmpaper_folio = new PBUInt(new PBInt(14));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_quarto", null, "n_printer", 15, typeof(PBInt), PBModifier.None, "dmpaper_quarto = 15")]
public static PBUInt dmpaper_quarto = new PBUInt(new PBInt(15));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_10x14", null, "n_printer", 16, typeof(PBInt), PBModifier.None, "dmpaper_10x14 = 16")]
public static PBUInt dmpaper_10x14 = new PBUInt(new PBInt(16));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_11x17", null, "n_printer", 17, typeof(PBInt), PBModifier.None, "dmpaper_11x17 = 17")]
public static PBUInt dmpaper_11x17 = new PBUInt(new PBInt(17));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_note", null, "n_printer", 18, typeof(PBInt), PBModifier.None, "dmpaper_note = 18")]
public static PBUInt dmpaper_note = new PBUInt(new PBInt(18));

/// <summary>
/// dmpaper_env_9 is 19 and dmpaper_env_10 is 20. The digits in these names don't match their codes.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_9", null, "n_printer", 19, typeof(PBInt), PBModifier.None, "dmpaper_env_9 = 19")]
public static PBUInt dmpaper_env_9 = new PBUInt(new PBInt(19));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_10", null, "n_printer", 20, typeof(PBInt), PBModifier.None, "dmpaper_env_10 = 20")]
public static PBUInt dmpaper_env_10 = new PBUInt(new PBInt(20));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_11", null, "n_printer", 21, typeof(PBInt), PBModifier.None, "dmpaper_env_11 = 21")]
public static PBUInt dmpaper_env_11 = new PBUInt(new PBInt(21));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_12", null, "n_printer", 22, typeof(PBInt), PBModifier.None, "dmpaper_env_12 = 22")]
public static PBUInt dmpaper_env_12 = new PBUInt(new PBInt(22));

/// <summary>
/// dmpaper_env_14 is 23, right after dmpaper_env_12 at 22. The name numbers skip 13, but the codes
/// stay contiguous.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_14", null, "n_printer", 23, typeof(PBInt), PBModifier.None, "dmpaper_env_14 = 23")]
public static PBUInt dmpaper_env_14 = new PBUInt(new PBInt(23));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_csheet", null, "n_printer", 24, typeof(PBInt), PBModifier.None, "dmpaper_csheet = 24")]
public static PBUInt dmpaper_csheet = new PBUInt(new PBInt(24));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_dsheet", null, "n_printer", 25, typeof(PBInt), PBModifier.None, "dmpaper_dsheet = 25")]
public static PBUInt dmpaper_dsheet = new PBUInt(new PBInt(25));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_esheet", null, "n_printer", 26, typeof(PBInt), PBModifier.None, "dmpaper_esheet = 26")]
public static PBUInt dmpaper_esheet = new PBUInt(new PBInt(26));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_dl", null, "n_printer", 27, typeof(PBInt), PBModifier.None, "dmpaper_env_dl = 27")]
public static PBUInt dmpaper_env_dl = new PBUInt(new PBInt(27));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_c5", null, "n_printer", 28, typeof(PBInt), PBModifier.None, "dmpaper_env_c5 = 28")]
public static PBUInt dmpaper_env_c5 = new PBUInt(new PBInt(28));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_c3", null, "n_printer", 29, typeof(PBInt), PBModifier.None, "dmpaper_env_c3 = 29")]
public static PBUInt dmpaper_env_c3 = new PBUInt(new PBInt(29));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_c4", null, "n_printer", 30, typeof(PBInt), PBModifier.None, "dmpaper_env_c4 = 30")]
public static PBUInt dmpaper_env_c4 = new PBUInt(new PBInt(30));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_c6", null, "n_printer", 31, typeof(PBInt), PBModifier.None, "dmpaper_env_c6 = 31")]
public static PBUInt dmpaper_env_c6 = new PBUInt(new PBInt(31));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_c65", null, "n_printer", 32, typeof(PBInt), PBModifier.None, "dmpaper_env_c65 = 32")]
public static PBUInt dmpaper_env_c65 = new PBUInt(new PBInt(32));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_b4", null, "n_printer", 33, typeof(PBInt), PBModifier.None, "dmpaper_env_b4 = 33")]
public static PBUInt dmpaper_env_b4 = new PBUInt(new PBInt(33));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_b5", null, "n_printer", 34, typeof(PBInt), PBModifier.None, "dmpaper_env_b5 = 34")]
public static PBUInt dmpaper_env_b5 = new PBUInt(new PBInt(34));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_b6", null, "n_printer", 35, typeof(PBInt), PBModifier.None, "dmpaper_env_b6 = 35")]
public static PBUInt dmpaper_env_b6 = new PBUInt(new PBInt(35));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_italy", null, "n_printer", 36, typeof(PBInt), PBModifier.None, "dmpaper_env_italy = 36")]
public static PBUInt dmpaper_env_italy = new PBUInt(new PBInt(36));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_monarch", null, "n_printer", 37, typeof(PBInt), PBModifier.None, "dmpaper_env_monarch = 37")]
public static PBUInt dmpaper_env_monarch = new PBUInt(new PBInt(37));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_personal", null, "n_printer", 38, typeof(PBInt), PBModifier.None, "dmpaper_env_personal = 38")]
public static PBUInt dmpaper_env_personal = new PBUInt(new PBInt(38));

/// <summary>
/// The three fanfold_ codes are 39, 40 and 41, consecutive like the rest of the run. They are built
/// from PBInt literals and widened to PBUInt.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_fanfold_us", null, "n_printer", 39, typeof(PBInt), PBModifier.None, "dmpaper_fanfold_us = 39")]
public static PBUInt dmpaper_fanfold_us = new PBUInt(new PBInt(39));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_fanfold_std_german", null, "n_printer", 40, typeof(PBInt), PBModifier.None, "dmpaper_fanfold_std_german = 40")]
public static PBUInt dmpaper_fanfold_std_german = new PBUInt(new PBInt(40));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_fanfold_lgl_german", null, "n_printer", 41, typeof(PBInt), PBModifier.None, "dmpaper_fanfold_lgl_german = 41")]
public static PBUInt dmpaper_fanfold_lgl_german = new PBUInt(new PBInt(41));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_iso_b4", null, "n_printer", 42, typeof(PBInt), PBModifier.None, "dmpaper_iso_b4 = 42")]
public static PBUInt dmpaper_iso_b4 = new PBUInt(new PBInt(42));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_japanese_postcard", null, "n_printer", 43, typeof(PBInt), PBModifier.None, "dmpaper_japanese_postcard = 43")]
public static PBUInt dmpaper_japanese_postcard = new PBUInt(new PBInt(43));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_9x11", null, "n_printer", 44, typeof(PBInt), PBModifier.None, "dmpaper_9x11 = 44")]
public static PBUInt dmpaper_9x11 = new PBUInt(new PBInt(44));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_10x11", null, "n_printer", 45, typeof(PBInt), PBModifier.None, "dmpaper_10x11 = 45")]
public static PBUInt dmpaper_10x11 = new PBUInt(new PBInt(45));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_15x11", null, "n_printer", 46, typeof(PBInt), PBModifier.None, "dmpaper_15x11 = 46")]
public static PBUInt dmpaper_15x11 = new PBUInt(new PBInt(46));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_env_invite", null, "n_printer", 47, typeof(PBInt), PBModifier.None, "dmpaper_env_invite = 47")]
public static PBUInt dmpaper_env_invite = new PBUInt(new PBInt(47));

/// <summary>
/// The reserved_48 and reserved_49 fields hold 48 and 49. Having them keeps the sequence from 1 to
/// 68 free of gaps, so a range check from 1 to 68 covers every named code except dmpaper_user.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_reserved_48", null, "n_printer", 48, typeof(PBInt), PBModifier.None, "dmpaper_reserved_48 = 48")]
public static PBUInt dmpaper_reserved_48 = new PBUInt(new PBInt(48));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_reserved_49", null, "n_printer", 49, typeof(PBInt), PBModifier.None, "dmpaper_reserved_49 = 49")]
public static PBUInt dmpaper_reserved_49 = new PBUInt(new PBInt(49));

/// <summary>
/// The _extra, _transverse and _plus codes from 50 to 68 continue the same step-of-one sequence.
/// Each is its own code and is not a modifier added to a base size.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_letter_extra", null, "n_printer", 50, typeof(PBInt), PBModifier.None, "dmpaper_letter_extra = 50")]
public static PBUInt dmpaper_letter_extra = new PBUInt(new PBInt(50));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_legal_extra", null, "n_printer", 51, typeof(PBInt), PBModifier.None, "dmpaper_legal_extra = 51")]
public static PBUInt dmpaper_legal_extra = new PBUInt(new PBInt(51));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_tabloid_extra", null, "n_printer", 52, typeof(PBInt), PBModifier.None, "dmpaper_tabloid_extra = 52")]
public static PBUInt dmpaper_tabloid_extra = new PBUInt(new PBInt(52));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a4_extra", null, "n_printer", 53, typeof(PBInt), PBModifier.None, "dmpaper_a4_extra = 53")]
public static PBUInt dmpaper_a4_extra = new PBUInt(new PBInt(53));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_letter_transverse", null, "n_printer", 54, typeof(PBInt), PBModifier.None, "dmpaper_letter_transverse = 54")]
public static PBUInt dmpaper_letter_transverse = new PBUInt(new PBInt(54));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a4_transverse", null, "n_printer", 55, typeof(PBInt), PBModifier.None, "dmpaper_a4_transverse = 55")]
public static PBUInt dmpaper_a4_transverse = new PBUInt(new PBInt(55));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_letter_extra_transverse", null, "n_printer", 56, typeof(PBInt), PBModifier.None, "dmpaper_letter_extra_transverse = 56")]
public static PBUInt dmpaper_letter_extra_transverse = new PBUInt(new PBInt(56));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a_plus", null, "n_printer", 57, typeof(PBInt), PBModifier.None, "dmpaper_a_plus = 57")]
public static PBUInt dmpaper_a_plus = new PBUInt(new PBInt(57));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_b_plus", null, "n_printer", 58, typeof(PBInt), PBModifier.None, "dmpaper_b_plus = 58")]
public static PBUInt dmpaper_b_plus = new PBUInt(new PBInt(58));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_letter_plus", null, "n_printer", 59, typeof(PBInt), PBModifier.None, "dmpaper_letter_plus = 59")]
public static PBUInt dmpaper_letter_plus = new PBUInt(new PBInt(59));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a4_plus", null, "n_printer", 60, typeof(PBInt), PBModifier.None, "dmpaper_a4_plus = 60")]
public static PBUInt dmpaper_a4_plus = new PBUInt(new PBInt(60));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a5_transverse", null, "n_printer", 61, typeof(PBInt), PBModifier.None, "dmpaper_a5_transverse = 61")]
public static PBUInt dmpaper_a5_transverse = new PBUInt(new PBInt(61));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_b5_transverse", null, "n_printer", 62, typeof(PBInt), PBModifier.None, "dmpaper_b5_transverse = 62")]
public static PBUInt dmpaper_b5_transverse = new PBUInt(new PBInt(62));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a3_extra", null, "n_printer", 63, typeof(PBInt), PBModifier.None, "dmpaper_a3_extra = 63")]
public static PBUInt dmpaper_a3_extra = new PBUInt(new PBInt(63));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a5_extra", null, "n_printer", 64, typeof(PBInt), PBModifier.None, "dmpaper_a5_extra = 64")]
public static PBUInt dmpaper_a5_extra = new PBUInt(new PBInt(64));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_b5_extra", null, "n_printer", 65, typeof(PBInt), PBModifier.None, "dmpaper_b5_extra = 65")]
public static PBUInt dmpaper_b5_extra = new PBUInt(new PBInt(65));

/// <summary>
/// dmpaper_a2 is 66, although dmpaper_a3 is 8 and dmpaper_a4 is 9, so neighbouring sizes don't have
/// neighbouring codes.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a2", null, "n_printer", 66, typeof(PBInt), PBModifier.None, "dmpaper_a2 = 66")]
public static PBUInt dmpaper_a2 = new PBUInt(new PBInt(66));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a3_transverse", null, "n_printer", 67, typeof(PBInt), PBModifier.None, "dmpaper_a3_transverse = 67")]
public static PBUInt dmpaper_a3_transverse = new PBUInt(new PBInt(67));

/// <summary>
/// 68 is the last code in the contiguous run, and the highest one before dmpaper_user.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_a3_extra_transverse", null, "n_printer", 68, typeof(PBInt), PBModifier.None, "dmpaper_a3_extra_transverse = 68")]
public static PBUInt dmpaper_a3_extra_transverse = new PBUInt(new PBInt(68));

/// <summary>
/// 256 lies outside the run from 1 to 68, so a range check from 1 to 68 rejects it and it has to be
/// tested separately. It still fits easily in a PBUInt.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "dmpaper_user", null, "n_printer", 256, typeof(PBInt), PBModifier.None, "dmpaper_user = 256")]
public static PBUInt dmpaper_user = new PBUInt(new PBInt(256));

/// <summary>
/// gmem_moveable is typed PBUInt like the dmpaper_ codes, not PBULong like the flag groups. Its
/// value is 2.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "gmem_moveable", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "gmem_moveable = 2")]
public static PBUInt gmem_moveable = new PBUInt(new PBInt(2));

/// <summary>
/// printdlg_len is 66, a PBInt length like the other _len values. It is not used as a bit.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "printdlg_len", null, "n_printer", 66, typeof(PBInt), PBModifier.None, "printdlg_len = 66")]
public static PBInt printdlg_len = new PBInt(66);

/// <summary>
/// pd_allpages is 0, so OR-ing it into a flag word changes nothing, and AND-ing with it always
/// gives 0. It can only be detected by equality, or by the absence of other bits.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_allpages", null, "n_printer", 0, typeof(PBInt), PBModifier.None, "pd_allpages = 000000")]
public static PBULong pd_allpages = new PBULong(new PBInt(0));

/// <summary>
/// pd_selection (1) and pd_pagenums (2) are separate bits. A word with neither set, (flags AND 3) =
/// 0, matches the zero value pd_allpages.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_selection", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "pd_selection = 000001")]
public static PBULong pd_selection = new PBULong(new PBInt(1));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_pagenums", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "pd_pagenums = 000002")]
public static PBULong pd_pagenums = new PBULong(new PBInt(2));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_noselection", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "pd_noselection = 000004")]
public static PBULong pd_noselection = new PBULong(new PBInt(4));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_nopagenums", null, "n_printer", 8, typeof(PBInt), PBModifier.None, "pd_nopagenums = 000008")]
public static PBULong pd_nopagenums = new PBULong(new PBInt(8));

/// <summary>
/// pd_collate is 16, while dm_collate is 32768. The two have similar names but different values, so
/// each must be tested against a word of its own group.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_collate", null, "n_printer", 16, typeof(PBInt), PBModifier.None, "pd_collate = 000016")]
public static PBULong pd_collate = new PBULong(new PBInt(16));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_printtofile", null, "n_printer", 32, typeof(PBInt), PBModifier.None, "pd_printtofile = 000032")]
public static PBULong pd_printtofile = new PBULong(new PBInt(32));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_printsetup", null, "n_printer", 64, typeof(PBInt), PBModifier.None, "pd_printsetup = 000064")]
public static PBULong pd_printsetup = new PBULong(new PBInt(64));

/// <summary>
/// The text 0000128 is decimal padding for 128, the same as the value argument.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_nowarning", null, "n_printer", 128, typeof(PBInt), PBModifier.None, "pd_nowarning = 0000128")]
public static PBULong pd_nowarning = new PBULong(new PBInt(128));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_returndc", null, "n_printer", 256, typeof(PBInt), PBModifier.None, "pd_returndc = 256")]
public static PBULong pd_returndc = new PBULong(new PBInt(256));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_returnic", null, "n_printer", 512, typeof(PBInt), PBModifier.None, "pd_returnic = 512")]
public static PBULong pd_returnic = new PBULong(new PBInt(512));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_returndefault", null, "n_printer", 1024, typeof(PBInt), PBModifier.None, "pd_returndefault = 1024")]
public static PBULong pd_returndefault = new PBULong(new PBInt(1024));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_showhelp", null, "n_printer", 2048, typeof(PBInt), PBModifier.None, "pd_showhelp = 2048")]
public static PBULong pd_showhelp = new PBULong(new PBInt(2048));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_enableprinthook", null, "n_printer", 4096, typeof(PBInt), PBModifier.None, "pd_enableprinthook = 4096")]
public static PBULong pd_enableprinthook = new PBULong(new PBInt(4096));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_enablesetuphook", null, "n_printer", 8192, typeof(PBInt), PBModifier.None, "pd_enablesetuphook = 8192")]
public static PBULong pd_enablesetuphook = new PBULong(new PBInt(8192));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_enableprinttemplate", null, "n_printer", 16384, typeof(PBInt), PBModifier.None, "pd_enableprinttemplate = 16384")]
public static PBULong pd_enableprinttemplate = new PBULong(new PBInt(16384));

/// <summary>
/// This is the first pd_ value past the PBInt range, so its literal is PBLong. The pd_ flags above
/// this all follow the same pattern.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_enablesetuptemplate", null, "n_printer", 32768, typeof(PBLong), PBModifier.None, "pd_enablesetuptemplate = 32768")]
public static PBULong pd_enablesetuptemplate = new PBULong(new PBLong(32768));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_enableprinttemplatehandle", null, "n_printer", 65536, typeof(PBLong), PBModifier.None, "pd_enableprinttemplatehandle = 65536")]
public static PBULong pd_enableprinttemplatehandle = new PBULong(new PBLong(65536));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_enablesetuptemplatehandle", null, "n_printer", 131072, typeof(PBLong), PBModifier.None, "pd_enablesetuptemplatehandle = 131072")]
public static PBULong pd_enablesetuptemplatehandle = new PBULong(new PBLong(131072));

/// <summary>
/// These two values (both 262144) are the same bit under two names. One name is used on input
/// to the dialog and the other on output. They should not be combined as if they were separate
/// options.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_usedevmodecopies", null, "n_printer", 262144, typeof(PBLong), PBModifier.None, "pd_usedevmodecopies = 262144")]
public static PBULong pd_usedevmodecopies = new PBULong(new PBLong(262144));

/// <summary>
/// The sum matters here: OR-ing this with pd_usedevmodecopies still gives 262144. Adding the two
/// gives 524288, which is pd_disableprinttofile, so using + instead of OR would set a different
/// flag.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_usedevmodecopiesandcollate", null, "n_printer", 262144, typeof(PBLong), PBModifier.None, "pd_usedevmodecopiesandcollate = 262144")]
public static PBULong pd_usedevmodecopiesandcollate = new PBULong(new PBLong(262144));

/// <summary>
/// This is 524288, the bit right above the shared 262144 value. After it, pd_hideprinttofile and
/// pd_nonetworkbutton each double.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_disableprinttofile", null, "n_printer", 524288, typeof(PBLong), PBModifier.None, "pd_disableprinttofile = 524288")]
public static PBULong pd_disableprinttofile = new PBULong(new PBLong(524288));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_hideprinttofile", null, "n_printer", 1048576, typeof(PBLong), PBModifier.None, "pd_hideprinttofile = 1048576")]
public static PBULong pd_hideprinttofile = new PBULong(new PBLong(1048576));

/// <summary>
/// pd_nonetworkbutton and psd_nonetworkbutton are both 2097152, the highest pd_ bit. They sit in
/// different groups, so a match has to be read against the right word.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pd_nonetworkbutton", null, "n_printer", 2097152, typeof(PBLong), PBModifier.None, "pd_nonetworkbutton = 2097152")]
public static PBULong pd_nonetworkbutton = new PBULong(new PBLong(2097152));

/// <summary>
/// Unlike the others, this value is an expression: 32 × 3 = 96, plus 8 = 104. Each operand is
/// widened to PBLong for the arithmetic, and the result is cast back to PBInt. The attribute passes
/// null for the value and the type and keeps only the expression text.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "devnames_len", null, "n_printer", null, null, PBModifier.None, "devnames_len = 32 * 3 + 8")]
public static PBInt devnames_len = (PBInt)((PBLong)new PBInt(32) * (PBLong)new PBInt(3) + (PBLong)new PBInt(8));

/// <summary>
/// psd_defaultminmargins and psd_inwininiintlmeasure are both 0. Neither adds a bit when OR'd, and
/// both always test as absent under AND. They can only be used by equality or as the absence of
/// other bits.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_defaultminmargins", null, "n_printer", 0, typeof(PBInt), PBModifier.None, "psd_defaultminmargins = 0000000")]
public static PBULong psd_defaultminmargins = new PBULong(new PBInt(0));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_inwininiintlmeasure", null, "n_printer", 0, typeof(PBInt), PBModifier.None, "psd_inwininiintlmeasure = 0000000")]
public static PBULong psd_inwininiintlmeasure = new PBULong(new PBInt(0));

/// <summary>
/// psd_minmargins (1) and psd_margins (2) are separate bits, so setting both gives 3.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_minmargins", null, "n_printer", 1, typeof(PBInt), PBModifier.None, "psd_minmargins = 0000001")]
public static PBULong psd_minmargins = new PBULong(new PBInt(1));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_margins", null, "n_printer", 2, typeof(PBInt), PBModifier.None, "psd_margins = 0000002")]
public static PBULong psd_margins = new PBULong(new PBInt(2));

/// <summary>
/// psd_inthousandthsofinches (4) and psd_inhundredthsofmillimeters (8) are different bits. Setting
/// both gives 12, and an AND test reports each one as set.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_inthousandthsofinches", null, "n_printer", 4, typeof(PBInt), PBModifier.None, "psd_inthousandthsofinches = 0000004")]
public static PBULong psd_inthousandthsofinches = new PBULong(new PBInt(4));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_inhundredthsofmillimeters", null, "n_printer", 8, typeof(PBInt), PBModifier.None, "psd_inhundredthsofmillimeters = 0000008")]
public static PBULong psd_inhundredthsofmillimeters = new PBULong(new PBInt(8));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_disablemargins", null, "n_printer", 16, typeof(PBInt), PBModifier.None, "psd_disablemargins = 16")]
public static PBULong psd_disablemargins = new PBULong(new PBInt(16));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_disableprinter", null, "n_printer", 32, typeof(PBInt), PBModifier.None, "psd_disableprinter = 32")]
public static PBULong psd_disableprinter = new PBULong(new PBInt(32));

/// <summary>
/// After psd_disableprinter (32), the group skips 64 and goes to psd_nowarning at 128.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_nowarning", null, "n_printer", 128, typeof(PBInt), PBModifier.None, "psd_nowarning = 128")]
public static PBULong psd_nowarning = new PBULong(new PBInt(128));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_disableorientation", null, "n_printer", 256, typeof(PBInt), PBModifier.None, "psd_disableorientation = 256")]
public static PBULong psd_disableorientation = new PBULong(new PBInt(256));

/// <summary>
/// psd_returndefault (1024) is declared before psd_disablepaper (512). Declaration order has no
/// effect, because each field is read by name.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_returndefault", null, "n_printer", 1024, typeof(PBInt), PBModifier.None, "psd_returndefault = 1024")]
public static PBULong psd_returndefault = new PBULong(new PBInt(1024));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_disablepaper", null, "n_printer", 512, typeof(PBInt), PBModifier.None, "psd_disablepaper = 512")]
public static PBULong psd_disablepaper = new PBULong(new PBInt(512));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_showhelp", null, "n_printer", 2048, typeof(PBInt), PBModifier.None, "psd_showhelp = 2048")]
public static PBULong psd_showhelp = new PBULong(new PBInt(2048));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_enablepagesetuphook", null, "n_printer", 8192, typeof(PBInt), PBModifier.None, "psd_enablepagesetuphook = 8192")]
public static PBULong psd_enablepagesetuphook = new PBULong(new PBInt(8192));

/// <summary>
/// 32768 is the first psd_ value with a PBLong literal. The psd_ group skips 16384 and 65536, so no
/// psd_ name covers those bits.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_enablepagesetuptemplate", null, "n_printer", 32768, typeof(PBLong), PBModifier.None, "psd_enablepagesetuptemplate = 32768")]
public static PBULong psd_enablepagesetuptemplate = new PBULong(new PBLong(32768));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_enablepagesetuptemplatehandle", null, "n_printer", 131072, typeof(PBLong), PBModifier.None, "psd_enablepagesetuptemplatehandle = 131072")]
public static PBULong psd_enablepagesetuptemplatehandle = new PBULong(new PBLong(131072));

/// <summary>
/// psd_enablepagepainthook equals pd_usedevmodecopies (262144). Each is only meaningful inside its
/// own group's word.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_enablepagepainthook", null, "n_printer", 262144, typeof(PBLong), PBModifier.None, "psd_enablepagepainthook = 262144")]
public static PBULong psd_enablepagepainthook = new PBULong(new PBLong(262144));

[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_disablepagepainting", null, "n_printer", 524288, typeof(PBLong), PBModifier.None, "psd_disablepagepainting = 524288")]
public static PBULong psd_disablepagepainting = new PBULong(new PBLong(524288));

/// <summary>
/// psd_nonetworkbutton is 2097152, the highest psd_ bit. The group skips 1048576, so no psd_ name
/// uses that bit.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "psd_nonetworkbutton", null, "n_printer", 2097152, typeof(PBLong), PBModifier.None, "psd_nonetworkbutton = 2097152")]
public static PBULong psd_nonetworkbutton = new PBULong(new PBLong(2097152));

/// <summary>
/// pagesetupdlg_len is 84, the same number as printer_info_2_len. The two are separate PBInt
/// fields.
/// </summary>
[PBConstant]
[PBVariable(VariableTypeKind.Global, "pagesetupdlg_len", null, "n_printer", 84, typeof(PBInt), PBModifier.None, "pagesetupdlg_len = 84")]
public static PBInt pagesetupdlg_len = new PBInt(84);

}
