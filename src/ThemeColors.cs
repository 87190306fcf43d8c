/*
 * Keeps the program's colours as static read-only fields. Fourteen private base colours come
 * first, and nearly all public fields, at the top level and in the nested groups, are assigned
 * from them or from Color.White. Changing one base colour therefore recolours every field that
 * refers to it. Static initialisers run in text order, so the base colours must stay above the
 * fields that read them; placed below, those fields would get the empty default Color.
 */
using System.Drawing;

/// <summary>
/// The program's colour scheme: dark grey text on white and light grey, one blue accent, red for
/// warnings and close buttons.
/// </summary>
public static class ThemeColors
{
	/// <summary>
	/// Dark (51,51,51) is the shared text colour: ForegroundColor, LabelText, MainColor, TextColor
	/// and the dark texts of the button, calendar, check-box and text-box groups all alias it.
	/// </summary>
	private static readonly Color Dark = Color.FromArgb(51, 51, 51);
	private static readonly Color TextMuted = Color.FromArgb(102, 102, 102);
	private static readonly Color TextDisabled = Color.FromArgb(170, 170, 170);
	private static readonly Color Mid = Color.FromArgb(140, 140, 140);
	/// <summary>
	/// Back is plain white, but fields that use Color.White directly, such as the button texts, do
	/// not follow a change to Back.
	/// </summary>
	private static readonly Color Back = Color.White;
	private static readonly Color BackLight = Color.FromArgb(245, 245, 245);
	private static readonly Color BackGrey = Color.FromArgb(232, 232, 232);
	private static readonly Color Line = Color.FromArgb(204, 204, 204);
	/// <summary>
	/// Accent (30,115,190) is the single blue; AccentDark lies 8, 27 and 42 below it per channel.
	/// </summary>
	private static readonly Color Accent = Color.FromArgb(30, 115, 190);
	private static readonly Color AccentDark = Color.FromArgb(22, 88, 148);
	private static readonly Color AccentLight = Color.FromArgb(214, 230, 245);
	/// <summary>
	/// WarningLight raises each channel of Warning (200,50,45) by 30, 40 and 40.
	/// </summary>
	private static readonly Color Warning = Color.FromArgb(200, 50, 45);
	private static readonly Color WarningLight = Color.FromArgb(230, 90, 85);
	private static readonly Color Good = Color.FromArgb(60, 150, 70);

	/// <summary>
	/// Several numbered fields share one base colour, so each can be pointed elsewhere without
	/// touching the others.
	/// </summary>
	public static readonly Color color_0 = Dark;
	public static readonly Color color_1 = TextMuted;
	public static readonly Color color_2 = Warning;
	public static readonly Color color_4 = Accent;
	public static readonly Color color_6 = BackGrey;
	public static readonly Color color_10 = TextDisabled;
	public static readonly Color color_11 = AccentLight;
	public static readonly Color color_12 = BackGrey;
	/// <summary>
	/// color_13 and color_14 alias Warning, as do color_2 and AttentionColor, so all four change
	/// together through the base value.
	/// </summary>
	public static readonly Color color_13 = Warning;
	public static readonly Color color_14 = Warning;
	public static readonly Color color_15 = WarningLight;
	public static readonly Color color_16 = Accent;

	public static readonly Color AttentionColor = Warning;
	public static readonly Color ButtonColor = BackGrey;
	public static readonly Color CloseButtonBack = BackGrey;
	/// <summary>
	/// CloseButtonColor, CloseButtonHover and CloseButtonHoverColor are one value, WarningLight,
	/// with CloseButtonBack set to BackGrey.
	/// </summary>
	public static readonly Color CloseButtonColor = WarningLight;
	public static readonly Color CloseButtonHover = WarningLight;
	public static readonly Color CloseButtonHoverColor = WarningLight;
	public static readonly Color ForegroundColor = Dark;
	public static readonly Color HighlightColor = Accent;
	public static readonly Color InfoText = TextMuted;
	public static readonly Color LabelText = Dark;
	public static readonly Color LegalTextColor = TextMuted;
	public static readonly Color LinkColor = Accent;
	public static readonly Color MainColor = Dark;
	public static readonly Color SecondaryColor = TextMuted;
	public static readonly Color TextColor = Dark;
	/// <summary>
	/// The pale yellow tooltip back is the only top-level colour set outside the base colours, so
	/// palette changes leave it unchanged.
	/// </summary>
	public static readonly Color TooltipBackColor = Color.FromArgb(255, 255, 225);

