#pragma warning disable 1591

namespace ListViewTutorial {
	
	
	/// <summary>
	///  Fornisce accesso alle risorse definite per un'applicazione.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Array {
			
			// aapt resource value: 0x7f070000
			public const int category_array = 2131165184;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_btn_borderless_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_check_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_to_on_mtrl_000 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_015 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_default_mtrl_shape = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_radio_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_cab_background_internal_bg = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_top_material = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_top_mtrl_alpha = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_dialog_material_background_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_dialog_material_background_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_edit_text_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_clear_mtrl_alpha = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_share_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_search_api_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_item_background_holo_dark = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_item_background_holo_light = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_list_divider_mtrl_alpha = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_list_focused_holo = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_list_longpressed_holo = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_list_pressed_holo_dark = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_list_pressed_holo_light = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_list_selector_background_transition_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_list_selector_background_transition_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_selector_disabled_holo_dark = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_selector_disabled_holo_light = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_selector_holo_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_selector_holo_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_popup_background_mtrl_mult = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_ratingbar_full_material = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_spinner_mtrl_am_alpha = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_spinner_textfield_background_material = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_switch_thumb_material = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_switch_track_mtrl_alpha = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_tab_indicator_material = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_tab_indicator_mtrl_alpha = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_text_cursor_mtrl_alpha = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_textfield_activated_mtrl_alpha = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_textfield_default_mtrl_alpha = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_textfield_search_default_mtrl_alpha = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_textfield_search_material = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int cast_ic_notification_0 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int cast_ic_notification_1 = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int cast_ic_notification_2 = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int cast_ic_notification_connecting = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int cast_ic_notification_on = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int common_full_open_on_phone = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int common_ic_googleplayservices = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int common_signin_btn_icon_dark = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int common_signin_btn_icon_disabled_dark = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int common_signin_btn_icon_disabled_focus_light = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int common_signin_btn_icon_disabled_light = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int common_signin_btn_icon_focus_dark = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int common_signin_btn_icon_focus_light = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int common_signin_btn_icon_light = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int common_signin_btn_icon_normal_dark = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int common_signin_btn_icon_normal_light = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int common_signin_btn_icon_pressed_dark = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int common_signin_btn_icon_pressed_light = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int common_signin_btn_text_dark = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int common_signin_btn_text_disabled_dark = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int common_signin_btn_text_disabled_focus_dark = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int common_signin_btn_text_disabled_focus_light = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int common_signin_btn_text_disabled_light = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int common_signin_btn_text_focus_dark = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int common_signin_btn_text_focus_light = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int common_signin_btn_text_light = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int common_signin_btn_text_normal_dark = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int common_signin_btn_text_normal_light = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int common_signin_btn_text_pressed_dark = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int common_signin_btn_text_pressed_light = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int geom = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int geotechnical = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int HomeScreen = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int ic_cast_dark = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int ic_cast_disabled_light = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int ic_cast_light = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int ic_cast_off_light = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int ic_cast_on_0_light = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int ic_cast_on_1_light = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int ic_cast_on_2_light = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int ic_cast_on_light = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int ic_media_pause = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int ic_media_play = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int ic_media_route_disabled_mono_dark = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int ic_media_route_off_mono_dark = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int ic_media_route_on_0_mono_dark = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int ic_media_route_on_1_mono_dark = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int ic_media_route_on_2_mono_dark = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int ic_media_route_on_mono_dark = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int ic_pause_dark = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int ic_pause_light = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int ic_play_dark = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int ic_play_light = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int ic_plusone_medium_off_client = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int ic_plusone_small_off_client = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int ic_plusone_standard_off_client = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int ic_plusone_tall_off_client = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int ic_setting_dark = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int ic_setting_light = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int Icon = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int IconaFogli = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int Italy = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int mine = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int mr_ic_audio_vol = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int mr_ic_media_route_connecting_mono_dark = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int mr_ic_media_route_connecting_mono_light = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int mr_ic_media_route_mono_dark = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int mr_ic_media_route_mono_light = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int mr_ic_pause_dark = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int mr_ic_pause_light = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int mr_ic_play_dark = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int mr_ic_play_light = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int mr_ic_settings_dark = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int mr_ic_settings_light = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int paleo = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int pinGeomor = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int pinGeotec = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int pinIcon = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int pinMineral = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int pinPaleo = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int pinStrat = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int pinUncate = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int powered_by_google_dark = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int powered_by_google_light = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int shape = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int shapeBtn = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int shapeBtnSez = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int strat = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int notification_template_icon_bg = 2130837652;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0a00ad
			public const int action0 = 2131361965;
			
