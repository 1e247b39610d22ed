/*
 * Supplies resource keys for finding styles for standard WPF controls and status-bar parts in the
 * theme resources of the assembly that defines the Ribbon type. Each public property builds its
 * ComponentResourceKey the first time it is read and stores it in its own private static field.
 * Later reads return that stored instance. Every key uses typeof(Ribbon) as its type and differs
 * from the others only in its string ID, so a lookup succeeds only where a dictionary entry
 * declares that same type and ID. The properties share no state and can be read in any order.
 */
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {
	#pragma warning disable 1591

	public static class RibbonStyles {

		/// <summary>
		/// Stays null until ButtonKey is first read. Every field below works the same way and backs
		/// exactly one property.
		/// </summary>
		private static ComponentResourceKey buttonKey;
		/// <summary>
		/// The property is declared as ResourceKey rather than ComponentResourceKey, so callers can
		/// pass it wherever a general resource key is expected.
		/// </summary>
		public static ResourceKey ButtonKey {
			get {
				// ComponentResourceKey equality compares the type and the ID. A key built here
				// therefore equals a XAML ComponentResourceKey with TypeInTargetAssembly set to
				// Ribbon and ResourceId set to Button, even though the two are separate objects.
				if (buttonKey == null) buttonKey = new ComponentResourceKey(typeof(Ribbon), "Button");
				return buttonKey;
			}
		}

		private static ComponentResourceKey checkBoxKey;
		public static ResourceKey CheckBoxKey {
			get {
				if (checkBoxKey == null) checkBoxKey = new ComponentResourceKey(typeof(Ribbon), "CheckBox");
				return checkBoxKey;
			}
		}

		private static ComponentResourceKey comboBoxKey;
		public static ResourceKey ComboBoxKey {
			get {
				if (comboBoxKey == null) comboBoxKey = new ComponentResourceKey(typeof(Ribbon), "ComboBox");
				return comboBoxKey;
			}
		}

		private static ComponentResourceKey contextMenuKey;
		public static ResourceKey ContextMenuKey {
			get {
				if (contextMenuKey == null) contextMenuKey = new ComponentResourceKey(typeof(Ribbon), "ContextMenu");
				return contextMenuKey;
			}
		}

		private static ComponentResourceKey dateTimePickerKey;
		public static ResourceKey DateTimePickerKey {
			get {
				// The ID is case-sensitive and must match the dictionary entry exactly. With a
				// misspelled ID, FindResource throws, TryFindResource returns null, and a
				// DynamicResource reference keeps the property's default value.
				if (dateTimePickerKey == null) dateTimePickerKey = new ComponentResourceKey(typeof(Ribbon), "DateTimePicker");
				return dateTimePickerKey;
			}
		}

		private static ComponentResourceKey monthCalendarKey;
		public static ResourceKey MonthCalendarKey {
			get {
				if (monthCalendarKey == null) monthCalendarKey = new ComponentResourceKey(typeof(Ribbon), "MonthCalendar");
				return monthCalendarKey;
			}
		}

		private static ComponentResourceKey passwordBoxKey;
		public static ResourceKey PasswordBoxKey {
			get {
				if (passwordBoxKey == null) passwordBoxKey = new ComponentResourceKey(typeof(Ribbon), "PasswordBox");
				return passwordBoxKey;
			}
		}

		private static ComponentResourceKey radioButtonKey;
		public static ResourceKey RadioButtonKey {
			get {
				if (radioButtonKey == null) radioButtonKey = new ComponentResourceKey(typeof(Ribbon), "RadioButton");
				return radioButtonKey;
			}
		}

		private static ComponentResourceKey resizeGripKey;
		public static ResourceKey ResizeGripKey {
			get {
				if (resizeGripKey == null) resizeGripKey = new ComponentResourceKey(typeof(Ribbon), "ResizeGrip");
				return resizeGripKey;
			}
		}

		private static ComponentResourceKey scrollBarAlternateKey;
		public static ResourceKey ScrollBarAlternateKey {
			get {
				// "ScrollBarAlternate" is an ID of its own, so this key matches a different
				// dictionary entry than ScrollBarKey. Renaming either string breaks entries that
				// still use the old ID.
				if (scrollBarAlternateKey == null) scrollBarAlternateKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarAlternate");
				return scrollBarAlternateKey;
			}
		}

		private static ComponentResourceKey scrollBarKey;
		public static ResourceKey ScrollBarKey {
			get {
				if (scrollBarKey == null) scrollBarKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBar");
				return scrollBarKey;
			}
		}

		private static ComponentResourceKey scrollViewerAlternateKey;
		public static ResourceKey ScrollViewerAlternateKey {
			get {
				// Same pairing as the scroll bar keys: this key and ScrollViewerKey resolve to two
				// separate entries.
				if (scrollViewerAlternateKey == null) scrollViewerAlternateKey = new ComponentResourceKey(typeof(Ribbon), "ScrollViewerAlternate");
				return scrollViewerAlternateKey;
			}
		}

		private static ComponentResourceKey scrollViewerKey;
		public static ResourceKey ScrollViewerKey {
			get {
				if (scrollViewerKey == null) scrollViewerKey = new ComponentResourceKey(typeof(Ribbon), "ScrollViewer");
				return scrollViewerKey;
			}
		}

		private static ComponentResourceKey statusBarKey;
		public static ResourceKey StatusBarKey {
			get {
				if (statusBarKey == null) statusBarKey = new ComponentResourceKey(typeof(Ribbon), "StatusBar");
				return statusBarKey;
			}
		}

		private static ComponentResourceKey statusBarItemKey;
		public static ResourceKey StatusBarItemKey {
			get {
				if (statusBarItemKey == null) statusBarItemKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarItem");
				return statusBarItemKey;
			}
		}

		private static ComponentResourceKey statusBarItemAlternateKey;
		public static ResourceKey StatusBarItemAlternateKey {
			get {
				// Pairs with StatusBarItemKey in the same way, under a separate ID.
				if (statusBarItemAlternateKey == null) statusBarItemAlternateKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarItemAlternate");
				return statusBarItemAlternateKey;
			}
		}

		private static ComponentResourceKey statusBarSeparatorKey;
		public static ResourceKey StatusBarSeparatorKey {
			get {
				if (statusBarSeparatorKey == null) statusBarSeparatorKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSeparator");
				return statusBarSeparatorKey;
			}
		}

		private static ComponentResourceKey statusBarSeparatorAlternateKey;
		public static ResourceKey StatusBarSeparatorAlternateKey {
			get {
				if (statusBarSeparatorAlternateKey == null) statusBarSeparatorAlternateKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSeparatorAlternate");
				return statusBarSeparatorAlternateKey;
			}
		}

		private static ComponentResourceKey statusBarSliderDecreaseButtonKey;
		public static ResourceKey StatusBarSliderDecreaseButtonKey {
			get {
				// The decrease and increase button keys differ only in their IDs, so each resolves
				// to its own entry.
				if (statusBarSliderDecreaseButtonKey == null) statusBarSliderDecreaseButtonKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderDecreaseButton");
				return statusBarSliderDecreaseButtonKey;
			}
		}

		private static ComponentResourceKey statusBarSliderIncreaseButtonKey;
		public static ResourceKey StatusBarSliderIncreaseButtonKey {
			get {
				if (statusBarSliderIncreaseButtonKey == null) statusBarSliderIncreaseButtonKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderIncreaseButton");
				return statusBarSliderIncreaseButtonKey;
			}
		}

		private static ComponentResourceKey statusBarSliderKey;
		public static ResourceKey StatusBarSliderKey {
			get {
				if (statusBarSliderKey == null) statusBarSliderKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSlider");
				return statusBarSliderKey;
			}
		}

		private static ComponentResourceKey textBoxKey;
		public static ResourceKey TextBoxKey {
			get {
				if (textBoxKey == null) textBoxKey = new ComponentResourceKey(typeof(Ribbon), "TextBox");
				return textBoxKey;
			}
		}

		private static ComponentResourceKey toolTipKey;
		public static ResourceKey ToolTipKey {
			get {
				// A new key follows the same field-plus-lazy-getter pattern with an ID not used by
				// any other property here. Two properties with the same ID would return equal keys
				// and resolve to the same entry.
				if (toolTipKey == null) toolTipKey = new ComponentResourceKey(typeof(Ribbon), "ToolTip");
				return toolTipKey;
			}
		}
	}
}