	public static class Accents
	{
		public static readonly Color color_0 = Accent;
	}

	public static class AddButtonTheme
	{
		/// <summary>
		/// Only Back is Accent; Border, MouseDown and MouseOver share AccentDark and so do not
		/// differ from each other.
		/// </summary>
		public static readonly Color Back = Accent;
		public static readonly Color Border = AccentDark;
		public static readonly Color MouseDown = AccentDark;
		public static readonly Color MouseOver = AccentDark;
	}

	public static class BorderColors
	{
		public static readonly Color color_0 = Line;
	}

	public static class ButtonColors
	{
		/// <summary>
		/// White goes to the primary, save and delete texts, and Dark goes to the secondary text
		/// and WhiteButtonColor.
		/// </summary>
		public static readonly Color color_0 = Color.White;
		public static readonly Color color_1 = Dark;
		public static readonly Color color_2 = Color.White;
		public static readonly Color color_3 = Dark;
		public static readonly Color DeleteText = Color.White;
		public static readonly Color PrimaryText = Color.White;
		public static readonly Color SaveText = Color.White;
		public static readonly Color SecondaryText = Dark;
		public static readonly Color Text = Color.White;
		public static readonly Color TextColor = Color.White;
		public static readonly Color WhiteButtonColor = Dark;
	}

	public static class CalendarColors
	{
		/// <summary>
		/// Of the thirty-four numbered calendar colours, only color_23 takes Warning, and only
		/// color_9 and color_25 take TextDisabled.
		/// </summary>
		public static readonly Color color_0 = Back;
		public static readonly Color color_1 = Dark;
		public static readonly Color color_2 = Line;
		public static readonly Color color_3 = Back;
		public static readonly Color color_4 = Dark;
		public static readonly Color color_5 = Accent;
		public static readonly Color color_6 = Color.White;
		public static readonly Color color_7 = AccentLight;
		public static readonly Color color_8 = Dark;
		public static readonly Color color_9 = TextDisabled;
		public static readonly Color color_10 = BackLight;
		public static readonly Color color_11 = Dark;
		public static readonly Color color_12 = Accent;
		public static readonly Color color_13 = Color.White;
		public static readonly Color color_14 = Line;
		public static readonly Color color_15 = Back;
		public static readonly Color color_16 = Dark;
		public static readonly Color color_17 = BackGrey;
		public static readonly Color color_18 = Dark;
		public static readonly Color color_19 = Accent;
		public static readonly Color color_20 = Color.White;
		public static readonly Color color_21 = AccentLight;
		public static readonly Color color_22 = Dark;
		public static readonly Color color_23 = Warning;
		public static readonly Color color_24 = Back;
		public static readonly Color color_25 = TextDisabled;
		public static readonly Color color_26 = Line;
		public static readonly Color color_27 = BackLight;
		public static readonly Color color_28 = Dark;
		public static readonly Color color_29 = Accent;
		public static readonly Color color_30 = Color.White;
		public static readonly Color color_31 = Line;
		public static readonly Color color_32 = Dark;
		public static readonly Color color_33 = Back;
		/// <summary>
		/// Besides colours, the calendar group carries two display flags and a border width of 1.
		/// </summary>
		public static readonly bool ShowWeeknumbers = true;
		public static readonly bool ShowTrailing = false;
		public static readonly int BorderWidth = 1;
	}