			// aapt resource value: 0x7f0a0057
			public const int action_bar = 2131361879;
			
			// aapt resource value: 0x7f0a0001
			public const int action_bar_activity_content = 2131361793;
			
			// aapt resource value: 0x7f0a0056
			public const int action_bar_container = 2131361878;
			
			// aapt resource value: 0x7f0a0052
			public const int action_bar_root = 2131361874;
			
			// aapt resource value: 0x7f0a0002
			public const int action_bar_spinner = 2131361794;
			
			// aapt resource value: 0x7f0a003b
			public const int action_bar_subtitle = 2131361851;
			
			// aapt resource value: 0x7f0a003a
			public const int action_bar_title = 2131361850;
			
			// aapt resource value: 0x7f0a0058
			public const int action_context_bar = 2131361880;
			
			// aapt resource value: 0x7f0a00b1
			public const int action_divider = 2131361969;
			
			// aapt resource value: 0x7f0a0003
			public const int action_menu_divider = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int action_menu_presenter = 2131361796;
			
			// aapt resource value: 0x7f0a0054
			public const int action_mode_bar = 2131361876;
			
			// aapt resource value: 0x7f0a0053
			public const int action_mode_bar_stub = 2131361875;
			
			// aapt resource value: 0x7f0a003c
			public const int action_mode_close_button = 2131361852;
			
			// aapt resource value: 0x7f0a00bb
			public const int action_search = 2131361979;
			
			// aapt resource value: 0x7f0a003d
			public const int activity_chooser_view_content = 2131361853;
			
			// aapt resource value: 0x7f0a0021
			public const int adjust_height = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int adjust_width = 2131361826;
			
			// aapt resource value: 0x7f0a0047
			public const int alertTitle = 2131361863;
			
			// aapt resource value: 0x7f0a0098
			public const int altitude_text = 2131361944;
			
			// aapt resource value: 0x7f0a002e
			public const int always = 2131361838;
			
			// aapt resource value: 0x7f0a006b
			public const int annullaBtn = 2131361899;
			
			// aapt resource value: 0x7f0a00a4
			public const int art = 2131361956;
			
			// aapt resource value: 0x7f0a00c7
			public const int bannerLayout = 2131361991;
			
			// aapt resource value: 0x7f0a00c6
			public const int bannerLayoutMainId = 2131361990;
			
			// aapt resource value: 0x7f0a002b
			public const int beginning = 2131361835;
			
			// aapt resource value: 0x7f0a0014
			public const int book_now = 2131361812;
			
			// aapt resource value: 0x7f0a00c2
			public const int btn_go_back = 2131361986;
			
			// aapt resource value: 0x7f0a00c3
			public const int btn_mapview = 2131361987;
			
			// aapt resource value: 0x7f0a009b
			public const int btnAdd = 2131361947;
			
			// aapt resource value: 0x7f0a0075
			public const int btnAnnullaE = 2131361909;
			
			// aapt resource value: 0x7f0a0074
			public const int btnEdit = 2131361908;
			
			// aapt resource value: 0x7f0a0077
			public const int btnMap = 2131361911;
			
			// aapt resource value: 0x7f0a0099
			public const int btnSatellite = 2131361945;
			
			// aapt resource value: 0x7f0a009a
			public const int btnShare = 2131361946;
			
			// aapt resource value: 0x7f0a009c
			public const int btnWay = 2131361948;
			
			// aapt resource value: 0x7f0a009d
			public const int btnWms = 2131361949;
			
			// aapt resource value: 0x7f0a00be
			public const int Button1 = 2131361982;
			
			// aapt resource value: 0x7f0a007a
			public const int buttonGPS = 2131361914;
			
			// aapt resource value: 0x7f0a007b
			public const int buttonGo = 2131361915;
			
			// aapt resource value: 0x7f0a0084
			public const int buttonHide = 2131361924;
			
			// aapt resource value: 0x7f0a004d
			public const int buttonPanel = 2131361869;
			
			// aapt resource value: 0x7f0a0085
			public const int buttonSez = 2131361925;
			
