/*
 * Provides four global helpers: a case-insensitive substring test, a function that appends a check
 * digit to a 12-character code, and two recursive walkers over a menu's Item tree. Both walkers
 * step through each level's items from 1 to UpperBound. They skip items whose class name is
 * m_system, m_edit, m_window or m_help, along with everything beneath them, descend into items
 * that have children, and act only on leaf items. gf_menuinit sets every such leaf to one Enabled
 * value, while gf_menuenable only turns leaves on, so it changes only leaves left disabled, for
 * example after gf_menuinit with false.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("gf_find_str", PBGroupType.Function, "d:\\fprint\\public.pbl", null)]
public class c__gf_find_str : PBFunction_Object
{
    [PBFunction("gf_find_str", new string[] {"string", "string"}, PBModifier.Public, PBFunctionType.Global)]
    public static PBBoolean gf_find_str(PBString as_long_str, PBString as_del_str)
    {
        // 声明局部变量
        PBString ls_long_str = default(PBString);
        PBString ls_del_str = default(PBString);
        PBLong ll_pos = default(PBLong);

        // 执行功能逻辑
        ls_long_str = PBSystemFunctions.Upper(as_long_str);
        ls_del_str = PBSystemFunctions.Upper(as_del_str);
        // Both strings are upper-cased first, so the match ignores case; Pos gives the 1-based
        // position of the first match, or 0 when there is none.
        ll_pos = PBSystemFunctions.Pos(ls_long_str, ls_del_str);

        // 执行条件分支
        if ((bool)(ll_pos == (PBLong)new PBInt(0)))
        {
            return new PBBoolean(false);
        }
        else
        {
            return new PBBoolean(true);
        }
    }
}

[PBGroup("gf_generatebarcode", PBGroupType.Function, "d:\\fprint\\public.pbl", null)]
public class c__gf_generatebarcode : PBFunction_Object
{
    [PBFunction("gf_generatebarcode", new string[] {"string"}, PBModifier.Public, PBFunctionType.Global)]
    public static PBString gf_generatebarcode(PBString astr)
    {
        // 声明局部变量
        PBInt w = default(PBInt);
        PBInt d = default(PBInt);
        PBInt c = default(PBInt);
        PBString lstr_return = default(PBString);

        // Only the length is checked, so any 12-character input goes on to the digit sums. Any
        // other length returns an empty string instead of a code.
        if ((bool)(PBSystemFunctions.Len(astr) != (PBLong)new PBInt(12)))
        {
            return new PBString("");
        }

        /*奇数位*/
        w = (PBInt)((PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(1), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(3), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(5), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(7), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(9), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(11), (PBLong)new PBInt(1))));

        /*偶数位*/
        d = (PBInt)((PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(2), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(4), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(6), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(8), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(10), (PBLong)new PBInt(1))) + (PBLong)PBSystemFunctions.Integer((PBAny)PBSystemFunctions.Mid(astr, (PBLong)new PBInt(12), (PBLong)new PBInt(1))));
        // Weights the digits as in EAN-13: odd positions count once, even positions three times,
        // and the check digit raises the total to a multiple of 10. For 400638133393, w =
        // 4+0+3+1+3+9 = 20 and d = 0+6+8+3+3+3 = 23, so 20 + 69 = 89, 89 mod 10 = 9 and c = 10 - 9
        // = 1.
        c = (PBInt)((PBDouble)new PBInt(10) - PBSystemFunctions.Mod((PBDouble)((PBLong)w + (PBLong)d * (PBLong)new PBInt(3)), (PBDouble)new PBInt(10)));
        // When the weighted sum is already a multiple of 10, the line above yields 10; taking mod
        // 10 again turns that into 0, so c stays a single digit.
        c = (PBInt)PBSystemFunctions.Mod((PBDouble)c, (PBDouble)new PBInt(10));
        // The result is the input with the digit appended, 13 characters in all, e.g.
        // 4006381333931.
        lstr_return = (astr + PBSystemFunctions.String((PBAny)c));

        return lstr_return;
    }
}

[PBGroup("gf_menuenable", PBGroupType.Function, "d:\\fprint\\public.pbl", null)]
public class c__gf_menuenable : PBFunction_Object
{
    [PBFunction("gf_menuenable", new string[] {"menu", "string"}, PBModifier.Public, PBFunctionType.Global)]
    public static void gf_menuenable(PBMenu amenu, PBString aduncname)
    {
        // 声明局部变量
        PBInt count = default(PBInt);
        PBInt i = default(PBInt);
        PBMenu ml_menu = null;
        PBString ls_classname = default(PBString);

        // 执行功能逻辑
        count = (PBInt)PBSystemFunctions.UpperBound((PBAny)(PBArray)amenu.Item);

        // 循环处理
        i = new PBInt(1);
        while ((bool)(i <= count))
        {
            ml_menu = (PBMenu)(object)((PBArray)amenu.Item)[(PBLong)i];
            ls_classname = ((PBPowerObject)ml_menu).ClassName();

            // Items with one of the four excluded class names are skipped whole, so nothing under
            // them is ever enabled by this call.
            if (!(bool)(ls_classname == new PBString("m_system") | ls_classname == new PBString("m_edit") | ls_classname == new PBString("m_window") | ls_classname == new PBString("m_help")))
            {
                // Items with children are never compared against aduncname themselves; only leaf
                // items can match and be enabled.
                if ((bool)(PBSystemFunctions.UpperBound((PBAny)(PBArray)ml_menu.Item) > (PBLong)new PBInt(0)))
                {
                    gf_menuenable(ml_menu, aduncname);
                }
                else
                {
                    // A leaf whose class name differs is left as it was; this function never
                    // disables anything.
                    if ((bool)(ls_classname == aduncname))
                    {
                        ml_menu.Enabled = new PBBoolean(true);
                    }
                }
            }
            i += (PBInt)((short)1); // 步进
        }
    }
}

[PBGroup("gf_menuinit", PBGroupType.Function, "d:\\fprint\\public.pbl", null)]
public class c__gf_menuinit : PBFunction_Object
{
    [PBFunction("gf_menuinit", new string[] {"menu", "boolean"}, PBModifier.Public, PBFunctionType.Global)]
    public static void gf_menuinit(PBMenu amenu, PBBoolean astatus)
    {
        // 声明局部变量
        PBInt M = default(PBInt);
        PBInt i = default(PBInt);
        PBMenu ml_menu = null;
        PBString ls_classname = default(PBString);

        // 执行功能逻辑
        M = (PBInt)PBSystemFunctions.UpperBound((PBAny)(PBArray)amenu.Item);

        // 循环处理
        i = new PBInt(1);
        while ((bool)(i <= M))
        {
            ml_menu = (PBMenu)(object)((PBArray)amenu.Item)[(PBLong)i];
            ls_classname = ((PBPowerObject)ml_menu).ClassName();

            if (!(bool)(ls_classname == new PBString("m_system") | ls_classname == new PBString("m_edit") | ls_classname == new PBString("m_window") | ls_classname == new PBString("m_help")))
            {
                if ((bool)(PBSystemFunctions.UpperBound((PBAny)(PBArray)ml_menu.Item) > (PBLong)new PBInt(0)))
                {
                    gf_menuinit(ml_menu, astatus);
                }
                else
                {
                    // Parent items are handled only by recursing into them, so their own Enabled
                    // flag is never set here, only that of their leaves.
                    ml_menu.Enabled = astatus;
                }
            }
            i += (PBInt)((short)1); // 步进
        }
    }
}
