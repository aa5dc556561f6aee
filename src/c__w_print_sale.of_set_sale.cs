/*
 * Copies one trade record, the element of it_trade at index il_row, onto the print DataWindow
 * dw_print by setting the text of one label object per trade field through Modify. Each value goes
 * through String, then gf_conv_nullstring, and is wrapped in single quotes inside a
 * "name.text='value'" expression. After the field copy it works out a buyer payment from the
 * sum_amt column in dw_print's first row minus the trade's postage fee. It writes that result, and
 * a gf_conv_bigwrite rendering of sum_amt, into two more labels. The method takes no arguments, so
 * it_trade and il_row must be set before it is called.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using Sybase.PowerBuilder.Interop;

public partial class c__w_print_sale : PBWindow
{
    
    /// <summary>
    /// Registers the method with the PowerBuilder runtime as a subroutine named of_set_sale with an
    /// empty parameter list, so it is dispatched by that name and returns nothing to its caller.
    /// </summary>
    [PBFunction("of_set_sale", new string[] {}, PBModifier.None, PBFunctionType.Subroutine)]
    public virtual void of_set_sale()
    {
        // buyer_payment ends up holding the sum_amt value from dw_print, not one of the trade's
        // own payment fields.
        PBDecimal buyer_payment;
        // post_fee holds the trade's postage fee as a number for the subtraction further down,
        // with a null fee replaced by zero.
        PBDecimal post_fee;
        // Both start at zero, so each has a defined value before the conditional assignments
        // below.
        buyer_payment = new PBDecimal(0, 2);
        post_fee = new PBDecimal(0, 2);
        // Every statement down to the supplier fields follows this pattern: read one field of
        // it_trade[il_row], convert it with String, pass it through gf_conv_nullstring, and set it
        // as the text of the label named t_ plus the field name. il_row must index an existing
        // element, because each line indexes the array again. To show a new field, add a label
        // with the matching name to the layout and one more line of this form.
        dw_print.Modify(new PBString("t_status.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).status)) + new PBString("'"));
        dw_print.Modify(new PBString("t_data_id.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).data_id)) + new PBString("'"));
        dw_print.Modify(new PBString("t_logistics_id.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).logistics_id)) + new PBString("'"));
        dw_print.Modify(new PBString("t_all_id.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).all_id)) + new PBString("'"));
        dw_print.Modify(new PBString("t_all_created.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).all_created)) + new PBString("'"));
        dw_print.Modify(new PBString("t_pay_time.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).pay_time)) + new PBString("'"));
        dw_print.Modify(new PBString("t_distributor_username.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).distributor_username)) + new PBString("'"));
        // Money fields such as all_total_fee, post_fee and all_distributor_payment go through
        // String with no format argument, so the label shows the value as String renders it by
        // default rather than through a display mask.
        dw_print.Modify(new PBString("t_all_total_fee.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).all_total_fee)) + new PBString("'"));
        dw_print.Modify(new PBString("t_post_fee.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).post_fee)) + new PBString("'"));
        dw_print.Modify(new PBString("t_all_distributor_payment.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).all_distributor_payment)) + new PBString("'"));
        // Time fields such as consign_time are also converted without a format, so their text
        // follows String's default rendering of the stored value.
        dw_print.Modify(new PBString("t_consign_time.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).consign_time)) + new PBString("'"));
        dw_print.Modify(new PBString("t_memo.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).memo)) + new PBString("'"));
        dw_print.Modify(new PBString("t_tc_order_id.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).tc_order_id)) + new PBString("'"));
        dw_print.Modify(new PBString("t_state.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).state)) + new PBString("'"));
        dw_print.Modify(new PBString("t_city.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).city)) + new PBString("'"));
        dw_print.Modify(new PBString("t_district.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).district)) + new PBString("'"));
        dw_print.Modify(new PBString("t_address.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).address)) + new PBString("'"));
        dw_print.Modify(new PBString("t_name.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).name)) + new PBString("'"));
        dw_print.Modify(new PBString("t_mobile_phone.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).mobile_phone)) + new PBString("'"));
        dw_print.Modify(new PBString("t_phone.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).phone)) + new PBString("'"));
        dw_print.Modify(new PBString("t_zip.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).zip)) + new PBString("'"));
        // The item fields that follow (ids, sku_properties, title, num, price and the per-item
        // amounts) describe the goods line of the same trade element and use the same label-naming
        // rule.
        dw_print.Modify(new PBString("t_item_id.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).item_id)) + new PBString("'"));
        dw_print.Modify(new PBString("t_item_outer_id.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).item_outer_id)) + new PBString("'"));
        dw_print.Modify(new PBString("t_sku_properties.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).sku_properties)) + new PBString("'"));
        dw_print.Modify(new PBString("t_title.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).title)) + new PBString("'"));
        dw_print.Modify(new PBString("t_num.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).num)) + new PBString("'"));
        dw_print.Modify(new PBString("t_price.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).price)) + new PBString("'"));
        dw_print.Modify(new PBString("t_distributor_payment.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).distributor_payment)) + new PBString("'"));
        dw_print.Modify(new PBString("t_total_fee.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).total_fee)) + new PBString("'"));
        dw_print.Modify(new PBString("t_refund_fee.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).refund_fee)) + new PBString("'"));
        dw_print.Modify(new PBString("t_snapshot_url.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).snapshot_url)) + new PBString("'"));
        dw_print.Modify(new PBString("t_shipping.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).shipping)) + new PBString("'"));
        dw_print.Modify(new PBString("t_pay_type.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).pay_type)) + new PBString("'"));
        dw_print.Modify(new PBString("t_alipay_no.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).alipay_no)) + new PBString("'"));
        // The send_ fields fill their own group of labels, separate from the t_state through t_zip
        // labels filled earlier from the trade's other address fields.
        dw_print.Modify(new PBString("t_send_name.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_name)) + new PBString("'"));
        dw_print.Modify(new PBString("t_send_company.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_company)) + new PBString("'"));
        dw_print.Modify(new PBString("t_send_state.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_state)) + new PBString("'"));
        dw_print.Modify(new PBString("t_send_city.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_city)) + new PBString("'"));
        dw_print.Modify(new PBString("t_send_district.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_district)) + new PBString("'"));
        dw_print.Modify(new PBString("t_send_address.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_address)) + new PBString("'"));
        dw_print.Modify(new PBString("t_send_zip.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_zip)) + new PBString("'"));
        dw_print.Modify(new PBString("t_send_mobile.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_mobile)) + new PBString("'"));
        dw_print.Modify(new PBString("t_send_phone.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).send_phone)) + new PBString("'"));
        dw_print.Modify(new PBString("t_remark.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).remark)) + new PBString("'"));
        // print_date and printsale_date are shown exactly as stored on the trade. Nothing in this
        // method sets or updates them.
        dw_print.Modify(new PBString("t_print_date.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).print_date)) + new PBString("'"));
        dw_print.Modify(new PBString("t_printsale_date.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).printsale_date)) + new PBString("'"));
        // The generic slots str1 to str5, dec1, dec2, date1 and date2 are copied in the same way.
        // Their labels show whatever those fields hold, with no formatting of their own.
        dw_print.Modify(new PBString("t_str1.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).str1)) + new PBString("'"));
        dw_print.Modify(new PBString("t_str2.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).str2)) + new PBString("'"));
        dw_print.Modify(new PBString("t_str3.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).str3)) + new PBString("'"));
        dw_print.Modify(new PBString("t_str4.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).str4)) + new PBString("'"));
        dw_print.Modify(new PBString("t_str5.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).str5)) + new PBString("'"));
        dw_print.Modify(new PBString("t_dec1.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).dec1)) + new PBString("'"));
        dw_print.Modify(new PBString("t_dec2.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).dec2)) + new PBString("'"));
        dw_print.Modify(new PBString("t_date1.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).date1)) + new PBString("'"));
        dw_print.Modify(new PBString("t_date2.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).date2)) + new PBString("'"));
        dw_print.Modify(new PBString("t_supplier_memo.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).supplier_memo)) + new PBString("'"));
        dw_print.Modify(new PBString("t_supplier_username.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) ((c__st_trade)((PBArray)it_trade)[il_row]).supplier_username)) + new PBString("'"));
        // buyer_payment is read from the computed column sum_amt in row 1 of dw_print, not from
        // the trade. of_trade_get calls this method before its checks, when dw_print has no rows
        // yet, and again once the lines are in; with no rows buyer_payment stays 0.
        if (dw_print.RowCount() > new PBInt(0))
        {
            // Only the first row's sum_amt is read, whatever the row count. GetItemDecimal takes
            // the row number first and the column name second.
            buyer_payment.AssignFrom(dw_print.GetItemDecimal(new PBInt(1), "sum_amt"));
        }
        // The fee is read again here as a decimal because the earlier Modify only copied it as
        // text. Arithmetic needs the numeric value.
        post_fee.AssignFrom(((c__st_trade)((PBArray)it_trade)[il_row]).post_fee);
        // In PowerBuilder, arithmetic with a null operand yields null. Without this replacement a
        // missing fee would make the difference below null as well.
        if (PBSystemFunctions.IsNull(post_fee))
        {
            post_fee.AssignFrom(new PBDecimal(0));
        }
        // Worked example: sum_amt 120.00 and post_fee 10.00 give 110.00 in t_buyer_payment. With
        // post_fee null it shows 120.00. With no rows in dw_print and post_fee 10.00 it shows
        // -10.00.
        dw_print.Modify(new PBString("t_buyer_payment.text='") + c__gf_conv_nullstring.gf_conv_nullstring(PBSystemFunctions.String((PBAny) (buyer_payment - post_fee))) + new PBString("'"));
        // t_big receives gf_conv_bigwrite of buyer_payment as read from sum_amt, without post_fee
        // taken off. So with sum_amt 120.00 and post_fee 10.00 it renders 120.00 while
        // t_buyer_payment shows 110.00.
        dw_print.Modify(new PBString("t_big.text='") + c__gf_conv_bigwrite.gf_conv_bigwrite(buyer_payment.ToPBDecimal(-1)) + new PBString("'"));
    }
}
