using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Themes {
	
	/// <summary>
	/// Names a group of brushes in a <see cref="TintedResourceDictionary"/> and the color they are tinted toward.
	/// </summary>
	public class TintGroup {
		
		private string name;
		private Color color;
		
		/// <summary>
		/// Initializes a new instance of the TintGroup class.
		/// </summary>
		/// <param name="name">The name of the group.</param>
		/// <param name="color">The color the brushes of the group are tinted toward; a transparent color leaves them
		/// as they are.</param>
		public TintGroup(string name, Color color) {
			this.name = name;
			this.color = color;
		}
		
		/// <summary>
		/// Gets the name of the group.
		/// </summary>
		public string Name {
			get { return name; }
		}
		
		/// <summary>
		/// Gets the color the brushes of the group are tinted toward.
		/// </summary>
		public Color Color {
			get { return color; }
		}

	}

}
