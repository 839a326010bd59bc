/*
 * Builds a fixed visual theme inside one constructor. It fills the Styles list with named Style
 * objects that set colors, font size and weight, alignment, corner radius and borders. It fills
 * the Sources list with named SourceReference entries, each mapping a lookup name to an image path
 * under Resources. Every value is a literal, so both lists are complete as soon as a Vita is
 * constructed. Two colors recur throughout, a primary at RGB 57,65,55 and a secondary at RGB
 * 189,209,45, and many styles differ only in which of the two they use and at what alpha.
 */
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Vita declares no fields, properties or methods besides the constructor. Styles and Sources
    /// are not declared here, so they are members reached through Thema.
    /// </summary>
    public class Vita : Thema
    {
        
/// <summary>
/// Styles are added first and sources second. Each list is sorted by Name in ordinal string order,
/// which is why primary_120_fore comes before primary_15_fore: after "primary_1", '2' sorts before
/// '5'. Each Name appears once per list. Nothing in this constructor depends on the order, but
/// keeping it makes new entries easy to place and duplicates easy to spot.
/// </summary>
public Vita()
{
		// Every style here sets ForeColor2 to null and Opacity to 1F, and all but tb_text also set
		// HintColor to null. Differences between styles therefore come only from ForeColor,
		// BackColor, BorderColor, font, alignment, radius and, in tb_text, HintColor. This first
		// style has exactly the same property values as btn_save further down, but the two are
		// separate objects, so editing one leaves the other unchanged.
		Styles.Add(new Style
		{
			Name = "back_corn_20_size_10_fore",
			ForeColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			Opacity = 1F,
			TextAlignment = TextAlignment.Center,
			FontSize = 9,
			FontWeight = enumFontWeights.fwBold,
			CornerRadius = 20,
		});
		// Reverses the usual pairing: secondary-colored text on an opaque white background
		// (255,255,255), size 9, bold, radius 20. Unlike btn_primary_back and btn_save, it sets no
		// TextAlignment.
		Styles.Add(new Style
		{
			Name = "btn_login",
			ForeColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 255, G= 255, B= 255 },
			Opacity = 1F,
			FontSize = 9,
			FontWeight = enumFontWeights.fwBold,
			CornerRadius = 20,
		});
		// An outlined style with no BackColor. It draws a border of width 1 on all four sides, in
		// the same secondary color as the text, with radius 20 and size 10 and no font weight.
		// Compare tb_pet_profile, which sets only the bottom side.
		Styles.Add(new Style
		{
			Name = "btn_pet_activity_profile_selected",
			BorderColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			ForeColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			BorderWidth = new Thickness{ Top= 1, Right= 1, Bottom= 1, Left= 1 },
			FontSize = 10,
			CornerRadius = 20,
		});
		// Opaque white text on the primary background. It has the same centered, size 9, bold,
		// radius 20 shape as btn_save, so those two buttons differ only in their colors.
		Styles.Add(new Style
		{
			Name = "btn_primary_back",
			ForeColor = new ARGBColor { A= 255, R= 255, G= 255, B= 255 },
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			Opacity = 1F,
			TextAlignment = TextAlignment.Center,
			FontSize = 9,
			FontWeight = enumFontWeights.fwBold,
			CornerRadius = 20,
		});
		// Primary text on the secondary background, centered, size 9, bold, radius 20. These
		// values are identical to back_corn_20_size_10_fore at the top of the list.
		Styles.Add(new Style
		{
			Name = "btn_save",
			ForeColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			Opacity = 1F,
			TextAlignment = TextAlignment.Center,
			FontSize = 9,
			FontWeight = enumFontWeights.fwBold,
			CornerRadius = 20,
		});
		// Keeps btn_save's size 9, bold and radius 20 but uses two greys, 189,188,189 on
		// 211,210,210. Unlike btn_save, it sets no TextAlignment.
		Styles.Add(new Style
		{
			Name = "btn_save_inactive",
			ForeColor = new ARGBColor { A= 255, R= 189, G= 188, B= 189 },
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 211, G= 210, B= 210 },
			Opacity = 1F,
			FontSize = 9,
			FontWeight = enumFontWeights.fwBold,
			CornerRadius = 20,
		});
		// A text-only style with no background: secondary color, centered, size 10, bold.
		Styles.Add(new Style
		{
			Name = "dialog_title",
			ForeColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			TextAlignment = TextAlignment.Center,
			FontSize = 10,
			FontWeight = enumFontWeights.fwBold,
		});
		// Sets only a primary-colored background with CornerRadius 30, the largest radius in this
		// theme; the other rounded styles use 12 or 20.
		Styles.Add(new Style
		{
			Name = "lowmenu_back_color",
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			Opacity = 1F,
			CornerRadius = 30,
		});
		// The two lowmenu_button styles differ only in ForeColor: 229,225,220 here and the
		// secondary color in the selected one. Both use FontSize 5, the smallest size in the
		// theme.
		Styles.Add(new Style
		{
			Name = "lowmenu_button_normal",
			ForeColor = new ARGBColor { A= 255, R= 229, G= 225, B= 220 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			FontSize = 5,
		});
		// Identical to lowmenu_button_normal except that ForeColor is the opaque secondary color.
		Styles.Add(new Style
		{
			Name = "lowmenu_button_selected",
			ForeColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			FontSize = 5,
		});
		// Mid grey 112,112,112, centered, size 10, with no background.
		Styles.Add(new Style
		{
			Name = "page_header_title",
			ForeColor = new ARGBColor { A= 255, R= 112, G= 112, B= 112 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			TextAlignment = TextAlignment.Center,
			FontSize = 10,
		});
		// White text on an opaque primary background, centered, size 10, with no weight or radius.
		Styles.Add(new Style
		{
			Name = "page_title_text",
			ForeColor = new ARGBColor { A= 255, R= 255, G= 255, B= 255 },
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			Opacity = 1F,
			TextAlignment = TextAlignment.Center,
			FontSize = 10,
		});
		// Each primary_N_fore style keeps the primary RGB and puts N into the alpha channel of
		// ForeColor. Alpha 120 gives 120/255, about 0.47 coverage. Opacity stays at 1F, so the
		// fading comes from the color's alpha alone.
		Styles.Add(new Style
		{
			Name = "primary_120_fore",
			ForeColor = new ARGBColor { A= 120, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// Alpha 15 is about 0.06, the faintest tint in the list. tb_text reuses this same ARGB
		// value as its BackColor. Because every ARGBColor is written out in full rather than
		// shared, changing the primary color means editing each copy.
		Styles.Add(new Style
		{
			Name = "primary_15_fore",
			ForeColor = new ARGBColor { A= 15, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// Alpha 160 gives about 0.63 coverage of the primary color.
		Styles.Add(new Style
		{
			Name = "primary_160_fore",
			ForeColor = new ARGBColor { A= 160, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// Alpha 220 gives about 0.86 coverage of the primary color.
		Styles.Add(new Style
		{
			Name = "primary_220_fore",
			ForeColor = new ARGBColor { A= 220, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// The back styles set a BackColor and no ForeColor. This style and
		// primary_255_back_corn_12 differ only in CornerRadius 12.
		Styles.Add(new Style
		{
			Name = "primary_255_back",
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			Opacity = 1F,
		});
		// Same opaque primary background as primary_255_back, rounded to radius 12.
		Styles.Add(new Style
		{
			Name = "primary_255_back_corn_12",
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			Opacity = 1F,
			CornerRadius = 12,
		});
		// The fully opaque member of the primary_N_fore set. This is the same color value that
		// btn_save and tb_text use for their text.
		Styles.Add(new Style
		{
			Name = "primary_255_fore",
			ForeColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// Alpha 30 gives about 0.12 coverage. This sits between primary_15_fore and
		// primary_120_fore, even though the ordinal name sort places it last.
		Styles.Add(new Style
		{
			Name = "primary_30_fore",
			ForeColor = new ARGBColor { A= 30, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// The name states where each color goes: secondary text on a primary background. No font,
		// alignment or radius is set.
		Styles.Add(new Style
		{
			Name = "primary_back_secondary_fore",
			ForeColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			Opacity = 1F,
		});
		// The reverse of primary_back_secondary_fore: primary text on a secondary background,
		// again with no font or radius.
		Styles.Add(new Style
		{
			Name = "primary_fore_secondary_back",
			ForeColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			Opacity = 1F,
		});
		// Secondary color at alpha 160, about 0.63 coverage, following the same naming pattern as
		// the primary_N_fore styles.
		Styles.Add(new Style
		{
			Name = "secondary_160_fore",
			ForeColor = new ARGBColor { A= 160, R= 189, G= 209, B= 45 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// Opaque secondary background with no ForeColor and no radius.
		Styles.Add(new Style
		{
			Name = "secondary_255_back",
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			Opacity = 1F,
		});
		// Same as secondary_255_back plus CornerRadius 12. The name ends in _12, whereas the
		// primary counterpart uses _back_corn_12 for the same radius.
		Styles.Add(new Style
		{
			Name = "secondary_255_back_12",
			ForeColor2 = null,
			HintColor = null,
			BackColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			Opacity = 1F,
			CornerRadius = 12,
		});
		// Opaque secondary text with no background.
		Styles.Add(new Style
		{
			Name = "secondary_255_fore",
			ForeColor = new ARGBColor { A= 255, R= 189, G= 209, B= 45 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// Secondary color at alpha 80, about 0.31 coverage.
		Styles.Add(new Style
		{
			Name = "secondary_80_fore",
			ForeColor = new ARGBColor { A= 80, R= 189, G= 209, B= 45 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
		});
		// Light grey border 227,227,227 with only Bottom assigned in the Thickness initializer,
		// giving a single underline of width 1. No ForeColor is set.
		Styles.Add(new Style
		{
			Name = "tb_pet_profile",
			BorderColor = new ARGBColor { A= 255, R= 227, G= 227, B= 227 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			BorderWidth = new Thickness{ Bottom= 1 },
		});
		// Uses the same light grey BorderColor as tb_pet_profile but sets no BorderWidth. Text is
		// grey 128,128,128 at size 8.
		Styles.Add(new Style
		{
			Name = "tb_profile_field",
			BorderColor = new ARGBColor { A= 255, R= 227, G= 227, B= 227 },
			ForeColor = new ARGBColor { A= 255, R= 128, G= 128, B= 128 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			FontSize = 8,
		});
		// The only style with a non-null HintColor. Text is opaque primary. The hint is primary at
		// alpha 120, about 0.47, matching primary_120_fore. The background is primary at alpha 15,
		// about 0.06, matching primary_15_fore. Radius is 20 and size 10.
		Styles.Add(new Style
		{
			Name = "tb_text",
			ForeColor = new ARGBColor { A= 255, R= 57, G= 65, B= 55 },
			ForeColor2 = null,
			HintColor = new ARGBColor { A= 120, R= 57, G= 65, B= 55 },
			BackColor = new ARGBColor { A= 15, R= 57, G= 65, B= 55 },
			Opacity = 1F,
			FontSize = 10,
			CornerRadius = 20,
		});
		// BorderColor has alpha 0, so the border is fully transparent whatever its RGB. Text is
		// 83,116,171 at size 8.
		Styles.Add(new Style
		{
			Name = "tv_profile_filed_desc",
			BorderColor = new ARGBColor { A= 0, R= 255, G= 255, B= 255 },
			ForeColor = new ARGBColor { A= 255, R= 83, G= 116, B= 171 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			FontSize = 8,
		});
		// Light grey 192,192,192 at size 7, with no alignment or weight.
		Styles.Add(new Style
		{
			Name = "tv_standard_1",
			ForeColor = new ARGBColor { A= 255, R= 192, G= 192, B= 192 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			FontSize = 7,
		});
		// Sets exactly the same properties and values as tv_standard_1.
		Styles.Add(new Style
		{
			Name = "tv_standard_1_withtopspace",
			ForeColor = new ARGBColor { A= 255, R= 192, G= 192, B= 192 },
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1F,
			FontSize = 7,
		});
		// Each SourceReference maps Name to Value, a relative path under Resources. Every source
		// sets NativeMode to false and TargetWidth and TargetHeight to 0. This entry is the only
		// one that assigns no Value.
		Sources.Add(new SourceReference
		{
			Name = "abcde",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// In these C# literals each doubled backslash is one backslash character. For example,
		// this Value is the path Resources\Images\Activity\reached.png at runtime.
		Sources.Add(new SourceReference
		{
			Name = "activity_reached",
			Value = "Resources\\Images\\Activity\\reached.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The lookup name and the file name need not match: add_icon reads Icons\add.png.
		Sources.Add(new SourceReference
		{
			Name = "add_icon",
			Value = "Resources\\Icons\\add.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Another Icons entry whose Name matches its file name.
		Sources.Add(new SourceReference
		{
			Name = "add_renronix",
			Value = "Resources\\Icons\\add_renronix.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Battery images cover four levels, 0 to 3, each with a _gray variant. That makes eight
		// entries, all under Icons\MultiStates.
		Sources.Add(new SourceReference
		{
			Name = "battery_0",
			Value = "Resources\\Icons\\MultiStates\\battery_0.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "battery_0_gray",
			Value = "Resources\\Icons\\MultiStates\\battery_0_gray.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "battery_1",
			Value = "Resources\\Icons\\MultiStates\\battery_1.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "battery_1_gray",
			Value = "Resources\\Icons\\MultiStates\\battery_1_gray.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "battery_2",
			Value = "Resources\\Icons\\MultiStates\\battery_2.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "battery_2_gray",
			Value = "Resources\\Icons\\MultiStates\\battery_2_gray.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "battery_3",
			Value = "Resources\\Icons\\MultiStates\\battery_3.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "battery_3_gray",
			Value = "Resources\\Icons\\MultiStates\\battery_3_gray.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The entries from bluetooth through confirmed each have a single image with no on/off or
		// level variants.
		Sources.Add(new SourceReference
		{
			Name = "bluetooth",
			Value = "Resources\\Icons\\bluetooth.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Reads Icons\confirmed.png, a different file from the confirm_icon images used by
		// selected_icon.
		Sources.Add(new SourceReference
		{
			Name = "confirmed",
			Value = "Resources\\Icons\\confirmed.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The only entry read from a Default folder.
		Sources.Add(new SourceReference
		{
			Name = "default_pet",
			Value = "Resources\\Default\\default_pet.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The Name ends in _on, but the file is distance_icon.png with no suffix, and there is no
		// matching _off entry.
		Sources.Add(new SourceReference
		{
			Name = "distance_icon_on",
			Value = "Resources\\Buttons\\distance_icon.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Reads Images\energy_saving_back.png, unlike the energy_saving_area entries that follow.
		Sources.Add(new SourceReference
		{
			Name = "energy_save_mode_on",
			Value = "Resources\\Images\\energy_saving_back.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The energy_saving_area entries are on/off pairs read from Icons\SafeZoneWiFi. Four
		// places (home, mountain, office, sea) times two states gives eight entries. Each file
		// name drops the energy_saving_area_ prefix.
		Sources.Add(new SourceReference
		{
			Name = "energy_saving_area_home_off",
			Value = "Resources\\Icons\\SafeZoneWiFi\\home_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "energy_saving_area_home_on",
			Value = "Resources\\Icons\\SafeZoneWiFi\\home_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "energy_saving_area_mountain_off",
			Value = "Resources\\Icons\\SafeZoneWiFi\\mountain_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "energy_saving_area_mountain_on",
			Value = "Resources\\Icons\\SafeZoneWiFi\\mountain_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "energy_saving_area_office_off",
			Value = "Resources\\Icons\\SafeZoneWiFi\\office_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "energy_saving_area_office_on",
			Value = "Resources\\Icons\\SafeZoneWiFi\\office_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "energy_saving_area_sea_off",
			Value = "Resources\\Icons\\SafeZoneWiFi\\sea_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "energy_saving_area_sea_on",
			Value = "Resources\\Icons\\SafeZoneWiFi\\sea_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// An on-only image under Buttons, like distance_icon_on and sound_icon_on.
		Sources.Add(new SourceReference
		{
			Name = "light_icon_on",
			Value = "Resources\\Buttons\\light_icon_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The Name has no number, but the file is live_animated_2.png.
		Sources.Add(new SourceReference
		{
			Name = "live_animated",
			Value = "Resources\\Buttons\\live_animated_2.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Read from a Dialogs folder, the only entry there.
		Sources.Add(new SourceReference
		{
			Name = "loader_strip",
			Value = "Resources\\Dialogs\\loader_strip.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// logo and logo_rounded read files with the same name from different folders, Logos and
		// Icons. They are therefore distinct images despite the shared file name.
		Sources.Add(new SourceReference
		{
			Name = "logo",
			Value = "Resources\\Logos\\renronix.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The Logos folder holds logo, logo_login, logo_news_vita and splash_animation.
		Sources.Add(new SourceReference
		{
			Name = "logo_login",
			Value = "Resources\\Logos\\logo_login.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "logo_news_vita",
			Value = "Resources\\Logos\\logo_news_vita.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Same file name as logo, but read from Icons.
		Sources.Add(new SourceReference
		{
			Name = "logo_rounded",
			Value = "Resources\\Icons\\renronix.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The main_menu entries cover activity, community, menu and position, each with _off and
		// _on, for eight entries. Their files use a bottommenu_ prefix under Icons\MultiStates.
		Sources.Add(new SourceReference
		{
			Name = "main_menu_activity_off",
			Value = "Resources\\Icons\\MultiStates\\bottommenu_activity_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "main_menu_activity_on",
			Value = "Resources\\Icons\\MultiStates\\bottommenu_activity_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "main_menu_community_off",
			Value = "Resources\\Icons\\MultiStates\\bottommenu_community_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "main_menu_community_on",
			Value = "Resources\\Icons\\MultiStates\\bottommenu_community_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "main_menu_menu_off",
			Value = "Resources\\Icons\\MultiStates\\bottommenu_menu_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "main_menu_menu_on",
			Value = "Resources\\Icons\\MultiStates\\bottommenu_menu_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "main_menu_position_off",
			Value = "Resources\\Icons\\MultiStates\\bottommenu_position_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "main_menu_position_on",
			Value = "Resources\\Icons\\MultiStates\\bottommenu_position_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Map button images live under MapElements\MapButton. cat, dog and man have only an _on
		// image, while heatmap, history_view and map have both _off and _on.
		Sources.Add(new SourceReference
		{
			Name = "map_cat_on",
			Value = "Resources\\MapElements\\MapButton\\cat_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "map_dog_on",
			Value = "Resources\\MapElements\\MapButton\\dog_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "map_heatmap_off",
			Value = "Resources\\MapElements\\MapButton\\heatmap_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "map_heatmap_on",
			Value = "Resources\\MapElements\\MapButton\\heatmap_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "map_history_view_off",
			Value = "Resources\\MapElements\\MapButton\\history_view_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "map_history_view_on",
			Value = "Resources\\MapElements\\MapButton\\history_view_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The third and last on-only map entry.
		Sources.Add(new SourceReference
		{
			Name = "map_man_on",
			Value = "Resources\\MapElements\\MapButton\\man_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "map_map_off",
			Value = "Resources\\MapElements\\MapButton\\map_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "map_map_on",
			Value = "Resources\\MapElements\\MapButton\\map_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// A single placeholder image under Images.
		Sources.Add(new SourceReference
		{
			Name = "news_placeholder",
			Value = "Resources\\Images\\news_placeholder.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// All onboarding images sit under Images and share the onboarding_ file prefix. The
		// numbered series are cat_safety 1 to 4, geofence 1 to 2 and safeplace 1 to 2; the rest
		// are single images.
		Sources.Add(new SourceReference
		{
			Name = "onboarding_activity",
			Value = "Resources\\Images\\onboarding_activity.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_battery",
			Value = "Resources\\Images\\onboarding_battery.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_cat_safety_1",
			Value = "Resources\\Images\\onboarding_cat_safety_1.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_cat_safety_2",
			Value = "Resources\\Images\\onboarding_cat_safety_2.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_cat_safety_3",
			Value = "Resources\\Images\\onboarding_cat_safety_3.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_cat_safety_4",
			Value = "Resources\\Images\\onboarding_cat_safety_4.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_geofence_1",
			Value = "Resources\\Images\\onboarding_geofence_1.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_geofence_2",
			Value = "Resources\\Images\\onboarding_geofence_2.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_history",
			Value = "Resources\\Images\\onboarding_history.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_intro",
			Value = "Resources\\Images\\onboarding_intro.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_last_update",
			Value = "Resources\\Images\\onboarding_last_update.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_live",
			Value = "Resources\\Images\\onboarding_live.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_safeplace_1",
			Value = "Resources\\Images\\onboarding_safeplace_1.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "onboarding_safeplace_2",
			Value = "Resources\\Images\\onboarding_safeplace_2.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Only an active image is registered for this button.
		Sources.Add(new SourceReference
		{
			Name = "op_button_active",
			Value = "Resources\\Icons\\MultiStates\\op_button_active.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// Pet state images come in three states: active, normal and quiet. The unsuffixed names
		// and the _cat names read different files in Icons\MultiStates\PetStates, and their file
		// names follow different patterns. Adding a state therefore takes two entries, one for
		// each set.
		Sources.Add(new SourceReference
		{
			Name = "pet_state_active",
			Value = "Resources\\Icons\\MultiStates\\PetStates\\ico_attivo_cane.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "pet_state_active_cat",
			Value = "Resources\\Icons\\MultiStates\\PetStates\\cat_attivo.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "pet_state_normal",
			Value = "Resources\\Icons\\MultiStates\\PetStates\\ico_normale_cane.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "pet_state_normal_cat",
			Value = "Resources\\Icons\\MultiStates\\PetStates\\cat_normale.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "pet_state_quiet",
			Value = "Resources\\Icons\\MultiStates\\PetStates\\ico_calmo_cane.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "pet_state_quiet_cat",
			Value = "Resources\\Icons\\MultiStates\\PetStates\\cat_calmo.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "phone",
			Value = "Resources\\Icons\\phone.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The product entries use their own subfolder under Resources with its own Icons folder.
		// Each of gps, microchip and qrtag has a plain image and an _off image, six entries in
		// all.
		Sources.Add(new SourceReference
		{
			Name = "product_gps",
			Value = "Resources\\ObvaZa\\Icons\\product_gps.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "product_gps_off",
			Value = "Resources\\ObvaZa\\Icons\\product_gps_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "product_microchip",
			Value = "Resources\\ObvaZa\\Icons\\product_microchip.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "product_microchip_off",
			Value = "Resources\\ObvaZa\\Icons\\product_microchip_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "product_qrtag",
			Value = "Resources\\ObvaZa\\Icons\\product_qrtag.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "product_qrtag_off",
			Value = "Resources\\ObvaZa\\Icons\\product_qrtag_off.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// A single icon under Icons, like phone and bluetooth.
		Sources.Add(new SourceReference
		{
			Name = "replace",
			Value = "Resources\\Icons\\replace.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// A three-image numbered series under Images, separate from the onboarding_safeplace pair.
		Sources.Add(new SourceReference
		{
			Name = "safe_place_info_1",
			Value = "Resources\\Images\\safe_place_info_1.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "safe_place_info_2",
			Value = "Resources\\Images\\safe_place_info_2.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "safe_place_info_3",
			Value = "Resources\\Images\\safe_place_info_3.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// selected_icon and selected_icon_unselected read confirm_icon.png and
		// confirm_icon_unselected.png from Buttons.
		Sources.Add(new SourceReference
		{
			Name = "selected_icon",
			Value = "Resources\\Buttons\\confirm_icon.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "selected_icon_unselected",
			Value = "Resources\\Buttons\\confirm_icon_unselected.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The send_message pair reads disabled and enabled images from a Social folder.
		Sources.Add(new SourceReference
		{
			Name = "send_message_disabled",
			Value = "Resources\\Social\\send_message_disabled.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		Sources.Add(new SourceReference
		{
			Name = "send_message_enabled",
			Value = "Resources\\Social\\send_message_enabled.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// On-only image read from Buttons\sound_on.png.
		Sources.Add(new SourceReference
		{
			Name = "sound_icon_on",
			Value = "Resources\\Buttons\\sound_on.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
		// The last source added. It reads from Logos, and after it the constructor returns with
		// both lists fully populated.
		Sources.Add(new SourceReference
		{
			Name = "splash_animation",
			Value = "Resources\\Logos\\splash_animation.png",
			NativeMode = false,
			TargetWidth = 0, TargetHeight = 0,
		});
}
    }
}
