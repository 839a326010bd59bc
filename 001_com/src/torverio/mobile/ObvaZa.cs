/*
 * Builds a UI theme by filling the inherited Styles and Sources collections in its constructor.
 * Each style block creates a new Style, sets its name, colors, opacity, corner radius and font
 * fields, and adds it. AddSource then registers image keys that map to relative resource paths.
 * Nothing reads these entries here; callers presumably look them up by name once construction has
 * finished, so all registration happens before the object is returned.
 */
using com.zalvono.ui;

namespace com.torverio.mobile {
	/// <summary>
	/// Theme subclass with no fields of its own; all of its state sits in the inherited Styles and
	/// Sources collections.
	/// </summary>
	public class ObvaZa : Thema {
		/// <summary>
		/// base() runs first, then every style is added, then every source, in the written order;
		/// no name is repeated within either group here.
		/// </summary>
		public ObvaZa() : base() {
			{
				// Each brace block scopes its own local s, so the same variable name can be
				// declared again in the next block and every entry is a separate Style instance.
				Style s = new();
				s.Name = "back_corn_20_size_10_fore";
				// ARGBColor takes alpha first, then red, green and blue, so 255 here is fully
				// opaque; the pair (30, 54, 79) and (118, 204, 208) recurs across most styles
				// below.
				s.ForeColor = new ARGBColor(255, 30, 54, 79);
				// ForeColor2 is set to null in every style in this constructor, and HintColor in
				// every style except tb_text.
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 118, 204, 208);
				s.Opacity = 1.000000d;
				// Corner radius values used in this theme are 12, 20 and 30; 20 is the common one
				// for buttons and text boxes.
				s.CornerRadius = 20;
				s.TextAlignment = com.zalvono.ui.TextAlignment.Center;
				s.FontSize = 9;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// btn_login uses the (118, 204, 208) triple as text on a white background and,
				// unlike btn_primary_back and btn_save, sets no TextAlignment.
				s.Name = "btn_login";
				s.ForeColor = new ARGBColor(255, 118, 204, 208);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 255, 255, 255);
				s.Opacity = 1.000000d;
				s.CornerRadius = 20;
				s.FontSize = 9;
				s.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
				this.Styles.Add(s);
			}
			{
				// This style has no BackColor and draws its outline in the same color as its text.
				Style s = new();
				s.Name = "btn_pet_activity_profile_selected";
				s.ForeColor = new ARGBColor(255, 118, 204, 208);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BorderColor = new ARGBColor(255, 118, 204, 208);
				s.Opacity = 1.000000d;
				// A fresh Thickness is assigned before the four sides are set, so each side is
				// written on this style's own object; every side ends at 1.
				s.BorderWidth = new Thickness();
				s.BorderWidth.Top = 1.000000d;
				s.BorderWidth.Right = 1.000000d;
				s.BorderWidth.Bottom = 1.000000d;
				s.BorderWidth.Left = 1.000000d;
				s.CornerRadius = 20;
				s.FontSize = 10;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// Same text and background triples as page_title_text, with a bold font and
				// rounded corners added.
				s.Name = "btn_primary_back";
				s.ForeColor = new ARGBColor(255, 255, 255, 255);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 30, 54, 79);
				s.Opacity = 1.000000d;
				s.CornerRadius = 20;
				s.TextAlignment = com.zalvono.ui.TextAlignment.Center;
				s.FontSize = 9;
				s.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// btn_save and btn_save_inactive share size, radius and weight but differ in
				// colors and alignment: the inactive style uses grey tones and leaves
				// TextAlignment unset.
				s.Name = "btn_save";
				s.ForeColor = new ARGBColor(255, 30, 54, 79);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 118, 204, 208);
				s.Opacity = 1.000000d;
				s.CornerRadius = 20;
				s.TextAlignment = com.zalvono.ui.TextAlignment.Center;
				s.FontSize = 9;
				s.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "btn_save_inactive";
				s.ForeColor = new ARGBColor(255, 189, 188, 189);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 211, 210, 210);
				s.Opacity = 1.000000d;
				s.CornerRadius = 20;
				s.FontSize = 9;
				s.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// Dialog titles get colored, centered bold text and no background, so whatever
				// sits behind them shows through.
				s.Name = "dialog_title";
				s.ForeColor = new ARGBColor(255, 118, 204, 208);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				s.TextAlignment = com.zalvono.ui.TextAlignment.Center;
				s.FontSize = 10;
				s.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// Only a background and a radius of 30 are set here; ForeColor is left at the
				// Style default.
				s.Name = "lowmenu_back_color";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 30, 54, 79);
				s.Opacity = 1.000000d;
				s.CornerRadius = 30;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// The normal and selected menu styles differ only in ForeColor, both with FontSize
				// 5.
				s.Name = "lowmenu_button_normal";
				s.ForeColor = new ARGBColor(255, 229, 225, 220);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				s.FontSize = 5;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "lowmenu_button_selected";
				s.ForeColor = new ARGBColor(255, 118, 204, 208);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				s.FontSize = 5;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// Sets nothing beyond the name, the null colors and opacity, so every other
				// property keeps the Style default; tb_pet_profile, tb_profile_field,
				// tv_profile_filed_desc and both tv_standard_1 styles are built the same way.
				s.Name = "page_header_title";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "page_title_text";
				s.ForeColor = new ARGBColor(255, 255, 255, 255);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 30, 54, 79);
				s.Opacity = 1.000000d;
				s.TextAlignment = com.zalvono.ui.TextAlignment.Center;
				s.FontSize = 10;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// The number in these primary_N_fore names matches the alpha passed to ARGBColor;
				// for example 120 of 255 gives text at about 47 percent opacity on the same RGB
				// triple.
				s.Name = "primary_120_fore";
				s.ForeColor = new ARGBColor(120, 30, 54, 79);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "primary_15_fore";
				// Alpha 15 is about 6 percent, the faintest of the primary foreground variants.
				s.ForeColor = new ARGBColor(15, 30, 54, 79);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "primary_160_fore";
				s.ForeColor = new ARGBColor(160, 30, 54, 79);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "primary_220_fore";
				s.ForeColor = new ARGBColor(220, 30, 54, 79);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// Background-only styles leave ForeColor unset; the _corn_12 variant below adds a
				// corner radius of 12 to the same color.
				s.Name = "primary_255_back";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 30, 54, 79);
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "primary_255_back_corn_12";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 30, 54, 79);
				s.Opacity = 1.000000d;
				s.CornerRadius = 12;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "primary_255_fore";
				s.ForeColor = new ARGBColor(255, 30, 54, 79);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "primary_30_fore";
				s.ForeColor = new ARGBColor(30, 30, 54, 79);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				// This style and the next swap the same two triples between ForeColor and
				// BackColor.
				s.Name = "primary_back_secondary_fore";
				s.ForeColor = new ARGBColor(255, 118, 204, 208);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 30, 54, 79);
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "primary_fore_secondary_back";
				s.ForeColor = new ARGBColor(255, 30, 54, 79);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 118, 204, 208);
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "secondary_160_fore";
				// Same alpha-in-name rule as the primary variants, applied to the (118, 204, 208)
				// triple: 160 of 255 is about 63 percent.
				s.ForeColor = new ARGBColor(160, 118, 204, 208);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "secondary_255_back";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 118, 204, 208);
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "secondary_255_back_12";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.BackColor = new ARGBColor(255, 118, 204, 208);
				s.Opacity = 1.000000d;
				s.CornerRadius = 12;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "secondary_255_fore";
				s.ForeColor = new ARGBColor(255, 118, 204, 208);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "secondary_80_fore";
				// Alpha 80 of 255 is about 31 percent.
				s.ForeColor = new ARGBColor(80, 118, 204, 208);
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "tb_pet_profile";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "tb_profile_field";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "tb_text";
				// tb_text is the only style that assigns a non-null HintColor, and it is set after
				// BackColor and CornerRadius. Text, background and hint all use the (57, 65, 55)
				// triple at alpha 255, 15 and 120, so the hint shows fainter than typed text.
				s.ForeColor = new ARGBColor(255, 57, 65, 55);
				s.ForeColor2 = null;
				s.BackColor = new ARGBColor(15, 57, 65, 55);
				s.Opacity = 1.000000d;
				s.CornerRadius = 20;
				s.HintColor = new ARGBColor(120, 57, 65, 55);
				s.FontSize = 10;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "tv_profile_filed_desc";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "tv_standard_1";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				Style s = new();
				s.Name = "tv_standard_1_withtopspace";
				s.ForeColor2 = null;
				s.HintColor = null;
				s.Opacity = 1.000000d;
				this.Styles.Add(s);
			}
			{
				// Called with no path, so AddSource leaves Value unassigned and this source
				// carries only its name.
				AddSource("abcde");
			}
			{
				// This key and energy_save_mode_on point under Resources\Images rather than a
				// theme folder, so they share artwork with whatever else uses those files.
				AddSource("activity_reached", @"Resources\Images\Activity\pl_reached.png");
			}
			{
				AddSource("add_icon", @"Resources\ObvaZa\Icons\add.png");
			}
			{
				AddSource("add_renronix", @"Resources\ObvaZa\Icons\add_renronix.png");
			}
			{
				// Battery states 0 to 3 each come in a normal and a _gray form, eight keys in all,
				// all from the ObvaZa MultiStates folder.
				AddSource("battery_0", @"Resources\ObvaZa\Icons\MultiStates\battery_0.png");
			}
			{
				AddSource("battery_0_gray", @"Resources\ObvaZa\Icons\MultiStates\battery_0_gray.png");
			}
			{
				AddSource("battery_1", @"Resources\ObvaZa\Icons\MultiStates\battery_1.png");
			}
			{
				AddSource("battery_1_gray", @"Resources\ObvaZa\Icons\MultiStates\battery_1_gray.png");
			}
			{
				AddSource("battery_2", @"Resources\ObvaZa\Icons\MultiStates\battery_2.png");
			}
			{
				AddSource("battery_2_gray", @"Resources\ObvaZa\Icons\MultiStates\battery_2_gray.png");
			}
			{
				AddSource("battery_3", @"Resources\ObvaZa\Icons\MultiStates\battery_3.png");
			}
			{
				AddSource("battery_3_gray", @"Resources\ObvaZa\Icons\MultiStates\battery_3_gray.png");
			}
			{
				AddSource("bluetooth", @"Resources\ObvaZa\Icons\bluetooth.png");
			}
			{
				AddSource("confirmed", @"Resources\ObvaZa\Icons\confirmed.png");
			}
			{
				AddSource("default_pet", @"Resources\ObvaZa\Images\default_pet.png");
			}
			{
				// Lookups use the key, not the file name: distance_icon_on loads
				// distance_icon.png, and live_animated and selected_icon below likewise map to
				// differently named files.
				AddSource("distance_icon_on", @"Resources\ObvaZa\Buttons\distance_icon.png");
			}
			{
				AddSource("energy_save_mode_on", @"Resources\Images\pl_energy_saving_back.png");
			}
			{
				// Each area name (home, mountain, office, sea) is registered as an _off and an _on
				// pair from the SafeZoneWiFi folder.
				AddSource("energy_saving_area_home_off", @"Resources\ObvaZa\Icons\SafeZoneWiFi\home_off.png");
			}
			{
				AddSource("energy_saving_area_home_on", @"Resources\ObvaZa\Icons\SafeZoneWiFi\home_on.png");
			}
			{
				AddSource("energy_saving_area_mountain_off", @"Resources\ObvaZa\Icons\SafeZoneWiFi\mountain_off.png");
			}
			{
				AddSource("energy_saving_area_mountain_on", @"Resources\ObvaZa\Icons\SafeZoneWiFi\mountain_on.png");
			}
			{
				AddSource("energy_saving_area_office_off", @"Resources\ObvaZa\Icons\SafeZoneWiFi\office_off.png");
			}
			{
				AddSource("energy_saving_area_office_on", @"Resources\ObvaZa\Icons\SafeZoneWiFi\office_on.png");
			}
			{
				AddSource("energy_saving_area_sea_off", @"Resources\ObvaZa\Icons\SafeZoneWiFi\sea_off.png");
			}
			{
				AddSource("energy_saving_area_sea_on", @"Resources\ObvaZa\Icons\SafeZoneWiFi\sea_on.png");
			}
			{
				AddSource("light_icon_on", @"Resources\ObvaZa\Buttons\light_icon_on.png");
			}
			{
				AddSource("live_animated", @"Resources\ObvaZa\Buttons\live_animated_2.png");
			}
			{
				AddSource("loader_strip", @"Resources\ObvaZa\Dialogs\loader_strip.png");
			}
			{
				// logo comes from the shared Resources\Logos folder, while logo_login and
				// logo_news_vita come from the ObvaZa Logos folder.
				AddSource("logo", @"Resources\Logos\pl_renronix.png");
			}
			{
				AddSource("logo_login", @"Resources\ObvaZa\Logos\logo_login.png");
			}
			{
				AddSource("logo_news_vita", @"Resources\ObvaZa\Logos\logo_news_vita.png");
			}
			{
				AddSource("logo_rounded", @"Resources\ObvaZa\Icons\obvaza.png");
			}
			{
				// The "off" states of the main menu point at the shared Resources\Icons folder
				// while the matching "on" states point at the ObvaZa folder; only the selected
				// state carries this theme's own artwork.
				AddSource("main_menu_activity_off", @"Resources\Icons\MultiStates\bottommenu_activity_off.png");
			}
			{
				AddSource("main_menu_activity_on", @"Resources\ObvaZa\Icons\MultiStates\bottommenu_activity_on.png");
			}
			{
				AddSource("main_menu_community_off", @"Resources\Icons\MultiStates\bottommenu_tips_off.png");
			}
			{
				AddSource("main_menu_community_on", @"Resources\ObvaZa\Icons\MultiStates\bottommenu_tips_on.png");
			}
			{
				AddSource("main_menu_menu_off", @"Resources\Icons\MultiStates\bottommenu_menu_off.png");
			}
			{
				AddSource("main_menu_menu_on", @"Resources\ObvaZa\Icons\MultiStates\bottommenu_menu_on.png");
			}
			{
				AddSource("main_menu_position_off", @"Resources\Icons\MultiStates\bottommenu_position_off.png");
			}
			{
				AddSource("main_menu_position_on", @"Resources\ObvaZa\Icons\MultiStates\bottommenu_position_on.png");
			}
			{
				// Cat, dog and man map buttons are registered only with an _on key; no matching
				// _off key exists in this theme.
				AddSource("map_cat_on", @"Resources\ObvaZa\MapElements\MapButton\cat_on.png");
			}
			{
				AddSource("map_dog_on", @"Resources\ObvaZa\MapElements\MapButton\dog_on.png");
			}
			{
				// Map button "off" images are taken from the shared MapElements folder and "on"
				// images from the ObvaZa copy, following the same on/off split as the bottom
				// menu.
				AddSource("map_heatmap_off", @"Resources\MapElements\MapButton\heatmap_off.png");
			}
			{
				AddSource("map_heatmap_on", @"Resources\ObvaZa\MapElements\MapButton\heatmap_on.png");
			}
			{
				AddSource("map_history_view_off", @"Resources\MapElements\MapButton\history_view_off.png");
			}
			{
				AddSource("map_history_view_on", @"Resources\ObvaZa\MapElements\MapButton\history_view_on.png");
			}
			{
				AddSource("map_man_on", @"Resources\ObvaZa\MapElements\MapButton\man_on.png");
			}
			{
				AddSource("map_map_off", @"Resources\MapElements\MapButton\map_off.png");
			}
			{
				AddSource("map_map_on", @"Resources\ObvaZa\MapElements\MapButton\map_on.png");
			}
			{
				// The onboarding images all live in the ObvaZa Images folder; numbered keys such
				// as cat_safety 1 to 4 map one to one onto numbered files.
				AddSource("news_placeholder", @"Resources\ObvaZa\Images\news_placeholder.png");
			}
			{
				AddSource("onboarding_activity", @"Resources\ObvaZa\Images\onboarding_activity.png");
			}
			{
				AddSource("onboarding_battery", @"Resources\ObvaZa\Images\onboarding_battery.png");
			}
			{
				AddSource("onboarding_cat_safety_1", @"Resources\ObvaZa\Images\onboarding_cat_safety_1.png");
			}
			{
				AddSource("onboarding_cat_safety_2", @"Resources\ObvaZa\Images\onboarding_cat_safety_2.png");
			}
			{
				AddSource("onboarding_cat_safety_3", @"Resources\ObvaZa\Images\onboarding_cat_safety_3.png");
			}
			{
				AddSource("onboarding_cat_safety_4", @"Resources\ObvaZa\Images\onboarding_cat_safety_4.png");
			}
			{
				AddSource("onboarding_geofence_1", @"Resources\ObvaZa\Images\onboarding_geofence_1.png");
			}
			{
				AddSource("onboarding_geofence_2", @"Resources\ObvaZa\Images\onboarding_geofence_2.png");
			}
			{
				AddSource("onboarding_history", @"Resources\ObvaZa\Images\onboarding_history.png");
			}
			{
				AddSource("onboarding_intro", @"Resources\ObvaZa\Images\onboarding_intro.png");
			}
			{
				AddSource("onboarding_last_update", @"Resources\ObvaZa\Images\onboarding_last_update.png");
			}
			{
				AddSource("onboarding_live", @"Resources\ObvaZa\Images\onboarding_live.png");
			}
			{
				AddSource("onboarding_safeplace_1", @"Resources\ObvaZa\Images\onboarding_safeplace_1.png");
			}
			{
				AddSource("onboarding_safeplace_2", @"Resources\ObvaZa\Images\onboarding_safeplace_2.png");
			}
			{
				AddSource("op_button_active", @"Resources\ObvaZa\Icons\MultiStates\op_button_active.png");
			}
			{
				// Dog pet states use ico_*_cane file names and the matching cat keys carry a _cat
				// suffix.
				AddSource("pet_state_active", @"Resources\ObvaZa\Icons\MultiStates\PetStates\ico_attivo_cane.png");
			}
			{
				// Cat pet states use the shared icons while the dog states above use ObvaZa
				// files, so changing the dog set leaves the cat set untouched.
				AddSource("pet_state_active_cat", @"Resources\Icons\MultiStates\PetStates\cat_attivo.png");
			}
			{
				AddSource("pet_state_normal", @"Resources\ObvaZa\Icons\MultiStates\PetStates\ico_normale_cane.png");
			}
			{
				AddSource("pet_state_normal_cat", @"Resources\Icons\MultiStates\PetStates\cat_normale.png");
			}
			{
				AddSource("pet_state_quiet", @"Resources\ObvaZa\Icons\MultiStates\PetStates\ico_calmo_cane.png");
			}
			{
				AddSource("pet_state_quiet_cat", @"Resources\Icons\MultiStates\PetStates\cat_calmo.png");
			}
			{
				AddSource("phone", @"Resources\ObvaZa\Icons\phone.png");
			}
			{
				// Each product icon (gps, microchip, qrtag) has a plain key and an _off key.
				AddSource("product_gps", @"Resources\ObvaZa\Icons\product_gps.png");
			}
			{
				AddSource("product_gps_off", @"Resources\ObvaZa\Icons\product_gps_off.png");
			}
			{
				AddSource("product_microchip", @"Resources\ObvaZa\Icons\product_microchip.png");
			}
			{
				AddSource("product_microchip_off", @"Resources\ObvaZa\Icons\product_microchip_off.png");
			}
			{
				AddSource("product_qrtag", @"Resources\ObvaZa\Icons\product_qrtag.png");
			}
			{
				AddSource("product_qrtag_off", @"Resources\ObvaZa\Icons\product_qrtag_off.png");
			}
			{
				AddSource("replace", @"Resources\ObvaZa\Icons\replace.png");
			}
			{
				// The three safe_place_info keys map onto three numbered images in the same
				// folder.
				AddSource("safe_place_info_1", @"Resources\ObvaZa\Images\safe_place_info_1.png");
			}
			{
				AddSource("safe_place_info_2", @"Resources\ObvaZa\Images\safe_place_info_2.png");
			}
			{
				AddSource("safe_place_info_3", @"Resources\ObvaZa\Images\safe_place_info_3.png");
			}
			{
				// The unselected form is a separate key and file, not a state of selected_icon.
				AddSource("selected_icon", @"Resources\ObvaZa\Buttons\confirm_icon.png");
			}
			{
				AddSource("selected_icon_unselected", @"Resources\ObvaZa\Buttons\confirm_icon_unselected.png");
			}
			{
				// The disabled send icon comes from the shared Social folder and the enabled one
				// from the ObvaZa folder.
				AddSource("send_message_disabled", @"Resources\Social\send_message_disabled.png");
			}
			{
				AddSource("send_message_enabled", @"Resources\ObvaZa\Social\send_message_enabled.png");
			}
			{
				AddSource("sound_icon_on", @"Resources\ObvaZa\Buttons\sound_on.png");
			}
			{
				// Last source registered; the constructor ends once this entry is added.
				AddSource("splash_animation", @"Resources\ObvaZa\Logos\splash_animation.png");
			}
		}

		/// <summary>
		/// Wraps the repeated SourceReference setup so that each image needs only a key and an
		/// optional relative path.
		/// </summary>
		private void AddSource(string name, string value = null) {
			SourceReference source = new();
			source.Name = name;
			// A null path skips the assignment, so Value keeps whatever SourceReference starts
			// with; any non-null string, even an empty one, is stored unchanged and unchecked.
			if (value != null) {
				source.Value = value;
			}
			// Every source gets the same fixed NativeMode and zero target sizes; none of the calls
			// above can change them.
			source.NativeMode = false;
			source.TargetWidth = 0;
			source.TargetHeight = 0;
			// Entries are appended in call order, so Sources ends up in the same order as the
			// calls in the constructor.
			this.Sources.Add(source);
		}
	}
}
