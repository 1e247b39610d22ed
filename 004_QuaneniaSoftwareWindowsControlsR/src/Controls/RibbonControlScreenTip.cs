namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.Windows;
	using System.Windows.Input;
	
	/// <summary>
	/// Represents the screen tip of a ribbon control whose unset contents come from the control's command.
	/// </summary>
	public class RibbonControlScreenTip : ScreenTip {
		
		/// <summary>
		/// Identifies the <see cref="Command"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(RibbonControlScreenTip), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnCommandPropertyChanged)));
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonControlScreenTip"/> class.
		/// </summary>
		/// <param name="command">The command of the control the screen tip is shown for.</param>
		public RibbonControlScreenTip(ICommand command) {
			this.Command = command;
		}
		
		private static void OnCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			d.CoerceValue(DescriptionProperty);
			d.CoerceValue(FooterProperty);
			d.CoerceValue(HeaderProperty);
			d.CoerceValue(HelpUriProperty);
			d.CoerceValue(ImageSourceProperty);
		}
		
		/// <summary>
		/// Gets or sets the command whose screen tip contents are used where the screen tip has none.
		/// </summary>
		public ICommand Command {
			get { return (ICommand)this.GetValue(CommandProperty); }
			set { this.SetValue(CommandProperty, value); }
		}
	}
}
