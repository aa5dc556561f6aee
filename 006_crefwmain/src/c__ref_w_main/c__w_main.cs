using System.Windows.Forms;
using System.Drawing;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.LibraryDirectives;
using c__ref_d_entity;
using c__ref_w_frame;
using c__ref_w_main;
using c__ref_w_sys_set;
using c__ref_of_import_sale_from_ex;
using c__ref_w_sell_check;
using c__ref_w_select_address;
using c__ref_w_date;
using c__ref_w_temp;
using c__ref_w_business_code_query;
using c__ref_tb_trade_send;
using c__ref_w_logistic_supports_print;
using c__ref_w_update_print_status;
using c__ref_w_order_query;
using c__ref_w_logistic_supports_m;
using c__ref_w_sell_query;
using c__ref_w_order_seller_remarks_batch;
using c__ref_ef_db_2;
using c__ref_of_warning_info;
using c__ref_w_about;
using c__ref_d_item_seller_add;
using c__ref_uf_show_logo;
using c__ref_w_report_query_group;
using c__ref_w_logistic_supports;
using c__ref_w_order_seller_remarks;
using c__ref_uo_calc_batch_print_no;
using c__ref_w_gift;
using c__ref_w_declare_item;
using c__ref_w_logistic_supports_s;
using c__ref_w_help;
using c__ref_w_logistic_supports_new;
using c__ref_w_sms_order;
using c__ref_w_trade_send;
using c__ref_w_print_accept;
using c__ref_w_login;
using c__ref_w_voucher_query;
using c__ref_w_order_seller_remarks_query;
using c__ref_w_item_query;
using c__ref_w_report_query;
using c__ref_w_order_mark;
using c__ref_uo_progress;
using c__ref_of_taobao_api_asyn_query_send;
using c__ref_uo_tb_trade_send;
using c__ref_w_order_query_old;
using c__ref_w_setting_print_type;
using c__ref_w_item_seller_add;
using c__ref_w_about_old;
using c__ref_tb_order_get_and_update;
using c__ref_w_order_submit_time_group;
using c__ref_w_date_group;
using c__ref_tb_sell_check;
using c__ref_of_taobao_api_asyn_query_send_sync;
using c__ref_w_logistic_supports_b;
using c__ref_select_supports_printer;
using c__ref_w_business_code_query_print;
using c__ref_w_import_sale_from_ex;
using c__ref_w_set_logistic_template;
using c__ref_u_order_query_module;
using c__ref_uo_tb_trade_sync;
using c__ref_uo_taobao_api;
using c__ref_w_trade_send_rep;
using c__ref_tb_order_send_mark;
using c__ref_tb_add_sell_flag;
using c__ref_tb_print_count;
using c__ref_tb_order_mark;
using c__ref_tb_item;
using c__ref_w_bills_print;
using c__ref_s_loginuser;
using c__ref_w_select_item_customer;
using c__ref_w_item_code;
using c__ref_w_counted2;
using c__ref_w_err_list;
using c__ref_w_split_merge_trade_check;
using c__ref_w_taobao_send_log;
using c__ref_tb_taobao_send_log;
using c__ref_w_switch_path;
using c__ref_uo_logistic_supports;
using c__ref_of_log;
using c__ref_of_script;
using c__ref_w_reload;
using c__ref_of_relation_entity;
using c__ref_of_xml;
using c__ref_of_item_sell_mark;
using c__ref_uf_go_red_url;
using c__ref_w_send_warning;
using c__ref_tb_sell_check_statistics;
using c__ref_uo_row_protect;
using c__ref_tb_item_send_record;
using c__ref_u_ds_order_query_ave_become_loss;
using c__ref_of_mail_info;
using c__ref_w_sys_account;
using c__ref_of_data_process;
using c__ref_tb_function_user_mapping;
using c__ref_tb_logistics;
using c__ref_tb_sell_check_job;
using c__ref_m_mainmenu;
using c__ref_tb_logistics_dictionary;
using c__ref_w_help_bak;
using c__ref_of_ini;
using c__ref_uo_adv_alert;
using c__ref_w_sellerrq;
using c__ref_w_order_mark_help;
using c__ref_of_taobao_api_asyn_query;
using c__ref_tb_item_seller_add;
using c__ref_w_declare_item_old;
using c__ref_of_tb_order;
using c__ref_w_update_print_status2;
using c__ref_of_exp_import;
using c__ref_w_order_query_query_wait;
using c__ref_uo_bills;
using c__ref_w_print_setting;
using c__ref_w_einvoice;
using c__ref_n_ipcproxy;
using c__ref_w_item_code_new;
using c__ref_of_msc;
using c__ref_tb_sms_order_mark;
using c__ref_w_excel_import_item_code;
using c__ref_w_send_form;
using c__ref_w_item_edit;
using c__ref_u_order_query_module_new;
using c__ref_w_declare_label;
using c__ref_w_set_order_sent;
using c__ref_w_lastlog;
using c__ref_w_selact;
using c__ref_tb_item_tab;
using c__ref_tb_trade_send_log;
using c__ref_uo_sell_query;
using c__ref_d_send_csv_format;
using c__ref_w_diy_print;
using c__ref_d_instructions;
using c__ref_uo_check_user;
using c__ref_w_check_library_password_query;
using c__ref_w_arrow;
using c__ref_of_msgbox;
using c__ref_w_ame;
using c__ref_uo_calc_box_print_no;
using c__ref_of_dw_auto;
using c__ref_w_update_print_status_sync;
using c__ref_w_certificate;
using c__ref_w_set_wuliu_tem;
using c__ref_uo_ie;
using c__ref_w_order_mark_new;
using c__ref_d_get_item_info;
using c__ref_n_cst_framework;
using c__ref_tb_item_attribute;
using c__ref_w_order_submit_time_query;
using c__ref_de_logistic_supports;
using c__ref_le_fpfp;
using c__ref_of_common_seller_remark;
using c__ref_tb_gift;
using c__ref_w_set_wl_print;
using c__ref_w_order_mark_query;
using c__ref_w_temp_new;
using c__ref_tb_print_set;
using c__ref_w_set_print_new;
using c__ref_tb_app_info;
using c__ref_d_show_bill_no;
using c__ref_w_instructions;
using c__ref_tb_source;
using c__ref_w_item_tab;
using c__ref_w_refresh;
using c__ref_w_set_exp_template;
using c__ref_u_web_browser;
using c__ref_uo_tb_order_mark;
using c__ref_tb_batch_print_no;
using c__ref_w_print_company_list;
using c__ref_w_set_send_area;
using c__ref_tb_print_accept;
using c__ref_tb_excel_ex_format;
using c__ref_u_order_quantity_module;
using c__ref_w_send_query;
using c__ref_of_excel_import;
using c__ref_w_item_attribute;
using c__ref_su_date;
using c__ref_uo_user_info;
using c__ref_nx_app;
using c__ref_w_order_query_new;
using c__ref_uo_order_query_new;
using c__ref_w_print_company_list_new;
using c__ref_w_item_mark_batch;
using c__ref_of_mirror_order;
using c__ref_uo_logistic_item_query;
using c__ref_d_order_operate_log;
using c__ref_w_print_range_set;
using c__ref_of_file_factory;
using c__ref_w_item_quantity_alert;
using c__ref_tb_item_mark;
using c__ref_w_einvoice_query;
using c__ref_tb_morders;
using c__ref_of_item;
using c__ref_w_diy_print_gn;
using c__ref_of_split_merge_trade;
using c__ref_uf_order_bill_no;
using c__ref_of_order_mark;
using c__ref_tb_purchase_no;
using c__ref_asynprint_h;
using c__ref_w_order_query_ex;
using c__ref_tb_orders;
using c__ref_of_reprint_manage;
using c__ref_w_split_merge_trade;
using c__ref_u_ds_order_query;
using c__ref_tb_order_print_send_query;
using c__ref_w_item_quantity_alert_setting;
using c__ref_uo_mdi_menu;
using c__ref_of_prov;
using c__ref_of_declare_item;
using c__ref_uo_batch_no_print;
using c__ref_d_confirm;
using c__ref_w_print_accept_batch;
using c__ref_u_date;
using c__ref_tb_order_operate_log;
using c__ref_uo_certificate_all;
using c__ref_d_get_third_api_item_info;
using c__ref_w_member_query_import_mob_qq;
using c__ref_m_mainmenu_tree;
using c__ref_w_bullet_windows;
using c__ref_tb_app_information;
using c__ref_d_logistic_select_address;
using c__ref_of_class_factory;
using c__ref_ho_shtdwn;
using c__ref_w_commission_agent_boss;
using c__ref_w_set_wl_print_xml;
using c__ref_w_arrow_new;
using c__ref_u_ds_order_query_for_fjh;
using c__ref_w_order_query_transfer_query;
using c__ref_w_order_mark_inport;
using c__ref_w_logistic_supports_b2b;
using c__ref_w_login_user;
using c__ref_of_user_rights;
using c__ref_uf_get_next_window_id;
using c__ref_tb_express_code;
using c__ref_tb_system_alert;
using c__ref_tb_order_mark_log;
using c__ref_w_business_white_list_manage;
using c__ref_uo_logistics_supports;
using c__ref_tb_item_seller_attribute;
using c__ref_d_set_print_general;
using c__ref_w_idle_area_add;
using c__ref_uo_date;
using c__ref_ipai_api_asyn_query;
using c__ref_uo_progress_emotion;
using c__ref_w_shortcut_key;
using c__ref_w_printer_map_set;
using c__ref_d_diy_a4_claim;
using c__ref_w_idle_item_import;
using c__ref_tb_item_code;
using c__ref_w_alipay_query;
using c__ref_of_mdi_window_queue;
using c__ref_w_reprint_manage;
using c__ref_w_logistic_supports_new_spare;
using c__ref_d_diy_a5_fpdj;
using c__ref_of_alert_time_config;
using c__ref_w_item_code_warning;
using c__ref_w_reg;
using c__ref_w_taobao_api_asyn_config;
using c__ref_d_get_item_info_detail;
using c__ref_of_record_send_count;
using c__ref_w_export_set;
using c__ref_d_diy_jindi_left;
using c__ref_w_select_logistic;
using c__ref_u_ds_order_operate_log;
using c__ref_of_common_social_buyer_remark;
using c__ref_tb_agent_type;
using c__ref_w_call_login;
using c__ref_w_bal_acc_info;
using c__ref_tb_taobao_api_asyn_config;
using c__ref_wf_support_new;
using c__ref_w_order_inquiries;
using c__ref_exp_import;
using Win = Sybase.PowerBuilder.Win;
using POINT = Sybase.PowerBuilder.Win.POINT;
using RECT = Sybase.PowerBuilder.Win.RECT;
namespace c__ref_w_main
{
    [global::Sybase.PowerBuilder.PBGroupAttribute("w_main", (global::Sybase.PowerBuilder.PBGroupType)1, "d:\\fprint\\eprint.pbl", null)]
    /// <summary>
    /// w_main
    /// </summary>
    [PBFieldInfoCollectionAttribute("Width", 4613, typeof(PBInt), "Height", 2816, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "贝贝打--淘宝分销管理打印系统 (按Ctrl或Shift键多选，可进行批量操作)", typeof(PBString), "MenuName", "m_mainmenu", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
    public partial class c__w_main : Win.PBWindow
    {
        /// <summary>
        /// The attribute values repeat what _init assigns below, so a change to position, size,
        /// font or colour must be made in both places or the two will disagree.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 3269, typeof(PBInt), "Y", 2488, typeof(PBInt), "Width", 411, typeof(PBInt), "Height", 68, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_point : Win.PBStaticText
        {
            /// <summary>
            /// Sets every property first and calls OnInitialUpdate last, so the runtime sees the
            /// finished geometry and font when the update runs.
            /// </summary>
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(3269);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2488);
                this.Width = new global::Sybase.PowerBuilder.PBInt(411);
                this.Height = new global::Sybase.PowerBuilder.PBInt(68);
                // The negative TextSize is kept as is, matching every other control in this area,
                // so all labels and buttons render at the same size.
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(16711680);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                // Right alignment anchors the text to the right edge at X 3269 + 411 = 3680, so
                // text of any length ends in the same place.
                this.Alignment = new global::Sybase.PowerBuilder.PBAlignmentValue(global::Sybase.PowerBuilder.PBAlignment.Right);
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                // This must stay the last statement; moving it above the property assignments
                // would run the update against the defaults.
                this.OnInitialUpdate();
            }

            /// <summary>
            /// Every control here builds itself in the constructor through _init, so a new instance
            /// is fully laid out before the window uses it.
            /// </summary>
            public c__st_point()
            {
                this._init();
            }
        }

        [PBFieldInfoCollectionAttribute("X", 379, typeof(PBInt), "Y", 2260, typeof(PBInt), "TabOrder", 20, typeof(PBInt))]
        public partial class c__uo_start : c__ref_u_date.c__u_date_start
        {
            /// <summary>
            /// The override adds no cleanup of its own; keep the call to base.destroy so the
            /// inherited date control still releases what it owns.
            /// </summary>
            [PBEvent("destroy")]
            public override void destroy()
            {
                // Removing this call would skip the parent's teardown for the start date control.
                base.destroy();
            }

            /// <summary>
            /// The X, Y and TabOrder in the attribute place this start date picker at the left of
            /// the filter row. Size and behaviour come from c__u_date_start.
            /// </summary>
            public c__uo_start()
            {
                this._init();
            }
        }

        [PBFieldInfoCollectionAttribute("X", 379, typeof(PBInt), "Y", 2424, typeof(PBInt), "TabOrder", 40, typeof(PBInt))]
        public partial class c__uo_end : c__ref_u_date.c__u_date_edit
        {
            /// <summary>
            /// Same rule as the start picker: any extra cleanup goes before the base call, and the
            /// base call must stay.
            /// </summary>
            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            /// <summary>
            /// This end date picker shares X 379 with the start picker and sits 164 units lower, at
            /// Y 2424 against 2260. TabOrder 40 puts it after the start picker's 20.
            /// </summary>
            public c__uo_end()
            {
                this._init();
            }
        }

        /// <summary>
        /// This label is created hidden, and it sits at Y 1988, above the group boxes that start at
        /// Y 2196. It only shows if other code sets Visible to true.
        /// </summary>
        [PBFieldInfoCollectionAttribute("Visible", false, typeof(PBBoolean), "X", 434, typeof(PBInt), "Y", 1988, typeof(PBInt), "Width", 187, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "为简称", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_4 : Win.PBStaticText
        {
            private void _init()
            {
                // Visible is assigned first but takes effect together with the rest. Dropping this
                // line would show the caption above the filter area.
                this.Visible = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.X = new global::Sybase.PowerBuilder.PBInt(434);
                this.Y = new global::Sybase.PowerBuilder.PBInt(1988);
                this.Width = new global::Sybase.PowerBuilder.PBInt(187);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("为简称");
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.OnInitialUpdate();
            }

            public c__st_4()
            {
                this._init();
            }
        }

        /// <summary>
        /// The caption for the start date. It starts at X 123, so it ends at 123 + 283 = 406, short
        /// of the picker at X 379 only by overlap of the label's padding. Keep the two aligned when
        /// resizing.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 123, typeof(PBInt), "Y", 2292, typeof(PBInt), "Width", 283, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "起始日期：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_1 : Win.PBStaticText
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(123);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2292);
                this.Width = new global::Sybase.PowerBuilder.PBInt(283);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("起始日期：");
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.OnInitialUpdate();
            }

            public c__st_1()
            {
                this._init();
            }
        }

