namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>
	/// Lays out and draws a password as one indicator per character.
	/// </summary>
	internal class PasswordView : TextView {

		/// <summary>
		/// Initializes a new instance of the <see cref="PasswordView"/> class that shows each character as the password character.
		/// </summary>
		public PasswordView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, int length, char passwordChar)
			: base(fontFamily, fontSize, fontStyle, fontWeight, foreground) {
			for (int i = 0; i < length; i++) this.AddCell(passwordChar, null, null, true, true);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PasswordView"/> class that shows each character as a geometry;
		/// without a geometry, each character is drawn as a dot.
		/// </summary>
		public PasswordView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, int length, Geometry passwordGeometry)
			: base(fontFamily, fontSize, fontStyle, fontWeight, foreground) {
			Geometry geometry = passwordGeometry ?? new EllipseGeometry(new Point(0, 0), 1, 1);
			for (int i = 0; i < length; i++) this.AddCell('\0', geometry, null, true, true);
		}
	}
}
