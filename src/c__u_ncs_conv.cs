/*
 * Spells a decimal amount as an uppercase Chinese financial string by reading its two-decimal text
 * from right to left. Each character's position from the right picks a unit from one table, and
 * each nonzero digit picks a numeral from a second table. uf_conversion ends with a yuan/jiao/fen
 * style result, and uf_econversion expresses the two decimals as a count of 美分 instead. The create
 * and destroy overrides fire the constructor and destructor events around the base lifecycle
 * calls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Sybase.PowerBuilder;

[PBGroup("u_ncs_conv", PBGroupType.UserObject, @"d:\fprint\public.pbl", null)]
public partial class c__u_ncs_conv : PBNonVisualObject {
  /// <summary>
  /// Returns an empty string for zero or for text longer than 15 characters. Otherwise it returns
  /// as_moneycode (empty when null) followed by the spelled amount, plus 负 for negatives and 整 when
  /// the last decimal is 0.
  /// </summary>
  [PBFunction("uf_conversion", new string[]{"decimal", "string"}, PBModifier.Public, PBFunctionType.Function)]
  public virtual PBString uf_conversion(PBDecimal ad_number, PBString as_moneycode ) {
    PBUnboundedStringArray ls_s = new PBUnboundedStringArray();
    PBUnboundedStringArray ls_s1 = new PBUnboundedStringArray();
    PBString ls_answer = PBString.DefaultValue;
    PBString ls_currdigit = PBString.DefaultValue;
    PBString ls_nback = PBString.DefaultValue;
    PBInt li_index = PBInt.DefaultValue;
    PBInt li_ncount = PBInt.DefaultValue;
    PBBoolean lb_zero = PBBoolean.DefaultValue;

    // Initialize all local variables
    ls_s[ls_s.Extend(1)] = new PBString(@"分");
    ls_s[ls_s.Extend(2)] = new PBString(@"角");
    ls_s[ls_s.Extend(3)] = new PBString(@"");
    ls_s[ls_s.Extend(4)] = new PBString(@"元");
    ls_s[ls_s.Extend(5)] = new PBString(@"拾");
    ls_s[ls_s.Extend(6)] = new PBString(@"佰");
    ls_s[ls_s.Extend(7)] = new PBString(@"仟");
    ls_s[ls_s.Extend(8)] = new PBString(@"万");
    ls_s[ls_s.Extend(9)] = new PBString(@"拾");
    ls_s[ls_s.Extend(10)] = new PBString(@"佰");
    ls_s[ls_s.Extend(11)] = new PBString(@"仟");
    ls_s[ls_s.Extend(12)] = new PBString(@"亿");
    ls_s[ls_s.Extend(13)] = new PBString(@"拾");
    ls_s[ls_s.Extend(14)] = new PBString(@"佰");
    ls_s[ls_s.Extend(15)] = new PBString(@"仟");
    ls_s1[ls_s1.Extend(1)] = new PBString(@"壹");
    ls_s1[ls_s1.Extend(2)] = new PBString(@"贰");
    ls_s1[ls_s1.Extend(3)] = new PBString(@"叁");
    ls_s1[ls_s1.Extend(4)] = new PBString(@"肆");
    ls_s1[ls_s1.Extend(5)] = new PBString(@"伍");
    ls_s1[ls_s1.Extend(6)] = new PBString(@"陆");
    ls_s1[ls_s1.Extend(7)] = new PBString(@"柒");
    ls_s1[ls_s1.Extend(8)] = new PBString(@"捌");
    ls_s1[ls_s1.Extend(9)] = new PBString(@"玖");
    ls_s1[ls_s1.Extend(10)] = new PBString(@"零");
    if ((bool)(ad_number == new PBDecimal( 0 ))) {
    	return new PBString(@"");
    }
    // The mask always yields two decimals, so the point sits at position 3. The 15-character cap,
    // which counts a minus sign, keeps li_index within the 15 slots of ls_s.
    ls_nback = PBSystemFunctions.String(ad_number , new PBString( @"############0.00" ));
    if ((bool)(PBSystemFunctions.Len(ls_nback) > new PBLong( 15 ))) {
    	return new PBString(@"");
    }
    if ((bool)(PBSystemFunctions.Right(ls_nback , new PBLong( 1 )) == new PBString( @"0" ))) {
    	ls_answer = new PBString(@"整");
    }
    // Each pass takes off the rightmost character and advances li_index, so li_index always equals
    // that character's position from the right.
    while (true) {
    	li_index = li_index + new PBInt( 1 );
    	li_ncount = (PBInt)PBSystemFunctions.Len(ls_nback);
    	ls_currdigit = PBSystemFunctions.Right(ls_nback , new PBLong( 1 ));
    	ls_nback = PBSystemFunctions.Left(ls_nback , (PBLong)li_ncount - new PBLong( 1 ));
    	if ((bool)(ls_currdigit == new PBString( @"" ) | PBSystemFunctions.IsNull(ls_currdigit))) {
    		break;
    	}
    	if ((bool)(ls_currdigit == new PBString( @"." ))) {
    		continue;
    	}
    	// The minus sign is the leftmost character, so 负 ends up at the front of the result.
    	if ((bool)(ls_currdigit == new PBString( @"-" ))) {
    		ls_answer = new PBString(@"负") + ls_answer;
    		continue;
    	}
    	// Example 1005.20 gives 整, then 贰角, then 伍元, then one 零 for the two zeros, then 壹仟, which
    	// reads 壹仟零伍元贰角整.
    	if ((bool)(ls_currdigit != new PBString( @"0" ))) {
    		ls_answer = (PBString)ls_s1[(PBLong)PBSystemFunctions.Integer(ls_currdigit)] + (PBString)ls_s[(PBLong)li_index] + ls_answer;
    		lb_zero = new PBBoolean( true );
    		continue;
    	}
    	// lb_zero is set only by a nonzero digit to the right, so trailing zeros add nothing and a
    	// run of zeros adds a single 零. 零 is skipped at the units and tenths places when nothing
    	// nonzero remains to the left, so 0.50 gives just 伍角整.
    	if ((bool)lb_zero) {
    		if ((bool)(li_index != new PBInt( 4 ) & li_index != new PBInt( 2 ) | PBSystemFunctions.Dec(ls_nback) != new PBDecimal( 0 ))) {
    			ls_answer = new PBString(@"零") + ls_answer;
    		}
    		lb_zero = new PBBoolean( false );
    	}
    	// When the 万 or 亿 digit is zero, the group word is still written unless the three
    	// characters to its left are 000. For 100000.00, the 万 digit is zero but the remaining
    	// text is "1", so 万 is kept.
    	if ((bool)(li_index == new PBInt( 12 ) | li_index == new PBInt( 8 )) && (bool)(PBSystemFunctions.Right(ls_nback , new PBLong( 3 )) != new PBString( @"000" ))) {
    		ls_answer = (PBString)ls_s[(PBLong)li_index] + ls_answer;
    	}
    	// 元 is written for a zero units digit whenever the integer part to the left is nonzero, so
    	// 100000.00 ends as 壹拾万元整.
    	if ((bool)(li_index == new PBInt( 4 )) && (bool)(PBSystemFunctions.Dec(ls_nback) != new PBDecimal( 0 ))) {
    		ls_answer = (PBString)ls_s[(PBLong)li_index] + ls_answer;
    	}
    }
    if ((bool)PBSystemFunctions.IsNull(as_moneycode)) {
    	as_moneycode = new PBString(@"");
    }
    return as_moneycode + ls_answer;
  }

  /// <summary>
  /// Uses the same walk as uf_conversion, but slot 1 is 美分 and the tenths digit counts tens of
  /// cents.
  /// </summary>
  [PBFunction("uf_econversion", new string[]{"decimal", "string"}, PBModifier.Public, PBFunctionType.Function)]
  public virtual PBString uf_econversion(PBDecimal ad_number, PBString as_moneycode ) {
    PBUnboundedStringArray ls_s = new PBUnboundedStringArray();
    PBUnboundedStringArray ls_s1 = new PBUnboundedStringArray();
    PBString ls_answer = PBString.DefaultValue;
    PBString ls_currdigit = PBString.DefaultValue;
    PBString ls_nback = PBString.DefaultValue;
    PBString ls_right = PBString.DefaultValue;
    PBInt li_index = PBInt.DefaultValue;
    PBInt li_ncount = PBInt.DefaultValue;
    PBBoolean lb_zero = PBBoolean.DefaultValue;

    // Initialize all local variables
    ls_s[ls_s.Extend(1)] = new PBString(@"美分");
    ls_s[ls_s.Extend(2)] = new PBString(@"角");
    ls_s[ls_s.Extend(3)] = new PBString(@"");
    ls_s[ls_s.Extend(4)] = new PBString(@"元");
    ls_s[ls_s.Extend(5)] = new PBString(@"拾");
    ls_s[ls_s.Extend(6)] = new PBString(@"佰");
    ls_s[ls_s.Extend(7)] = new PBString(@"仟");
    ls_s[ls_s.Extend(8)] = new PBString(@"万");
    ls_s[ls_s.Extend(9)] = new PBString(@"拾");
    ls_s[ls_s.Extend(10)] = new PBString(@"佰");
    ls_s[ls_s.Extend(11)] = new PBString(@"仟");
    ls_s[ls_s.Extend(12)] = new PBString(@"亿");
    ls_s[ls_s.Extend(13)] = new PBString(@"拾");
    ls_s[ls_s.Extend(14)] = new PBString(@"佰");
    ls_s[ls_s.Extend(15)] = new PBString(@"仟");
    ls_s1[ls_s1.Extend(1)] = new PBString(@"壹");
    ls_s1[ls_s1.Extend(2)] = new PBString(@"贰");
    ls_s1[ls_s1.Extend(3)] = new PBString(@"叁");
    ls_s1[ls_s1.Extend(4)] = new PBString(@"肆");
    ls_s1[ls_s1.Extend(5)] = new PBString(@"伍");
    ls_s1[ls_s1.Extend(6)] = new PBString(@"陆");
    ls_s1[ls_s1.Extend(7)] = new PBString(@"柒");
    ls_s1[ls_s1.Extend(8)] = new PBString(@"捌");
    ls_s1[ls_s1.Extend(9)] = new PBString(@"玖");
    ls_s1[ls_s1.Extend(10)] = new PBString(@"零");
    if ((bool)(ad_number == new PBDecimal( 0 ))) {
    	return new PBString(@"");
    }
    ls_nback = PBSystemFunctions.String(ad_number , new PBString( @"############0.00" ));
    if ((bool)(PBSystemFunctions.Len(ls_nback) > new PBLong( 15 ))) {
    	return new PBString(@"");
    }
	 ls_right = PBSystemFunctions.Right(ls_nback , new PBLong( 1 ));
	 // 整 needs both decimals to be zero here, not just the last one.
	 if ((bool)(PBSystemFunctions.Right(ls_nback , new PBLong( 2 )) == new PBString( @"00" ))) {
	 	ls_answer = new PBString(@"整");
	 }
    while (true) {
    	li_index = li_index + new PBInt( 1 );
    	li_ncount = (PBInt)PBSystemFunctions.Len(ls_nback);
    	ls_currdigit = PBSystemFunctions.Right(ls_nback , new PBLong( 1 ));
    	ls_nback = PBSystemFunctions.Left(ls_nback , (PBLong)li_ncount - new PBLong( 1 ));
    	if ((bool)(ls_currdigit == new PBString( @"" ) | PBSystemFunctions.IsNull(ls_currdigit))) {
    		break;
    	}
    	if ((bool)(ls_currdigit == new PBString( @"." ))) {
    		continue;
    	}
    	if ((bool)(ls_currdigit == new PBString( @"-" ))) {
    		ls_answer = new PBString(@"负") + ls_answer;
    		continue;
    	}
    	if ((bool)(ls_currdigit != new PBString( @"0" ))) {
    		// ls_right holds the original last decimal. If it is nonzero, the tenths digit becomes
    		// a 拾 of cents, so 0.25 gives 贰拾伍美分. If it is zero, ls_answer is still empty at this
    		// point (no digit was written and 整 was not set), so replacing it with digit plus 拾美分
    		// loses nothing, and 0.20 gives 贰拾美分.
    		if ((bool)(li_index == new PBInt( 2 ))){
    			if ((bool)(ls_right != new PBString( @"0" ))){
	    			ls_answer = (PBString)ls_s1[(PBLong)PBSystemFunctions.Integer(ls_currdigit)] + new PBString( @"拾" ) + ls_answer;
	    		}else{
		    		ls_answer = (PBString)ls_s1[(PBLong)PBSystemFunctions.Integer(ls_currdigit)] + new PBString( @"拾美分" );
		    	}
	    	}else{
	    		ls_answer = (PBString)ls_s1[(PBLong)PBSystemFunctions.Integer(ls_currdigit)] + (PBString)ls_s[(PBLong)li_index] + ls_answer;
    		}
    		lb_zero = new PBBoolean( true );
    		continue;
    	}
    	if ((bool)lb_zero) {
    		if ((bool)(li_index != new PBInt( 4 ) & li_index != new PBInt( 2 ) | PBSystemFunctions.Dec(ls_nback) != new PBDecimal( 0 ))) {
    			ls_answer = new PBString(@"零") + ls_answer;
    		}
    		lb_zero = new PBBoolean( false );
    	}
    	if ((bool)(li_index == new PBInt( 12 ) | li_index == new PBInt( 8 )) && (bool)(PBSystemFunctions.Right(ls_nback , new PBLong( 3 )) != new PBString( @"000" ))) {
    		ls_answer = (PBString)ls_s[(PBLong)li_index] + ls_answer;
    	}
    	if ((bool)(li_index == new PBInt( 4 )) && (bool)(PBSystemFunctions.Dec(ls_nback) != new PBDecimal( 0 ))) {
    		ls_answer = (PBString)ls_s[(PBLong)li_index] + ls_answer;
    	}
    }
    if ((bool)PBSystemFunctions.IsNull(as_moneycode)) {
    	as_moneycode = new PBString(@"");
    }
    return as_moneycode + ls_answer;
  }
  /// <summary>
  /// The base object is created before the constructor event fires.
  /// </summary>
  [PBEvent("create")]
  public override void create() {
    base.create();
    TriggerEvent(new PBString("constructor"));
  }

  /// <summary>
  /// The destructor event fires while the base object still exists, before it is torn down.
  /// </summary>
  [PBEvent("destroy")]
  public override void destroy() {
    TriggerEvent(new PBString("destructor"));
    base.destroy();
  }

  [PBEvent("constructor")]
  [PBEventToken(PBEventTokens.PBDESIGNER_CONSTRUCTOR)]
  public override PBLong constructor() {
    return new PBLong( 0 );
  }

  public c__u_ncs_conv() : base() {
    _init();
  }

  /// <summary>
  /// An unbounded any-array is unpacked into a new instance, and null is returned when
  /// FromUnboundedAnyArray does not report a positive result. Any other value is cast directly,
  /// which throws if it is not this type.
  /// </summary>
  public static explicit operator c__u_ncs_conv(PBAny v) {
    if (v.Value is PBUnboundedAnyArray) {
      PBUnboundedAnyArray sw1tmp = (PBUnboundedAnyArray)v.Value;
      c__u_ncs_conv ro1tmp = new c__u_ncs_conv();
      if (ro1tmp.FromUnboundedAnyArray(sw1tmp) > 0) return ro1tmp;
      return null;
	} else {
	  return (c__u_ncs_conv)v.Value;
	}
  }
}
