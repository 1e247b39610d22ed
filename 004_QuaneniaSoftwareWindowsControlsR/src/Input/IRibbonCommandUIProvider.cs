namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	using System;
	using System.Windows.Media;
	
	/// <summary>
	/// Provides the user interface values of a command: its label, images and screen tip content.
	/// </summary>
	public interface IRibbonCommandUIProvider {
		
		/// <summary>
		/// Gets the large image source.
		/// </summary>
		ImageSource ImageSourceLarge { get; }
		
		/// <summary>
		/// Gets the small image source.
		/// </summary>
		ImageSource ImageSourceSmall { get; }
		
		/// <summary>
		/// Gets the label.
		/// </summary>
		string Label { get; }
		
		/// <summary>
		/// Gets the description of the screen tip.
		/// </summary>
		object ScreenTipDescription { get; }
		
		/// <summary>
		/// Gets the footer of the screen tip.
		/// </summary>
		object ScreenTipFooter { get; }
		
		/// <summary>
		/// Gets the header of the screen tip.
		/// </summary>
		object ScreenTipHeader { get; }
		
		/// <summary>
		/// Gets the help reference of the screen tip.
		/// </summary>
		Uri ScreenTipHelpUri { get; }
		
		/// <summary>
		/// Gets the image source of the screen tip.
		/// </summary>
		ImageSource ScreenTipImageSource { get; }
	}
}
