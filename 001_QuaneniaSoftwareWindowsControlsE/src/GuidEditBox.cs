namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.Windows;
	using System.Windows.Data;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents an edit box that allows editing values of type <see cref="Guid"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class GuidEditBox : TypeSpecificEditBoxBase<Guid?> {

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = GuidPart.FormatProperty.AddOwner(typeof(GuidEditBox));

		/// <summary>
		/// Initializes the <see cref="GuidEditBox"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static GuidEditBox() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(GuidEditBox), new FrameworkPropertyMetadata(typeof(GuidEditBox)));
		}

		/// <summary>
		/// Gets or sets the GUID format: B, D, N or P, in upper or lower case.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Converts text written in any standard GUID format to a GUID.
		/// </summary>
		protected internal override Guid? ConvertFromString(string text) {
			IStringValueConverter<Guid?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertFromString(text))) return converter.ConvertFromString(text);
			try {
				return GuidHelper.ParseGuid(text);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Converts a GUID to text in the format.
		/// </summary>
		protected internal override string ConvertToString(Guid? value) {
			IStringValueConverter<Guid?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertToString(value))) return converter.ConvertToString(value);
			return GuidHelper.GetNullableGuidString(value, this.Format);
		}

		/// <summary>
		/// Adds the part that edits the GUID.
		/// </summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			GuidPart part = new GuidPart();
			SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartBase<Guid?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartBase<Guid?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			part.SetBinding(Part.SpinBehaviorProperty, new Binding { Path = new PropertyPath(SpinBehaviorProperty), Source = this });
			defaultItems.Add(part);
		}
	}
}