	public static class CheckBoxColors
	{
		public static readonly Color color_0 = Dark;
		public static readonly Color color_1 = Dark;
		public static readonly Color TextColor = Dark;
	}

	public static class ColorPalette
	{
		/// <summary>
		/// This group gives one value under paired names, such as Border and BorderColor or Grid
		/// and GridColor, so a change must be made to both names of a pair.
		/// </summary>
		public static readonly Color color_0 = Back;
		public static readonly Color color_1 = BackGrey;
		public static readonly Color color_2 = AccentLight;
		public static readonly Color color_3 = Line;
		public static readonly Color color_4 = Mid;
		public static readonly Color color_5 = Line;
		public static readonly Color color_6 = AccentLight;
		public static readonly Color color_7 = Dark;
		public static readonly Color color_10 = BackLight;
		public static readonly Color color_13 = Dark;
		public static readonly Color color_14 = Line;
		public static readonly Color color_15 = Dark;
		public static readonly float GridLineWidth = 1f;
		public static readonly Color BackColor = Back;
		public static readonly Color Background = Back;
		public static readonly Color BlackFontColor = Dark;
		public static readonly Color Border = Line;
		public static readonly Color BorderColor = Line;
		public static readonly Color Clicked = AccentLight;
		public static readonly Color ClickedColor = AccentLight;
		public static readonly Color ForeColor = Dark;
		public static readonly Color Grid = Line;
		public static readonly Color GridColor = Line;
		public static readonly Color Header = BackGrey;
		public static readonly Color HeaderColor = BackGrey;
		public static readonly Color SelectedText = Dark;
		public static readonly Color SelectedTextColor = Dark;
		public static readonly Color Selection = AccentLight;
		public static readonly Color SelectionColor = AccentLight;
		public static readonly Color Text = Dark;
		/// <summary>
		/// TextColor is white while Text and ForeColor are Dark, so these names are not
		/// interchangeable here.
		/// </summary>
		public static readonly Color TextColor = Color.White;
	}

	public static class DefaultColors
	{
		public static readonly Color color_0 = Line;
		public static readonly Color color_1 = BackLight;
		public static readonly Color color_2 = Mid;
	}

	public static class IconColors
	{
		public static readonly Color color_0 = Accent;
	}

	public static class ProfileButtonColors
	{
		public static readonly Color color_0 = Accent;
		public static readonly Color color_1 = AccentDark;
		public static readonly Color ForegroundColor = Dark;
		public static readonly Color TextColor = Color.White;
	}

	public static class ProgressColors
	{
		public static readonly Color color_0 = Line;
		public static readonly Color color_1 = BackGrey;
		public static readonly Color color_2 = Good;
		public static readonly Color BackColor = BackGrey;
		public static readonly Color BackgroundColor = BackGrey;
		/// <summary>
		/// Good (60,150,70) is used only in this group, for BarColor, ValueColor and color_2, with
		/// BackGrey backs and a Line border.
		/// </summary>
		public static readonly Color BarColor = Good;
		public static readonly Color BorderColor = Line;
		public static readonly Color ValueColor = Good;
	}

	public static class RadioButtonColors
	{
		/// <summary>
		/// color_2 and color_3 share AccentLight (214,230,245), the pale blue that the palette
		/// group uses for its selection values.
		/// </summary>
		public static readonly Color color_0 = Back;
		public static readonly Color color_1 = Line;
		public static readonly Color color_2 = AccentLight;
		public static readonly Color color_3 = AccentLight;
		public static readonly Color color_4 = BackLight;
	}

	public static class TextBoxColors
	{
		public static readonly Color color_0 = Dark;
		public static readonly Color color_1 = Dark;
		public static readonly Color color_2 = Mid;
		/// <summary>
		/// The text box back is Mid (140,140,140), darker than the other backs, while Text and
		/// TextColor stay Dark.
		/// </summary>
		public static readonly Color Background = Mid;
		public static readonly Color Text = Dark;
		public static readonly Color TextColor = Dark;
	}
}
