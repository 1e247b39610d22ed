namespace QuaneniaSoftware.Windows.Controls.Editors {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Parts;
    using Primitives;

    /// <summary>
    /// Represents an <see cref="EditBox"/> that allows editing values of type <see cref="Vector"/>.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class VectorEditBox : DoubleEditBoxBase<Vector?> {
        
        /// <summary>
        /// Identifies the EditableParts dependency property.
        /// </summary>
        public static readonly DependencyProperty EditablePartsProperty;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static VectorEditBox() {
            // Register dependency properties
            EditablePartsProperty = VectorPartGroup.EditablePartsProperty.AddOwner(typeof(VectorEditBox));

            // Override default metadata
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VectorEditBox), new FrameworkPropertyMetadata(typeof(VectorEditBox)));
        }
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the VectorEditBox class.
        /// </summary>
        public VectorEditBox() : base() {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value that indicates which parts of the segmented edit control can be edited by the user.
        /// </summary>
        /// <value>A value that indicates which parts of the segmented edit control can be edited by the user.</value>
        public VectorEditableParts EditableParts {
            get { return (VectorEditableParts)this.GetValue(EditablePartsProperty); }
            set { this.SetValue(EditablePartsProperty, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converts the <see cref="String"/> to a <see cref="Vector"/>.
        /// </summary>
        /// <param name="text">The <see cref="String"/> to convert.</param>
        /// <returns>A <see cref="Vector"/>.</returns>
        protected internal override Vector? ConvertFromString(string text) {
            Vector? value = null;

            try {
                // Attempt to use custom converter
                IStringValueConverter<Vector?> converter = this.StringValueConverter;
                if ((converter != null) && (converter.CanConvertFromString(text)))
                    value = converter.ConvertFromString(text);

                // Otherwise use default
                else {
                    Vector? newValue = VectorHelper.ValueFromString(text, this.ExportFormatResolved);
                    value = VectorHelper.EnsureEditableParts(this.EditableParts, this.EffectiveValue, newValue);
                }
            }
            catch (Exception ex) {
                if (ExceptionHelper.IsCriticalException(ex))
                    throw;
            }

            return value;
        }

        /// <summary>
        /// Converts the <see cref="Vector"/> to a <see cref="String"/>.
        /// </summary>
        /// <param name="value">The <see cref="Vector"/> to convert.</param>
        /// <returns>A <see cref="String"/>.</returns>
        protected internal override string ConvertToString(Vector? value) {
            string text = null;

            try {
                // Attempt to use custom converter
                IStringValueConverter<Vector?> converter = this.StringValueConverter;
                if ((converter != null) && (converter.CanConvertToString(value)))
                    text = converter.ConvertToString(value);

                // Otherwise use default
                else 
                    text = VectorHelper.ValueToString(value, this.ExportFormatResolved);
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
            VectorPartGroup partGroup = new VectorPartGroup();
            SyncBinding.CreateBinding(this, VectorEditBox.InitialValueProperty, partGroup, VectorPartGroup.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
            SyncBinding.CreateBinding(this, VectorEditBox.ValueProperty, partGroup, VectorPartGroup.ValueProperty, UpdateSourceTrigger.PropertyChanged);
            defaultItems.Add(partGroup);
        }

        #endregion


    }
}
