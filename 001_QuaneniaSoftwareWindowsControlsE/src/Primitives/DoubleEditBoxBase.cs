namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	/// <summary>
	/// Provides the base class of an edit box whose value is made of double components written in a number format.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public abstract class DoubleEditBoxBase<T> : TypeSpecificEditBoxBase<T> {

		/// <summary>
		/// Identifies the <see cref="ExportFormat"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.Register("ExportFormat", typeof(string), typeof(DoubleEditBoxBase<T>), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property, inherited by the part group and its parts.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(DoubleEditBoxBase<T>), new FrameworkPropertyMetadata("G", FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Gets or sets the number format used when converting the value to a string for exporting purposes.
		/// </summary>
		public string ExportFormat {
			get { return (string)this.GetValue(ExportFormatProperty); }
			set { this.SetValue(ExportFormatProperty, value); }
		}

		/// <summary>
		/// Gets the export format, or the display format when no export format is set.
		/// </summary>
		protected string ExportFormatResolved {
			get {
				string format = this.ExportFormat;
				return (string.IsNullOrEmpty(format) ? this.Format : format);
			}
		}

		/// <summary>
		/// Gets or sets the number format used when displaying each component.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}
	}
}
