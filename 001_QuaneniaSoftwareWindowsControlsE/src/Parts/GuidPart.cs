namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents a part that edits a whole <see cref="Guid"/> written in a standard GUID format.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class GuidPart : TypeSpecificPartBase<Guid?> {

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.RegisterAttached("Format", typeof(string), typeof(GuidPart), new FrameworkPropertyMetadata("D", FrameworkPropertyMetadataOptions.Inherits, OnFormatChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="GuidPart"/> class.
		/// </summary>
		public GuidPart() {
			this.UpdateMask();
		}

		/// <summary>
		/// Gets or sets the GUID format: B, D, N or P, in upper or lower case.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Returns the GUID in the format.
		/// </summary>
		protected override string GetString(Guid? value) {
			return GuidHelper.GetNullableGuidString(value, this.Format);
		}

		/// <summary>
		/// Gets the GUID the typed text gives.
		/// </summary>
		protected override bool TryGetEffectiveValue(string stringValue, out Guid? value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			string formatCode;
			GuidHelper.ParseGuidFormatCode(this.Format, out formatCode);
			Guid guid;
			if (!Guid.TryParseExact(stringValue, formatCode, out guid)) return false;
			value = guid;
			return true;
		}

		/// <summary>
		/// Sets the mask of the format and shows the value in it.
		/// </summary>
		private void UpdateMask() {
			string formatCode;
			GuidHelper.ParseGuidFormatCode(this.Format, out formatCode);
			const string Hex = "[0-9a-fA-F]";
			string digits = Hex + "{8}-" + Hex + "{4}-" + Hex + "{4}-" + Hex + "{4}-" + Hex + "{12}";
			switch (formatCode) {
				case "N": this.Mask = Hex + "{32}"; break;
				case "B": this.Mask = @"\{" + digits + @"\}"; break;
				case "P": this.Mask = @"\(" + digits + @"\)"; break;
				default: this.Mask = digits; break;
			}

			this.BeginStringValueUpdate();
			try {
				this.StringValue = this.GetString(this.DisplayValue);
			}
			finally { this.EndStringValueUpdate(); }
		}

		private static void OnFormatChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			GuidPart part = sender as GuidPart;
			if (part != null) part.UpdateMask();
		}
	}
}