			// aapt resource value: 0x7f0a00aa
			public const int buttons = 2131361962;
			
			// aapt resource value: 0x7f0a0010
			public const int buyButton = 2131361808;
			
			// aapt resource value: 0x7f0a0015
			public const int buy_now = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int buy_with_google = 2131361814;
			
			// aapt resource value: 0x7f0a00ae
			public const int cancel_action = 2131361966;
			
			// aapt resource value: 0x7f0a00cf
			public const int cancelBT = 2131361999;
			
			// aapt resource value: 0x7f0a0000
			public const int cast_notification_id = 2131361792;
			
			// aapt resource value: 0x7f0a0067
			public const int categorieSpinner = 2131361895;
			
			// aapt resource value: 0x7f0a004f
			public const int checkbox = 2131361871;
			
			// aapt resource value: 0x7f0a00b4
			public const int chronometer = 2131361972;
			
			// aapt resource value: 0x7f0a0018
			public const int classic = 2131361816;
			
			// aapt resource value: 0x7f0a002f
			public const int collapseActionView = 2131361839;
			
			// aapt resource value: 0x7f0a0048
			public const int contentPanel = 2131361864;
			
			// aapt resource value: 0x7f0a004c
			public const int custom = 2131361868;
			
			// aapt resource value: 0x7f0a004b
			public const int customPanel = 2131361867;
			
			// aapt resource value: 0x7f0a0055
			public const int decor_content_parent = 2131361877;
			
			// aapt resource value: 0x7f0a0040
			public const int default_activity_button = 2131361856;
			
			// aapt resource value: 0x7f0a00a3
			public const int default_control_frame = 2131361955;
			
			// aapt resource value: 0x7f0a0068
			public const int detailTxt = 2131361896;
			
			// aapt resource value: 0x7f0a00cc
			public const int dettagliPunto = 2131361996;
			
			// aapt resource value: 0x7f0a0086
			public const int dettImg = 2131361926;
			
			// aapt resource value: 0x7f0a0033
			public const int dialog = 2131361843;
			
			// aapt resource value: 0x7f0a0025
			public const int disableHome = 2131361829;
			
			// aapt resource value: 0x7f0a00ab
			public const int disconnect = 2131361963;
			
			// aapt resource value: 0x7f0a0017
			public const int donate_with_google = 2131361815;
			
			// aapt resource value: 0x7f0a0034
			public const int dropdown = 2131361844;
			
			// aapt resource value: 0x7f0a0059
			public const int edit_query = 2131361881;
			
			// aapt resource value: 0x7f0a002c
			public const int end = 2131361836;
			
			// aapt resource value: 0x7f0a00b9
			public const int end_padder = 2131361977;
			
			// aapt resource value: 0x7f0a003e
			public const int expand_activities_button = 2131361854;
			
			// aapt resource value: 0x7f0a004e
			public const int expanded_menu = 2131361870;
			
			// aapt resource value: 0x7f0a008d
			public const int fogliBtn = 2131361933;
			
			// aapt resource value: 0x7f0a0019
			public const int grayscale = 2131361817;
			
			// aapt resource value: 0x7f0a000a
			public const int holo_dark = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int holo_light = 2131361803;
			
			// aapt resource value: 0x7f0a0005
			public const int home = 2131361797;
			
			// aapt resource value: 0x7f0a0026
			public const int homeAsUp = 2131361830;
			
			// aapt resource value: 0x7f0a007f
			public const int horizontalScrollCarta = 2131361919;
			
			// aapt resource value: 0x7f0a0082
			public const int horizontalScrollLegenda = 2131361922;
			
			// aapt resource value: 0x7f0a001d
			public const int hybrid = 2131361821;
			
			// aapt resource value: 0x7f0a0042
			public const int icon = 2131361858;
			
			// aapt resource value: 0x7f0a0030
			public const int ifRoom = 2131361840;
			
			// aapt resource value: 0x7f0a003f
			public const int image = 2131361855;
			
			// aapt resource value: 0x7f0a0080
			public const int imageCarta = 2131361920;
			
			// aapt resource value: 0x7f0a0083
			public const int imageLegenda = 2131361923;
			
			// aapt resource value: 0x7f0a0090
			public const int imagePin = 2131361936;
			
