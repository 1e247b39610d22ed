namespace QuaneniaSoftware.Windows.Controls.Editors {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Parts;
    using Primitives;

    /// <summary>
    /// Represents an <see cref="EditBox"/> that allows editing values of type <see cref="TimeSpan"/>.
    /// </summary>
    public class TimeSpanEditBox : RangeTypeSpecificEditBoxBase<TimeSpan?> {
        
        /// <summary>
        /// Identifies the EditableParts dependency property.
        /// </summary>
        public static readonly DependencyProperty EditablePartsProperty;

        /// <summary>
        /// Identifies the ExportFormat dependency property.
        /// </summary>
        public static readonly DependencyProperty ExportFormatProperty;

        /// <summary>
        /// Identifies the Format dependency property.
        /// </summary>
        public static readonly DependencyProperty FormatProperty;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static TimeSpanEditBox() {
            // Register dependency properties
            EditablePartsProperty = TimeSpanPartGroup.EditablePartsProperty.AddOwner(typeof(TimeSpanEditBox));
            ExportFormatProperty = TimeSpanPartGroup.ExportFormatProperty.AddOwner(typeof(TimeSpanEditBox), new FrameworkPropertyMetadata(null, TimeSpanEditBox.OnExportFormatChanged));
            FormatProperty = TimeSpanPartGroup.FormatProperty.AddOwner(typeof(TimeSpanEditBox));

            // Override default metadata
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanEditBox), new FrameworkPropertyMetadata(typeof(TimeSpanEditBox)));
            PartEditBox.SpinBehaviorProperty.OverrideMetadata(typeof(TimeSpanEditBox), new FrameworkPropertyMetadata(SpinBehavior.Wrap, PartEditBox.SpinBehaviorProperty.DefaultMetadata.PropertyChangedCallback, PartEditBox.SpinBehaviorProperty.DefaultMetadata.CoerceValueCallback));
        }
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the TimeSpanEditBox class.
        /// </summary>
        public TimeSpanEditBox() : base() {
        }

        #endregion

        #region Events

        #region ExportFormatProperty Events

        private static void OnExportFormatChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            TimeSpanEditBox editBox = sender as TimeSpanEditBox;
            if (editBox != null) {
                System.Windows.Automation.Peers.AutomationPeer peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(editBox);
                if (peer != null) peer.InvalidatePeer();
            }
        }

        #endregion

        #endregion

        #region Properties

        private string ExportFormatResolved {
            get {
                string format = this.ExportFormat;
                if (string.IsNullOrEmpty(format)) return this.Format; else return format;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates which parts of the segmented edit control can be edited by the user.
        /// </summary>
        /// <value>A value that indicates which parts of the segmented edit control can be edited by the user.</value>
        public TimeSpanEditableParts EditableParts {
            get { return (TimeSpanEditableParts)this.GetValue(EditablePartsProperty); }
            set { this.SetValue(EditablePartsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the format to be used when converting the value to a string for exporting purposes.
        /// </summary>
        /// <value>The format to be used when converting the value to a string for exporting purposes.</value>
        public string ExportFormat {
            get { return (string)this.GetValue(ExportFormatProperty); }
            set { this.SetValue(ExportFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the format to be used when converting the value to a string for display purposes.
        /// </summary>
        /// <value>The format to be used when converting the value to a string for display purposes.</value>
        public string Format {
            get { return (string)this.GetValue(FormatProperty); }
            set { this.SetValue(FormatProperty, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converts the <see cref="String"/> to a <see cref="TimeSpan"/>.
        /// </summary>
        /// <param name="text">The <see cref="String"/> to convert.</param>
        /// <returns>A <see cref="TimeSpan"/>.</returns>
        protected internal override TimeSpan? ConvertFromString(string text) {
            TimeSpan? value = null;

            try {
                // Attempt to use custom converter
                IStringValueConverter<TimeSpan?> converter = this.StringValueConverter;
                if ((converter != null) && (converter.CanConvertFromString(text)))
                    value = converter.ConvertFromString(text);

                // Otherwise use default
                else {
                    TimeSpan? newValue = TimeSpanHelper.ValueFromString(text, this.ExportFormatResolved, "hh:mm:ss", "hh:mm", "hh:mm:ss.ff", "hh:mm:ss.fff");
                    value = TimeSpanHelper.EnsureEditableParts(this.EditableParts, this.EffectiveValue, newValue);
                }
            }
            catch (Exception ex) {
                if (ExceptionHelper.IsCriticalException(ex))
                    throw;
            }

            return value;
        }

        /// <summary>
        /// Converts the <see cref="TimeSpan"/> to a <see cref="String"/>.
        /// </summary>
        /// <param name="value">The <see cref="TimeSpan"/> to convert.</param>
        /// <returns>A <see cref="String"/>.</returns>
        protected internal override string ConvertToString(TimeSpan? value) {
            string text = null;

            try {
                // Attempt to use custom converter
                IStringValueConverter<TimeSpan?> converter = this.StringValueConverter;
                if ((converter != null) && (converter.CanConvertToString(value)))
                    text = converter.ConvertToString(value);

                // Otherwise use default
                else 
                    text = TimeSpanHelper.ValueToString(value, this.ExportFormatResolved);
            }
            catch (Exception ex) {
                if (ExceptionHelper.IsCriticalException(ex))
                    throw;
            }

            return text;
        }

        /// <summary>
        /// Generates the visual tree of default items.
        /// </summary>
        /// <param name="defaultItems">The <see cref="SlottedItemCollection"/> collection of items that are always part of the visual tree.</param>
        protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
            // Add the parent class' default items
            base.GenerateDefaultItems(defaultItems);

            // Add new parts
            TimeSpanPartGroup partGroup = new TimeSpanPartGroup();
            SyncBinding.CreateBinding(this, TimeSpanEditBox.InitialValueProperty, partGroup, TimeSpanPartGroup.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
            SyncBinding.CreateBinding(this, TimeSpanEditBox.ValueProperty, partGroup, TimeSpanPartGroup.ValueProperty, UpdateSourceTrigger.PropertyChanged);
            defaultItems.Add(partGroup);
        }

        #endregion


    }
}
