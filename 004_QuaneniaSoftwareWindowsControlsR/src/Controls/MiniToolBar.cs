namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	
	/// <summary>
	/// Represents a small tool bar shown near the mouse, fading as the mouse moves away from it.
	/// </summary>
	public class MiniToolBar : ItemsControl {
		
		/// <summary>
		/// Identifies the <see cref="InitialOpacity"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty InitialOpacityProperty = DependencyProperty.Register("InitialOpacity", typeof(double), typeof(MiniToolBar), new FrameworkPropertyMetadata(0.5));
		
		/// <summary>
		/// Initializes the <see cref="MiniToolBar"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static MiniToolBar() {
			FrameworkElementFactory panel = new FrameworkElementFactory(typeof(WrapPanel));
			ItemsPanelProperty.OverrideMetadata(typeof(MiniToolBar), new FrameworkPropertyMetadata(new ItemsPanelTemplate(panel)));
		}
		
		/// <summary>
		/// Gets or sets the opacity of the tool bar when it is first shown.
		/// </summary>
		public double InitialOpacity {
			get { return (double)this.GetValue(InitialOpacityProperty); }
			set { this.SetValue(InitialOpacityProperty, value); }
		}
	}
}
