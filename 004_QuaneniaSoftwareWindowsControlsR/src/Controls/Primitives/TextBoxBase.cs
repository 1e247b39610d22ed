namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents the base class of the ribbon controls that edit text.
	/// </summary>
	public class TextBoxBase : TextBox, ILabelProvider {
		
		/// <summary>
		/// Identifies the <see cref="Label"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelProperty = RibbonControlService.LabelProperty.AddOwner(typeof(TextBoxBase));
		
		/// <summary>
		/// Gets or sets the label of the control.
		/// </summary>
		/// <value>The label.</value>
		[Localizability(LocalizationCategory.Label)]
		public string Label {
			get { return (string)this.GetValue(LabelProperty); }
			set { this.SetValue(LabelProperty, value); }
		}
	}
}