			// aapt resource value: 0x7f0a007c
			public const int imageView1 = 2131361916;
			
			// aapt resource value: 0x7f0a00c9
			public const int ImmagineLayout = 2131361993;
			
			// aapt resource value: 0x7f0a00ca
			public const int immagineLV = 2131361994;
			
			// aapt resource value: 0x7f0a00b8
			public const int info = 2131361976;
			
			// aapt resource value: 0x7f0a00c0
			public const int layout_note_list = 2131361984;
			
			// aapt resource value: 0x7f0a00b2
			public const int line1 = 2131361970;
			
			// aapt resource value: 0x7f0a00b6
			public const int line3 = 2131361974;
			
			// aapt resource value: 0x7f0a008b
			public const int linearAd = 2131361931;
			
			// aapt resource value: 0x7f0a0069
			public const int linearLayout1 = 2131361897;
			
			// aapt resource value: 0x7f0a006f
			public const int linearLayout2 = 2131361903;
			
			// aapt resource value: 0x7f0a0072
			public const int linearLayout3 = 2131361906;
			
			// aapt resource value: 0x7f0a0073
			public const int linearLayout4 = 2131361907;
			
			// aapt resource value: 0x7f0a0076
			public const int linearLayout5 = 2131361910;
			
			// aapt resource value: 0x7f0a0070
			public const int linearLayout6 = 2131361904;
			
			// aapt resource value: 0x7f0a0023
			public const int listMode = 2131361827;
			
			// aapt resource value: 0x7f0a0041
			public const int list_item = 2131361857;
			
			// aapt resource value: 0x7f0a00c5
			public const int listView = 2131361989;
			
			// aapt resource value: 0x7f0a00c8
			public const int listview = 2131361992;
			
			// aapt resource value: 0x7f0a0097
			public const int location_text = 2131361943;
			
			// aapt resource value: 0x7f0a00bc
			public const int mainLayout = 2131361980;
			
			// aapt resource value: 0x7f0a00bd
			public const int MainListView = 2131361981;
			
			// aapt resource value: 0x7f0a0096
			public const int map = 2131361942;
			
			// aapt resource value: 0x7f0a008e
			public const int mapBtn = 2131361934;
			
			// aapt resource value: 0x7f0a00bf
			public const int mapButton = 2131361983;
			
			// aapt resource value: 0x7f0a0071
			public const int mapE = 2131361905;
			
			// aapt resource value: 0x7f0a0012
			public const int match_parent = 2131361810;
			
			// aapt resource value: 0x7f0a00b0
			public const int media_actions = 2131361968;
			
			// aapt resource value: 0x7f0a00a2
			public const int media_route_control_frame = 2131361954;
			
			// aapt resource value: 0x7f0a009e
			public const int media_route_list = 2131361950;
			
			// aapt resource value: 0x7f0a00a8
			public const int media_route_volume_layout = 2131361960;
			
			// aapt resource value: 0x7f0a00a9
			public const int media_route_volume_slider = 2131361961;
			
			// aapt resource value: 0x7f0a002d
			public const int middle = 2131361837;
			
			// aapt resource value: 0x7f0a00c1
			public const int mListView = 2131361985;
			
			// aapt resource value: 0x7f0a001a
			public const int monochrome = 2131361818;
			
			// aapt resource value: 0x7f0a0035
			public const int multiply = 2131361845;
			
			// aapt resource value: 0x7f0a00c4
			public const int myAdLayout = 2131361988;
			
			// aapt resource value: 0x7f0a008c
			public const int myListView = 2131361932;
			
			// aapt resource value: 0x7f0a0095
			public const int myWayListView = 2131361941;
			
			// aapt resource value: 0x7f0a0066
			public const int nameWayTxt = 2131361894;
			
			// aapt resource value: 0x7f0a0031
			public const int never = 2131361841;
			
			// aapt resource value: 0x7f0a00cb
			public const int nomePunto = 2131361995;
			
			// aapt resource value: 0x7f0a001b
			public const int none = 2131361819;
			
			// aapt resource value: 0x7f0a001e
			public const int normal = 2131361822;
			
			// aapt resource value: 0x7f0a008f
			public const int noteBtn = 2131361935;
			
			// aapt resource value: 0x7f0a0044
			public const int parentPanel = 2131361860;
			
			// aapt resource value: 0x7f0a00a5
			public const int play_pause = 2131361957;
			
