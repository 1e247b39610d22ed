namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
    using QuaneniaSoftware.Windows.Controls.Common;
    using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Represents a combo box where the selection is a font size.
    /// </summary>
	public class FontSizeComboBox : ComboBox {
		private DoubleValueCommandParameter cachedCommandParameter;

        /// <summary>
        /// Initializes static members of the <see cref="FontSizeComboBox"/> class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static FontSizeComboBox() {

			IsEditableProperty.OverrideMetadata(typeof(FontSizeComboBox), new FrameworkPropertyMetadata(true));
			IsPreviewEnabledProperty.OverrideMetadata(typeof(FontSizeComboBox), new FrameworkPropertyMetadata(true));

			TextToValueConverterProperty.OverrideMetadata(typeof(FontSizeComboBox), new FrameworkPropertyMetadata(new System.ComponentModel.DoubleConverter()));
			SelectedValuePathProperty.OverrideMetadata(typeof(FontSizeComboBox), new FrameworkPropertyMetadata("Content"));

		}
		
        /// <summary>
        /// Initializes a new instance of the <see cref="FontSizeComboBox"/> class.
        /// </summary>
        public FontSizeComboBox() {
		}

        /// <summary>
        /// Populates the list with the default font sizes.
        /// </summary>
        private void PopulateStockFontSizes() {
			double[] fontSizes = { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };
			this.Items.Clear();
			foreach (double item in fontSizes) {
				ComboBoxItem comboBoxItem = new ComboBoxItem();
                comboBoxItem.Content = item;
				this.Items.Add(comboBoxItem);
			}
		}
		
        /// <summary>
        /// Extracts the data from a data item.
        /// </summary>
        /// <param name="itemContainer">The item container from which to extract data.</param>
        /// <returns>An <see cref="Object"/>.</returns>
		protected override object ExtractDataItem(object itemContainer) {
			object dataItem = base.ExtractDataItem(itemContainer);
			return (dataItem != null ? dataItem : double.NaN);
		}
		
        /// <summary>
        /// Determines whether the value is null for this combo box.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>
        /// 	<c>true</c> if the value is null for this combo box; otherwise, <c>false</c>.
        /// </returns>
		protected override bool IsNullValue(object value) {
			if (value is double)
				return double.IsNaN((double)value);
			return false;
		}

        /// <summary>
        /// Coerces the command parameter for the specified type of command.
        /// </summary>
        /// <param name="obj">A <see cref="DependencyObject"/> that indicates where the coercion is taking place.</param>
        /// <param name="value">The value to coerce.</param>
		/// <returns>The coerced command parameter for the specified type of command.</returns>
		protected override object CoerceCommandParameter(DependencyObject obj, object value) {
			if ((value == null) && (this.Command != null))
				value = cachedCommandParameter ?? (cachedCommandParameter = new DoubleValueCommandParameter());			
			return value;
		}

        /// <summary>
        /// Raises the <see cref="FrameworkElement.Initialized"/> event. This method is invoked whenever <see cref="FrameworkElement.IsInitialized"/> is set to true internally.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnInitialized(EventArgs e) {
			base.OnInitialized(e);
			this.PopulateStockFontSizes();
		}
		
	}
}
