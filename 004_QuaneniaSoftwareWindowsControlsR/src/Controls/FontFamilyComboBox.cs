namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
    using QuaneniaSoftware.Windows.Controls.Common;
    using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
    using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Represents a combo box where the selection is a font family.
    /// </summary>
	public class FontFamilyComboBox : ComboBox {
		private FontFamilyValueCommandParameter cachedCommandParameter;

		/// <summary>
		/// Identifies the <see cref="UsePreviewInItemRendering"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UsePreviewInItemRenderingProperty = DependencyProperty.Register("UsePreviewInItemRendering", typeof(bool), typeof(FontFamilyComboBox), new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Initializes static members of the <see cref="FontFamilyComboBox"/> class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static FontFamilyComboBox() {

			IsEditableProperty.OverrideMetadata(typeof(FontFamilyComboBox), new FrameworkPropertyMetadata(true));
			IsPreviewEnabledProperty.OverrideMetadata(typeof(FontFamilyComboBox), new FrameworkPropertyMetadata(true));

			TextToValueConverterProperty.OverrideMetadata(typeof(FontFamilyComboBox), new FrameworkPropertyMetadata(new FontFamilyConverter()));
			ItemsPanelProperty.OverrideMetadata(typeof(FontFamilyComboBox), new FrameworkPropertyMetadata(new ItemsPanelTemplate(new FrameworkElementFactory(typeof(GrowOnlyVirtualizingStackPanel)))));
			SelectedValuePathProperty.OverrideMetadata(typeof(FontFamilyComboBox), new FrameworkPropertyMetadata("Content"));

		}

        /// <summary>
        /// Initializes a new instance of the <see cref="FontFamilyComboBox"/> class.
        /// </summary>
        public FontFamilyComboBox() {
		}

		/// <summary>
		/// Determines whether the specifed font family can be rendered with its own typeface.
		/// </summary>
        /// <param name="fontFamily">The font family.</param>
        /// <returns>
		/// <c>true</c> if the specified font family can be rendered with its own typeface; otherwise, <c>false</c>.
		/// </returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static bool CanRenderWithTypeface(FontFamily fontFamily) {
			try {
				foreach (Typeface typeface in fontFamily.GetTypefaces()) {
					GlyphTypeface glyphTypePace;
					typeface.TryGetGlyphTypeface(out glyphTypePace);
				}
				return true;
			}
			catch {
				return false;
			}
		}
		
        /// <summary>
        /// Coerces the command parameter for the specified type of command.
        /// </summary>
        /// <param name="obj">A <see cref="DependencyObject"/> that indicates where the coercion is taking place.</param>
        /// <param name="value">The value to coerce.</param>
		/// <returns>The coerced command parameter for the specified type of command.</returns>
		protected override object CoerceCommandParameter(DependencyObject obj, object value) {
			if ((value == null) && (this.Command != null))
				value = cachedCommandParameter ?? (cachedCommandParameter = new FontFamilyValueCommandParameter());			
			return value;
		}

        /// <summary>
        /// Returns a <see cref="FontFamily"/> value based on the specified string value.
        /// </summary>
        /// <param name="fontFamilyName">The string value determining the font family.</param>
        /// <returns>A <see cref="FontFamily"/> value.</returns>
		public static FontFamily GetFontFamily(string fontFamilyName) {
			if (fontFamilyName != null) {
				fontFamilyName = fontFamilyName.ToLower(CultureInfo.CurrentCulture);
				foreach (FontFamily fontFamily in Fonts.SystemFontFamilies) {
					if (fontFamily.Source.ToLower(CultureInfo.CurrentCulture) == fontFamilyName)
						return fontFamily;
				}
			}
			return null;
		}
		
        /// <summary>
        /// Returns a value indicating whether the specified font family name exists on this configuration.
        /// </summary>
        /// <param name="fontFamilyName">The font family name.</param>
        /// <returns>
        /// <c>true</c> if the font family name is valid on this configuration; otherwise, <c>false</c>.
        /// </returns>
		public static bool IsValidFontFamilyName(string fontFamilyName) {
			return (GetFontFamily(fontFamilyName) != null);
		}

        /// <summary>
        /// Raises the <see cref="FrameworkElement.Initialized"/> event. This method is invoked whenever <see cref="FrameworkElement.IsInitialized"/> is set to true internally.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnInitialized(EventArgs e) {
			base.OnInitialized(e);
			this.RefreshFontFamilies();
		}

        /// <summary>
        /// Refreshes the font families.
        /// </summary>
		public virtual void RefreshFontFamilies() {
			this.Items.Clear();
			FontFamily fontFamily;
			foreach (FontFamily family in Fonts.SystemFontFamilies) {
				fontFamily = family;
				if (CanRenderWithTypeface(fontFamily)) {
					ComboBoxItem item = new ComboBoxItem() { Content = fontFamily };
					if (this.UsePreviewInItemRendering) {
						item.FontFamily = fontFamily;
						item.FontSize = this.FontSize + 3;
					}
					item.ToolTip = fontFamily.ToString();
					this.Items.Add(item);
				}
			}
		}

        /// <summary>
        /// Gets or sets a value indicating whether each item should be rendered using its <see cref="FontFamily"/>.
        /// </summary>
        /// <value><c>true</c> if each item rendering should use its own <see cref="FontFamily"/>; otherwise, <c>false</c>.</value>
		public bool UsePreviewInItemRendering {
			get { return (bool)this.GetValue(UsePreviewInItemRenderingProperty); }
			set { this.SetValue(UsePreviewInItemRenderingProperty, value); }
		}
	}
}