			// aapt resource value: 0x7f0a000c
			public const int production = 2131361804;
			
			// aapt resource value: 0x7f0a0006
			public const int progress_circular = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int progress_horizontal = 2131361799;
			
			// aapt resource value: 0x7f0a0051
			public const int radio = 2131361873;
			
			// aapt resource value: 0x7f0a007d
			public const int relativeLayout1 = 2131361917;
			
			// aapt resource value: 0x7f0a00a0
			public const int route_name = 2131361952;
			
			// aapt resource value: 0x7f0a006a
			public const int salvaBtn = 2131361898;
			
			// aapt resource value: 0x7f0a000d
			public const int sandbox = 2131361805;
			
			// aapt resource value: 0x7f0a001f
			public const int satellite = 2131361823;
			
			// aapt resource value: 0x7f0a00ce
			public const int saveBT = 2131361998;
			
			// aapt resource value: 0x7f0a0036
			public const int screen = 2131361846;
			
			// aapt resource value: 0x7f0a007e
			public const int scrollCarta = 2131361918;
			
			// aapt resource value: 0x7f0a0081
			public const int scrollLegenda = 2131361921;
			
			// aapt resource value: 0x7f0a0049
			public const int scrollView = 2131361865;
			
			// aapt resource value: 0x7f0a005b
			public const int search_badge = 2131361883;
			
			// aapt resource value: 0x7f0a005a
			public const int search_bar = 2131361882;
			
			// aapt resource value: 0x7f0a005c
			public const int search_button = 2131361884;
			
			// aapt resource value: 0x7f0a0061
			public const int search_close_btn = 2131361889;
			
			// aapt resource value: 0x7f0a005d
			public const int search_edit_frame = 2131361885;
			
			// aapt resource value: 0x7f0a0063
			public const int search_go_btn = 2131361891;
			
			// aapt resource value: 0x7f0a005e
			public const int search_mag_icon = 2131361886;
			
			// aapt resource value: 0x7f0a005f
			public const int search_plate = 2131361887;
			
			// aapt resource value: 0x7f0a0060
			public const int search_src_text = 2131361888;
			
			// aapt resource value: 0x7f0a0064
			public const int search_voice_btn = 2131361892;
			
			// aapt resource value: 0x7f0a0065
			public const int select_dialog_listview = 2131361893;
			
			// aapt resource value: 0x7f0a0011
			public const int selectionDetails = 2131361809;
			
			// aapt resource value: 0x7f0a00a1
			public const int settings = 2131361953;
			
			// aapt resource value: 0x7f0a0050
			public const int shortcut = 2131361872;
			
			// aapt resource value: 0x7f0a0027
			public const int showCustom = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int showHome = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int showTitle = 2131361833;
			
			// aapt resource value: 0x7f0a001c
			public const int slide = 2131361820;
			
			// aapt resource value: 0x7f0a006d
			public const int spinnCategorie = 2131361901;
			
			// aapt resource value: 0x7f0a00cd
			public const int spinnerCategoria = 2131361997;
			
			// aapt resource value: 0x7f0a0008
			public const int split_action_bar = 2131361800;
			
			// aapt resource value: 0x7f0a0037
			public const int src_atop = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int src_in = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int src_over = 2131361849;
			
			// aapt resource value: 0x7f0a00af
			public const int status_bar_latest_event_content = 2131361967;
			
			// aapt resource value: 0x7f0a00ac
			public const int stop = 2131361964;
			
			// aapt resource value: 0x7f0a000e
			public const int strict_sandbox = 2131361806;
			
			// aapt resource value: 0x7f0a0062
			public const int submit_area = 2131361890;
			
			// aapt resource value: 0x7f0a00a7
			public const int subtitle = 2131361959;
			
			// aapt resource value: 0x7f0a0024
			public const int tabMode = 2131361828;
			
			// aapt resource value: 0x7f0a0020
			public const int terrain = 2131361824;
			
			// aapt resource value: 0x7f0a000f
			public const int test = 2131361807;
			
			// aapt resource value: 0x7f0a00b7
			public const int text = 2131361975;
			
			// aapt resource value: 0x7f0a00b5
			public const int text2 = 2131361973;
			
			// aapt resource value: 0x7f0a004a
			public const int textSpacerNoButtons = 2131361866;
			