        /// <summary>
        /// The caption for the end date, 156 units below the start caption (2448 against 2292). It
        /// is 14 units wider than st_1 to fit its text.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 123, typeof(PBInt), "Y", 2448, typeof(PBInt), "Width", 297, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "结束日期：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_2 : Win.PBStaticText
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(123);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2448);
                this.Width = new global::Sybase.PowerBuilder.PBInt(297);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("结束日期：");
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.OnInitialUpdate();
            }

            public c__st_2()
            {
                this._init();
            }
        }

        /// <summary>
        /// A second hidden caption, at X 37 and Y 1992, beside st_4. Like st_4, it lies outside
        /// every group box in this area.
        /// </summary>
        [PBFieldInfoCollectionAttribute("Visible", false, typeof(PBBoolean), "X", 37, typeof(PBInt), "Y", 1992, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "标题左边", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_3 : Win.PBStaticText
        {
            private void _init()
            {
                this.Visible = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.X = new global::Sybase.PowerBuilder.PBInt(37);
                this.Y = new global::Sybase.PowerBuilder.PBInt(1992);
                this.Width = new global::Sybase.PowerBuilder.PBInt(247);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("标题左边");
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.OnInitialUpdate();
            }

            public c__st_3()
            {
                this._init();
            }
        }

        /// <summary>
        /// First of four status choices stacked at X 987, one every 88 units: 2228, 2316, 2404 and
        /// 2492. A new choice belongs at 2580, which still fits inside gb_2 (2196 + 424 = 2620).
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 987, typeof(PBInt), "Y", 2228, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "等待发货", typeof(PBString), "Checked", true, typeof(PBBoolean))]
        public class c__rb_1 : Win.PBRadioButton
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(987);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2228);
                this.Width = new global::Sybase.PowerBuilder.PBInt(343);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("等待发货");
                // This is the only status choice created checked, so the filter starts on awaiting
                // shipment. If another button is also set to Checked, the initial selection
                // becomes ambiguous.
                this.Checked = new global::Sybase.PowerBuilder.PBBoolean(true);
                this.OnInitialUpdate();
            }

            public c__rb_1()
            {
                this._init();
            }
        }

        /// <summary>
        /// Same size and font as rb_1, moved down one 88-unit step. It carries no Checked flag, so
        /// it starts unselected.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 987, typeof(PBInt), "Y", 2316, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "等待付款", typeof(PBString))]
        public class c__rb_2 : Win.PBRadioButton
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(987);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2316);
                this.Width = new global::Sybase.PowerBuilder.PBInt(343);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("等待付款");
                this.OnInitialUpdate();
            }

            public c__rb_2()
            {
                this._init();
            }
        }

        /// <summary>
        /// The third status choice, one 88-unit step below rb_2.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 987, typeof(PBInt), "Y", 2404, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "已发货", typeof(PBString))]
        public class c__rb_3 : Win.PBRadioButton
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(987);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2404);
                this.Width = new global::Sybase.PowerBuilder.PBInt(343);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("已发货");
                this.OnInitialUpdate();
            }

            public c__rb_3()
            {
                this._init();
            }
        }

        /// <summary>
        /// The last status choice, at Y 2492. Its bottom edge at 2492 + 76 = 2568 stays inside
        /// gb_2's bottom edge of 2620.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 987, typeof(PBInt), "Y", 2492, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "所有订单", typeof(PBString))]
        public class c__rb_4 : Win.PBRadioButton
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(987);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2492);
                this.Width = new global::Sybase.PowerBuilder.PBInt(343);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("所有订单");
                this.OnInitialUpdate();
            }

            public c__rb_4()
            {
                this._init();
            }
        }

        /// <summary>
        /// Frames the date captions and pickers. It spans X 69 to 938 and Y 2196 to 2620, which
        /// covers st_1, st_2, uo_start and uo_end.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 69, typeof(PBInt), "Y", 2196, typeof(PBInt), "Width", 869, typeof(PBInt), "Height", 424, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
        public class c__gb_1 : Win.PBGroupBox
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(69);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2196);
                this.Width = new global::Sybase.PowerBuilder.PBInt(869);
                this.Height = new global::Sybase.PowerBuilder.PBInt(424);
                // TabOrder 80 places the frame after both date pickers (20 and 40) in keyboard
                // order.
                this.TabOrder = new global::Sybase.PowerBuilder.PBInt(80);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.OnInitialUpdate();
            }

            public c__gb_1()
            {
                this._init();
            }
        }

        /// <summary>
        /// Frames the status radio buttons. It spans X 978 to 1339, which encloses the buttons at X
        /// 987 to 1330.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 978, typeof(PBInt), "Y", 2196, typeof(PBInt), "Width", 361, typeof(PBInt), "Height", 424, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
        public class c__gb_2 : Win.PBGroupBox
        {
            private void _init()
            {
                // Shares its top edge (Y 2196) and height (424) with gb_1 and gb_3, so the three
                // frames line up in one row.
                this.X = new global::Sybase.PowerBuilder.PBInt(978);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2196);
                this.Width = new global::Sybase.PowerBuilder.PBInt(361);
                this.Height = new global::Sybase.PowerBuilder.PBInt(424);
                this.TabOrder = new global::Sybase.PowerBuilder.PBInt(90);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.OnInitialUpdate();
            }

            public c__gb_2()
            {
                this._init();
            }
        }

        /// <summary>
        /// The third frame starts at X 1371, 32 units right of gb_2's right edge at 1339, and ends
        /// at 2244.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 1371, typeof(PBInt), "Y", 2196, typeof(PBInt), "Width", 873, typeof(PBInt), "Height", 424, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
        public class c__gb_3 : Win.PBGroupBox
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(1371);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2196);
                this.Width = new global::Sybase.PowerBuilder.PBInt(873);
                this.Height = new global::Sybase.PowerBuilder.PBInt(424);
                // Uses the same TabOrder of 90 as gb_2. How ties are resolved is left to the
                // runtime.
                this.TabOrder = new global::Sybase.PowerBuilder.PBInt(90);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                // As with the other controls, OnInitialUpdate runs only after every property is
                // assigned.
                this.OnInitialUpdate();
            }

            public c__gb_3()
            {
                this._init();
            }
        }
    }
}
