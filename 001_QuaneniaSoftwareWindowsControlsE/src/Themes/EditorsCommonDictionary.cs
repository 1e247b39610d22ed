using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Themes
{
	/// <summary>
	/// Provides a dictionary for common resources between two or more specific themes.
	/// </summary>
	public abstract class EditorsCommonDictionary : EditorsBaseDictionary
	{
		// Brushes
		private static ComponentResourceKey backgroundDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the disabled background fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey BackgroundDisabledBrushKey
		{
			get
			{
				if (backgroundDisabledBrushKey == null)
					backgroundDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "BackgroundDisabledBrushKey");
				return backgroundDisabledBrushKey;
			}
		}

		private static ComponentResourceKey backgroundNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the normal background fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey BackgroundNormalBrushKey
		{
			get
			{
				if (backgroundNormalBrushKey == null)
					backgroundNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "BackgroundNormalBrushKey");
				return backgroundNormalBrushKey;
			}
		}

		private static ComponentResourceKey borderDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the disabled border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey BorderDisabledBrushKey
		{
			get
			{
				if (borderDisabledBrushKey == null)
					borderDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "BorderDisabledBrushKey");
				return borderDisabledBrushKey;
			}
		}

		private static ComponentResourceKey borderNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the normal border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey BorderNormalBrushKey
		{
			get
			{
				if (borderNormalBrushKey == null)
					borderNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "BorderNormalBrushKey");
				return borderNormalBrushKey;
			}
		}

		private static ComponentResourceKey foregroundDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the disabled foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ForegroundDisabledBrushKey
		{
			get
			{
				if (foregroundDisabledBrushKey == null)
					foregroundDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ForegroundDisabledBrushKey");
				return foregroundDisabledBrushKey;
			}
		}

		private static ComponentResourceKey foregroundNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the normal foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ForegroundNormalBrushKey
		{
			get
			{
				if (foregroundNormalBrushKey == null)
					foregroundNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ForegroundNormalBrushKey");
				return foregroundNormalBrushKey;
			}
		}

		private static ComponentResourceKey buttonBackgroundDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the disabled button background.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonBackgroundDisabledBrushKey
		{
			get
			{
				if (buttonBackgroundDisabledBrushKey == null)
					buttonBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBackgroundDisabledBrushKey");
				return buttonBackgroundDisabledBrushKey;
			}
		}
		
		private static ComponentResourceKey buttonBackgroundHoverBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the hover button background.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonBackgroundHoverBrushKey
		{
			get
			{
				if (buttonBackgroundHoverBrushKey == null)
					buttonBackgroundHoverBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBackgroundHoverBrushKey");
				return buttonBackgroundHoverBrushKey;
			}
		}

		private static ComponentResourceKey buttonBackgroundNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the normal button background.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonBackgroundNormalBrushKey
		{
			get
			{
				if (buttonBackgroundNormalBrushKey == null)
					buttonBackgroundNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBackgroundNormalBrushKey");
				return buttonBackgroundNormalBrushKey;
			}
		}

		private static ComponentResourceKey buttonBackgroundPressedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the pressed button background.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonBackgroundPressedBrushKey
		{
			get
			{
				if (buttonBackgroundPressedBrushKey == null)
					buttonBackgroundPressedBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBackgroundPressedBrushKey");
				return buttonBackgroundPressedBrushKey;
			}
		}

		private static ComponentResourceKey buttonBorderDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the disabled outer button border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonBorderDisabledBrushKey
		{
			get
			{
				if (buttonBorderDisabledBrushKey == null)
					buttonBorderDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBorderDisabledBrushKey");
				return buttonBorderDisabledBrushKey;
			}
		}

		private static ComponentResourceKey buttonBorderHoverBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the hover outer button border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonBorderHoverBrushKey
		{
			get
			{
				if (buttonBorderHoverBrushKey == null)
					buttonBorderHoverBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBorderHoverBrushKey");
				return buttonBorderHoverBrushKey;
			}
		}

		private static ComponentResourceKey buttonBorderNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the normal outer button border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonBorderNormalBrushKey
		{
			get
			{
				if (buttonBorderNormalBrushKey == null)
					buttonBorderNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBorderNormalBrushKey");
				return buttonBorderNormalBrushKey;
			}
		}

		private static ComponentResourceKey buttonBorderPressedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the pressed outer button border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonBorderPressedBrushKey
		{
			get
			{
				if (buttonBorderPressedBrushKey == null)
					buttonBorderPressedBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBorderPressedBrushKey");
				return buttonBorderPressedBrushKey;
			}
		}

		private static ComponentResourceKey buttonInnerBorderHoverBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the hover inner button border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonInnerBorderHoverBrushKey
		{
			get
			{
				if (buttonInnerBorderHoverBrushKey == null)
					buttonInnerBorderHoverBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonInnerBorderHoverBrushKey");
				return buttonInnerBorderHoverBrushKey;
			}
		}
		
		private static ComponentResourceKey buttonInnerBorderPressedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the pressed inner button border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonInnerBorderPressedBrushKey
		{
			get
			{
				if (buttonInnerBorderPressedBrushKey == null)
					buttonInnerBorderPressedBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonInnerBorderPressedBrushKey");
				return buttonInnerBorderPressedBrushKey;
			}
		}

		private static ComponentResourceKey buttonForegroundDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the disabled button foreground.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonForegroundDisabledBrushKey
		{
			get
			{
				if (buttonForegroundDisabledBrushKey == null)
					buttonForegroundDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonForegroundDisabledBrushKey");
				return buttonForegroundDisabledBrushKey;
			}
		}

		private static ComponentResourceKey buttonForegroundHoverBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the hover button foreground.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonForegroundHoverBrushKey
		{
			get
			{
				if (buttonForegroundHoverBrushKey == null)
					buttonForegroundHoverBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonForegroundHoverBrushKey");
				return buttonForegroundHoverBrushKey;
			}
		}

		private static ComponentResourceKey buttonForegroundNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the normal button foreground.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonForegroundNormalBrushKey
		{
			get
			{
				if (buttonForegroundNormalBrushKey == null)
					buttonForegroundNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonForegroundNormalBrushKey");
				return buttonForegroundNormalBrushKey;
			}
		}
		
		private static ComponentResourceKey buttonForegroundPressedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the pressed button foreground.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey ButtonForegroundPressedBrushKey
		{
			get
			{
				if (buttonForegroundPressedBrushKey == null)
					buttonForegroundPressedBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonForegroundPressedBrushKey");
				return buttonForegroundPressedBrushKey;
			}
		}

		private static ComponentResourceKey calendarBackgroundDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar disabled background fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBackgroundDisabledBrushKey
		{
			get
			{
				if (calendarBackgroundDisabledBrushKey == null)
					calendarBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundDisabledBrushKey");
				return calendarBackgroundDisabledBrushKey;
			}
		}

		private static ComponentResourceKey calendarBackgroundHoverBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar hover background fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBackgroundHoverBrushKey
		{
			get
			{
				if (calendarBackgroundHoverBrushKey == null)
					calendarBackgroundHoverBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundHoverBrushKey");
				return calendarBackgroundHoverBrushKey;
			}
		}

		private static ComponentResourceKey calendarBackgroundNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar normal background fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBackgroundNormalBrushKey
		{
			get
			{
				if (calendarBackgroundNormalBrushKey == null)
					calendarBackgroundNormalBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundNormalBrushKey");
				return calendarBackgroundNormalBrushKey;
			}
		}

		private static ComponentResourceKey calendarBackgroundPressedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar pressed background fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBackgroundPressedBrushKey
		{
			get
			{
				if (calendarBackgroundPressedBrushKey == null)
					calendarBackgroundPressedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundPressedBrushKey");
				return calendarBackgroundPressedBrushKey;
			}
		}

		private static ComponentResourceKey calendarBackgroundSelectedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar selected background fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBackgroundSelectedBrushKey
		{
			get
			{
				if (calendarBackgroundSelectedBrushKey == null)
					calendarBackgroundSelectedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundSelectedBrushKey");
				return calendarBackgroundSelectedBrushKey;
			}
		}

		private static ComponentResourceKey calendarBorderDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar disabled border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBorderDisabledBrushKey
		{
			get
			{
				if (calendarBorderDisabledBrushKey == null)
					calendarBorderDisabledBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderDisabledBrushKey");
				return calendarBorderDisabledBrushKey;
			}
		}

		private static ComponentResourceKey calendarBorderHoverBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar hover border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBorderHoverBrushKey
		{
			get
			{
				if (calendarBorderHoverBrushKey == null)
					calendarBorderHoverBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderHoverBrushKey");
				return calendarBorderHoverBrushKey;
			}
		}

		private static ComponentResourceKey calendarBorderNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar normal border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBorderNormalBrushKey
		{
			get
			{
				if (calendarBorderNormalBrushKey == null)
					calendarBorderNormalBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderNormalBrushKey");
				return calendarBorderNormalBrushKey;
			}
		}

		private static ComponentResourceKey calendarBorderPressedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar pressed border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBorderPressedBrushKey
		{
			get
			{
				if (calendarBorderPressedBrushKey == null)
					calendarBorderPressedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderPressedBrushKey");
				return calendarBorderPressedBrushKey;
			}
		}

		private static ComponentResourceKey calendarBorderSelectedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar selected border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarBorderSelectedBrushKey
		{
			get
			{
				if (calendarBorderSelectedBrushKey == null)
					calendarBorderSelectedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderSelectedBrushKey");
				return calendarBorderSelectedBrushKey;
			}
		}

		private static ComponentResourceKey calendarForegroundDisabledBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar disabled foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarForegroundDisabledBrushKey
		{
			get
			{
				if (calendarForegroundDisabledBrushKey == null)
					calendarForegroundDisabledBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundDisabledBrushKey");
				return calendarForegroundDisabledBrushKey;
			}
		}

		private static ComponentResourceKey calendarForegroundHoverBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar hover foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarForegroundHoverBrushKey
		{
			get
			{
				if (calendarForegroundHoverBrushKey == null)
					calendarForegroundHoverBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundHoverBrushKey");
				return calendarForegroundHoverBrushKey;
			}
		}

		private static ComponentResourceKey calendarForegroundNormalBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar normal foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarForegroundNormalBrushKey
		{
			get
			{
				if (calendarForegroundNormalBrushKey == null)
					calendarForegroundNormalBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundNormalBrushKey");
				return calendarForegroundNormalBrushKey;
			}
		}

		private static ComponentResourceKey calendarForegroundPressedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar pressed foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarForegroundPressedBrushKey
		{
			get
			{
				if (calendarForegroundPressedBrushKey == null)
					calendarForegroundPressedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundPressedBrushKey");
				return calendarForegroundPressedBrushKey;
			}
		}

		private static ComponentResourceKey calendarForegroundSelectedBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar selected foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarForegroundSelectedBrushKey
		{
			get
			{
				if (calendarForegroundSelectedBrushKey == null)
					calendarForegroundSelectedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundSelectedBrushKey");
				return calendarForegroundSelectedBrushKey;
			}
		}

		private static ComponentResourceKey calendarForegroundSelectedHoverBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar selected hover foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarForegroundSelectedHoverBrushKey
		{
			get
			{
				if (calendarForegroundSelectedHoverBrushKey == null)
					calendarForegroundSelectedHoverBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundSelectedHoverBrushKey");
				return calendarForegroundSelectedHoverBrushKey;
			}
		}
		
		private static ComponentResourceKey calendarTitleBarBackgroundBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar title bar background.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarTitleBarBackgroundBrushKey
		{
			get
			{
				if (calendarTitleBarBackgroundBrushKey == null)
					calendarTitleBarBackgroundBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTitleBarBackgroundBrushKey");
				return calendarTitleBarBackgroundBrushKey;
			}
		}

		private static ComponentResourceKey calendarTitleBarBorderBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar title bar border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarTitleBarBorderBrushKey
		{
			get
			{
				if (calendarTitleBarBorderBrushKey == null)
					calendarTitleBarBorderBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTitleBarBorderBrushKey");
				return calendarTitleBarBorderBrushKey;
			}
		}

		private static ComponentResourceKey calendarTitleBarForegroundBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar title bar foreground fill.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarTitleBarForegroundBrushKey
		{
			get
			{
				if (calendarTitleBarForegroundBrushKey == null)
					calendarTitleBarForegroundBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTitleBarForegroundBrushKey");
				return calendarTitleBarForegroundBrushKey;
			}
		}
		
		private static ComponentResourceKey calendarTodayBorderBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the calendar today border.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarTodayBorderBrushKey
		{
			get
			{
				if (calendarTodayBorderBrushKey == null)
					calendarTodayBorderBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTodayBorderBrushKey");
				return calendarTodayBorderBrushKey;
			}
		}

		private static ComponentResourceKey checkboxStyleKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Style"/> used for <see cref="CheckBox"/> in a <see cref="CheckBoxEdit"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>, which contains a <see cref="Style"/>.</returns>
		public static ResourceKey CheckBoxStyleKey
		{
			get
			{
				if (checkboxStyleKey == null)
					checkboxStyleKey = new ComponentResourceKey(typeof(PartEditBox), "CheckBoxStyleKey");
				return checkboxStyleKey;
			}
		}
		
		private static ComponentResourceKey maskedTextBoxInlineStyleKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Style"/> used for <see cref="MaskedTextBoxView"/> in edit mode.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>, which contains a <see cref="Style"/>.</returns>
		public static ResourceKey MaskedTextBoxInlineStyleKey
		{
			get
			{
				if (maskedTextBoxInlineStyleKey == null)
					maskedTextBoxInlineStyleKey = new ComponentResourceKey(typeof(PartEditBox), "MaskedTextBoxInlineStyleKey");
				return maskedTextBoxInlineStyleKey;
			}
		}

		private static ComponentResourceKey popupButtonStyleKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Style"/> used for <see cref="Button"/> in the <see cref="PartButtonsPresenter"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>, which contains a <see cref="Style"/>.</returns>
		public static ResourceKey PopupButtonStyleKey
		{
			get
			{
				if (popupButtonStyleKey == null)
					popupButtonStyleKey = new ComponentResourceKey(typeof(PartEditBox), "PopupButtonStyleKey");
				return popupButtonStyleKey;
			}
		}

		private static ComponentResourceKey repeatButtonStyleKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Style"/> used for <see cref="RepeatButton"/> in the <see cref="Spinner"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>, which contains a <see cref="Style"/>.</returns>
		public static ResourceKey RepeatButtonStyleKey
		{
			get
			{
				if (repeatButtonStyleKey == null)
					repeatButtonStyleKey = new ComponentResourceKey(typeof(PartEditBox), "RepeatButtonStyleKey");
				return repeatButtonStyleKey;
			}
		}

		private static ComponentResourceKey textboxInlineStyleKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Style"/> used for <see cref="TextBox"/> in edit mode.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>, which contains a <see cref="Style"/>.</returns>
		public static ResourceKey TextBoxInlineStyleKey
		{
			get
			{
				if (textboxInlineStyleKey == null)
					textboxInlineStyleKey = new ComponentResourceKey(typeof(PartEditBox), "TextBoxInlineStyleKey");
				return textboxInlineStyleKey;
			}
		}

		// Doubles
		private static ComponentResourceKey calendarCornerRadiusKey;
		/// <summary>
		/// Returns the resource key for the <see cref="double"/> value of the corner radius of a <see cref="MonthCalendar"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarCornerRadiusKey
		{
			get
			{
				if (calendarCornerRadiusKey == null)
					calendarCornerRadiusKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarCornerRadiusKey");
				return calendarCornerRadiusKey;
			}
		}

		// Thicknesses
		private static ComponentResourceKey calendarTitleBarPaddingKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Thickness"/> value of the padding used in a calendar title bar.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey CalendarTitleBarPaddingKey
		{
			get
			{
				if (calendarTitleBarPaddingKey == null)
					calendarTitleBarPaddingKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTitleBarPaddingKey");
				return calendarTitleBarPaddingKey;
			}
		}

		// Miscellaneous
		private static ComponentResourceKey lunaThemeColorKey;
		/// <summary>
		/// Returns the resource key for the Luna theme color.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey LunaThemeColorKey
		{
			get
			{
				if (lunaThemeColorKey == null)
					lunaThemeColorKey = new ComponentResourceKey(typeof(Spinner), "LunaThemeColorKey");
				return lunaThemeColorKey;
			}
		}
		
		private static ComponentResourceKey newGuidBrushKey;
		/// <summary>
		/// Returns the resource key for the <see cref="Brush"/> used for the new guid.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/>.</returns>
		public static ResourceKey NewGuidBrushKey
		{
			get
			{
				if (newGuidBrushKey == null)
					newGuidBrushKey = new ComponentResourceKey(typeof(GuidEditBox), "NewGuidBrushKey");
				return newGuidBrushKey;
			}
		}
	}
}