			// aapt resource value: 0x7f0a0078
			public const int textView1 = 2131361912;
			
			// aapt resource value: 0x7f0a0079
			public const int textView2 = 2131361913;
			
			// aapt resource value: 0x7f0a00a6
			public const int text_wrapper = 2131361958;
			
			// aapt resource value: 0x7f0a00b3
			public const int time = 2131361971;
			
			// aapt resource value: 0x7f0a0043
			public const int title = 2131361859;
			
			// aapt resource value: 0x7f0a009f
			public const int title_bar = 2131361951;
			
			// aapt resource value: 0x7f0a0046
			public const int title_template = 2131361862;
			
			// aapt resource value: 0x7f0a0045
			public const int topPanel = 2131361861;
			
			// aapt resource value: 0x7f0a0088
			public const int tv_cate = 2131361928;
			
			// aapt resource value: 0x7f0a0089
			public const int tv_lat = 2131361929;
			
			// aapt resource value: 0x7f0a008a
			public const int tv_lng = 2131361930;
			
			// aapt resource value: 0x7f0a0087
			public const int tv_name = 2131361927;
			
			// aapt resource value: 0x7f0a0092
			public const int txtCategoria = 2131361938;
			
			// aapt resource value: 0x7f0a006e
			public const int txtDescrizione = 2131361902;
			
			// aapt resource value: 0x7f0a0093
			public const int txtLatitudine = 2131361939;
			
			// aapt resource value: 0x7f0a0094
			public const int txtLongitudine = 2131361940;
			
			// aapt resource value: 0x7f0a0091
			public const int txtName = 2131361937;
			
			// aapt resource value: 0x7f0a006c
			public const int txtTitolo = 2131361900;
			
			// aapt resource value: 0x7f0a0009
			public const int up = 2131361801;
			
			// aapt resource value: 0x7f0a002a
			public const int useLogo = 2131361834;
			
			// aapt resource value: 0x7f0a00d0
			public const int web_viewo = 2131362000;
			
			// aapt resource value: 0x7f0a0032
			public const int withText = 2131361842;
			
			// aapt resource value: 0x7f0a00ba
			public const int wmsView = 2131361978;
			
			// aapt resource value: 0x7f0a0013
			public const int wrap_content = 2131361811;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f0b0002
			public const int abc_config_activityDefaultDur = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int abc_config_activityShortDur = 2131427331;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_max_action_buttons = 2131427329;
			
			// aapt resource value: 0x7f0b0004
			public const int cancel_button_image_alpha = 2131427332;
			
			// aapt resource value: 0x7f0b0000
			public const int google_play_services_version = 2131427328;
			
			// aapt resource value: 0x7f0b0005
			public const int status_bar_notification_info_maxnum = 2131427333;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_dialog_title_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_expanded_menu_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_list_menu_item_checkbox = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_list_menu_item_icon = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_layout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_radio = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_popup_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_screen_content_include = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_screen_simple = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_screen_simple_overlay_action_mode = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_toolbar = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_select_dialog_material = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_simple_dropdown_hint = 2130903064;
			
			// aapt resource value: 0x7f030035
			public const int Activity2 = 2130903093;
			
			// aapt resource value: 0x7f030019
			public const int data_way = 2130903065;
			
			// aapt resource value: 0x7f03003a
			public const int DetailsWayActivity = 2130903098;
			
			// aapt resource value: 0x7f03001a
			public const int edit_way = 2130903066;
			
			// aapt resource value: 0x7f030034
			public const int FrontPage = 2130903092;
			
			// aapt resource value: 0x7f03001b
			public const int home_screen = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int images_map = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int info_window = 2130903069;
			
			// aapt resource value: 0x7f030038
			public const int Liguria = 2130903096;
			
			// aapt resource value: 0x7f030036
			public const int listview_custom = 2130903094;
			
			// aapt resource value: 0x7f03001e
			public const int listview_fogli = 2130903070;
			
			// aapt resource value: 0x7f030037
			public const int ListView_layout = 2130903095;
			
			// aapt resource value: 0x7f03001f
			public const int listview_note = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int listview_row = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int listview_way = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int Main = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int map_layout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int mr_media_route_chooser_dialog = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int mr_media_route_controller_material_dialog_b = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int mr_media_route_list_item = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int notification_media_action = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int notification_media_cancel_action = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int notification_template_big_media = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int notification_template_big_media_narrow = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int notification_template_lines = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int notification_template_media = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int notification_template_part_chronometer = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int notification_template_part_time = 2130903086;
			
			// aapt resource value: 0x7f030039
			public const int PlaceListViewLayout = 2130903097;
			
			// aapt resource value: 0x7f03002f
			public const int select_dialog_item_material = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int select_dialog_multichoice_material = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int select_dialog_singlechoice_material = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int support_simple_spinner_dropdown_item = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int wms_layout = 2130903091;
			
			// aapt resource value: 0x7f03003b
			public const int WmsActivity = 2130903099;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0e0000
			public const int listview_fogli = 2131623936;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f050000
			public const int gtm_analytics = 2131034112;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f060049
			public const int ApplicationName = 2131099721;
			
			// aapt resource value: 0x7f060048
			public const int Hello = 2131099720;
			
			// aapt resource value: 0x7f060036
			public const int abc_action_bar_home_description = 2131099702;
			
			// aapt resource value: 0x7f060043
			public const int abc_action_bar_home_description_format = 2131099715;
			
			// aapt resource value: 0x7f060044
			public const int abc_action_bar_home_subtitle_description_format = 2131099716;
			
			// aapt resource value: 0x7f060037
			public const int abc_action_bar_up_description = 2131099703;
			
			// aapt resource value: 0x7f060038
			public const int abc_action_menu_overflow_description = 2131099704;
			
			// aapt resource value: 0x7f060039
			public const int abc_action_mode_done = 2131099705;
			
			// aapt resource value: 0x7f06003a
			public const int abc_activity_chooser_view_see_all = 2131099706;
			
			// aapt resource value: 0x7f06003b
			public const int abc_activitychooserview_choose_application = 2131099707;
			
			// aapt resource value: 0x7f060045
			public const int abc_search_hint = 2131099717;
			
			// aapt resource value: 0x7f06003c
			public const int abc_searchview_description_clear = 2131099708;
			
			// aapt resource value: 0x7f06003d
			public const int abc_searchview_description_query = 2131099709;
			
			// aapt resource value: 0x7f06003e
			public const int abc_searchview_description_search = 2131099710;
			
			// aapt resource value: 0x7f06003f
			public const int abc_searchview_description_submit = 2131099711;
			
			// aapt resource value: 0x7f060040
			public const int abc_searchview_description_voice = 2131099712;
			
			// aapt resource value: 0x7f060041
			public const int abc_shareactionprovider_share_with = 2131099713;
			
			// aapt resource value: 0x7f060042
			public const int abc_shareactionprovider_share_with_application = 2131099714;
			
			// aapt resource value: 0x7f060046
			public const int abc_toolbar_collapse_description = 2131099718;
			
			// aapt resource value: 0x7f060010
			public const int accept = 2131099664;
			
			// aapt resource value: 0x7f06004d
			public const int admob_id = 2131099725;
			
			// aapt resource value: 0x7f06004b
			public const int app_name = 2131099723;
			
			// aapt resource value: 0x7f060015
			public const int auth_google_play_services_client_facebook_display_name = 2131099669;
			
			// aapt resource value: 0x7f060014
			public const int auth_google_play_services_client_google_display_name = 2131099668;
			
			// aapt resource value: 0x7f06000c
			public const int cast_notification_connected_message = 2131099660;
			
			// aapt resource value: 0x7f06000b
			public const int cast_notification_connecting_message = 2131099659;
			
			// aapt resource value: 0x7f06000d
			public const int cast_notification_disconnect = 2131099661;
			
			// aapt resource value: 0x7f060018
			public const int common_android_wear_notification_needs_update_text = 2131099672;
			
			// aapt resource value: 0x7f060025
			public const int common_android_wear_update_text = 2131099685;
			
			// aapt resource value: 0x7f060023
			public const int common_android_wear_update_title = 2131099683;
			
			// aapt resource value: 0x7f060033
			public const int common_google_play_services_api_unavailable_text = 2131099699;
			
			// aapt resource value: 0x7f060021
			public const int common_google_play_services_enable_button = 2131099681;
			
			// aapt resource value: 0x7f060020
			public const int common_google_play_services_enable_text = 2131099680;
			
			// aapt resource value: 0x7f06001f
			public const int common_google_play_services_enable_title = 2131099679;
			
			// aapt resource value: 0x7f06001a
			public const int common_google_play_services_error_notification_requested_by_msg = 2131099674;
			
			// aapt resource value: 0x7f06001e
			public const int common_google_play_services_install_button = 2131099678;
			
			// aapt resource value: 0x7f06001c
			public const int common_google_play_services_install_text_phone = 2131099676;
			
			// aapt resource value: 0x7f06001d
			public const int common_google_play_services_install_text_tablet = 2131099677;
			
			// aapt resource value: 0x7f06001b
			public const int common_google_play_services_install_title = 2131099675;
			
			// aapt resource value: 0x7f06002b
			public const int common_google_play_services_invalid_account_text = 2131099691;
			
			// aapt resource value: 0x7f06002a
			public const int common_google_play_services_invalid_account_title = 2131099690;
			
			// aapt resource value: 0x7f060019
			public const int common_google_play_services_needs_enabling_title = 2131099673;
			
			// aapt resource value: 0x7f060029
			public const int common_google_play_services_network_error_text = 2131099689;
			
			// aapt resource value: 0x7f060028
			public const int common_google_play_services_network_error_title = 2131099688;
			
			// aapt resource value: 0x7f060017
			public const int common_google_play_services_notification_needs_update_title = 2131099671;
			
			// aapt resource value: 0x7f060016
			public const int common_google_play_services_notification_ticker = 2131099670;
			
			// aapt resource value: 0x7f060035
			public const int common_google_play_services_sign_in_failed_text = 2131099701;
			
			// aapt resource value: 0x7f060034
			public const int common_google_play_services_sign_in_failed_title = 2131099700;
			
			// aapt resource value: 0x7f06002c
			public const int common_google_play_services_unknown_issue = 2131099692;
			
			// aapt resource value: 0x7f06002e
			public const int common_google_play_services_unsupported_text = 2131099694;
			
			// aapt resource value: 0x7f06002d
			public const int common_google_play_services_unsupported_title = 2131099693;
			
			// aapt resource value: 0x7f06002f
			public const int common_google_play_services_update_button = 2131099695;
			
			// aapt resource value: 0x7f060024
			public const int common_google_play_services_update_text = 2131099684;
			
			// aapt resource value: 0x7f060022
			public const int common_google_play_services_update_title = 2131099682;
			
			// aapt resource value: 0x7f060027
			public const int common_google_play_services_updating_text = 2131099687;
			
			// aapt resource value: 0x7f060026
			public const int common_google_play_services_updating_title = 2131099686;
			
			// aapt resource value: 0x7f060032
			public const int common_open_on_phone = 2131099698;
			
			// aapt resource value: 0x7f060030
			public const int common_signin_button_text = 2131099696;
			
			// aapt resource value: 0x7f060031
			public const int common_signin_button_text_long = 2131099697;
			
			// aapt resource value: 0x7f060013
			public const int create_calendar_message = 2131099667;
			
			// aapt resource value: 0x7f060012
			public const int create_calendar_title = 2131099666;
			
			// aapt resource value: 0x7f060011
			public const int decline = 2131099665;
			
			// aapt resource value: 0x7f06004a
			public const int library_name = 2131099722;
			
			// aapt resource value: 0x7f060000
			public const int mr_media_route_button_content_description = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int mr_media_route_chooser_searching = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int mr_media_route_chooser_title = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int mr_media_route_controller_disconnect = 2131099651;
			
			// aapt resource value: 0x7f060006
			public const int mr_media_route_controller_pause = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int mr_media_route_controller_play = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int mr_media_route_controller_settings_description = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int mr_media_route_controller_stop = 2131099657;
			
			// aapt resource value: 0x7f060004
			public const int mr_system_route_name = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int mr_user_route_category_name = 2131099653;
			
			// aapt resource value: 0x7f06004c
			public const int planet_prompt = 2131099724;
			
			// aapt resource value: 0x7f060047
			public const int status_bar_notification_info_overflow = 2131099719;
			
			// aapt resource value: 0x7f06000f
			public const int store_picture_message = 2131099663;
			
			// aapt resource value: 0x7f06000e
			public const int store_picture_title = 2131099662;
			
			// aapt resource value: 0x7f06000a
			public const int wallet_buy_button_place_holder = 2131099658;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
