namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents the base class of the ribbon controls that are clicked and execute a command.
	/// </summary>
	public abstract class ButtonBase : ControlBase, ICommandSource {
		
		/// <summary>
		/// Identifies the Click routed event.
		/// </summary>
		public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(EventHandler<ExecuteRoutedEventArgs>), typeof(ButtonBase));
		
		/// <summary>
		/// Identifies the <see cref="Command"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(ButtonBase), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnCommandPropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="CommandParameter"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(ButtonBase), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(OnCoerceCommandParameter)));
		
		/// <summary>
		/// Identifies the <see cref="CommandTarget"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CommandTargetProperty = DependencyProperty.Register("CommandTarget", typeof(IInputElement), typeof(ButtonBase), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="IsChecked"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ButtonBase), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		
		/// <summary>
		/// Identifies the <see cref="StaysOpenOnClick"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty StaysOpenOnClickProperty = DependencyProperty.Register("StaysOpenOnClick", typeof(bool), typeof(ButtonBase), new FrameworkPropertyMetadata(false));
		
		private bool canExecute = true;
		private EventHandler canExecuteChangedHandler;
		
		/// <summary>
		/// Initializes the <see cref="ButtonBase"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ButtonBase() {
			RibbonControlService.IsExternalContentSupportedProperty.OverrideMetadata(typeof(ButtonBase), new FrameworkPropertyMetadata(true));
		}
		
		/// <summary>
		/// Occurs when the control is clicked.
		/// </summary>
		[Description("Occurs when the control is clicked.")]
		public event EventHandler<ExecuteRoutedEventArgs> Click {
			add { this.AddHandler(ClickEvent, value); }
			remove { this.RemoveHandler(ClickEvent, value); }
		}
		
		private static object OnCoerceCommandParameter(DependencyObject d, object value) {
			return ((ButtonBase)d).CoerceCommandParameter(d, value);
		}
		
		private static void OnCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ButtonBase control = (ButtonBase)d;
			if (control.canExecuteChangedHandler == null) control.canExecuteChangedHandler = delegate { control.UpdateCanExecute(); };
			RibbonControlService.OnCommandChanged(control, e, control.canExecuteChangedHandler);
		}
		
		/// <summary>
		/// Gets or sets the command invoked when the control is clicked.
		/// </summary>
		/// <value>An <see cref="ICommand"/>.</value>
		public ICommand Command {
			get { return (ICommand)this.GetValue(CommandProperty); }
			set { this.SetValue(CommandProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the parameter passed to the command.
		/// </summary>
		/// <value>The command parameter.</value>
		public object CommandParameter {
			get { return this.GetValue(CommandParameterProperty); }
			set { this.SetValue(CommandParameterProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the element on which the command is raised.
		/// </summary>
		/// <value>An <see cref="IInputElement"/>.</value>
		public IInputElement CommandTarget {
			get { return (IInputElement)this.GetValue(CommandTargetProperty); }
			set { this.SetValue(CommandTargetProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the checked state of the control.
		/// </summary>
		/// <value><c>true</c> if checked, <c>false</c> if unchecked and <see langword="null"/> if undetermined.</value>
		public bool? IsChecked {
			get { return (bool?)this.GetValue(IsCheckedProperty); }
			set { this.SetValue(IsCheckedProperty, value); }
		}
		
		/// <summary>
		/// Gets whether the control is enabled, which it is not while its command cannot execute.
		/// </summary>
		protected override bool IsEnabledCore {
			get { return base.IsEnabledCore && this.canExecute; }
		}
		
		/// <summary>
		/// Gets or sets whether a menu or popup holding the control stays open when it is clicked.
		/// </summary>
		/// <value><c>true</c> if the menu or popup stays open; otherwise, <c>false</c>.</value>
		public bool StaysOpenOnClick {
			get { return (bool)this.GetValue(StaysOpenOnClickProperty); }
			set { this.SetValue(StaysOpenOnClickProperty, value); }
		}
		
		/// <summary>
		/// Coerces the value of the command parameter.
		/// </summary>
		/// <param name="obj">The object on which the property is being coerced.</param>
		/// <param name="value">The value of the property being coerced.</param>
		/// <returns>The coerced value.</returns>
		protected virtual object CoerceCommandParameter(DependencyObject obj, object value) {
			return value;
		}
		
		/// <summary>
		/// Called when the control is clicked: raises the <see cref="Click"/> event, executes the command and closes the popups holding the control.
		/// </summary>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains the event data.</param>
		protected virtual void OnClick(ExecuteRoutedEventArgs e) {
			// Hand the checked state on to the command handlers
			CheckableCommandParameter checkableParameter = this.CommandParameter as CheckableCommandParameter;
			if (checkableParameter != null) checkableParameter.IsChecked = this.IsChecked;
			
			RibbonControlService.RaiseClick(this, e);
			
			// Close the popups that hold the control, such as a collapsed group or the application menu
			if (!this.StaysOpenOnClick) Ribbon.CollapseRibbon(this, false);
		}
		
		/// <summary>
		/// Called when a key is pressed while the control has focus.
		/// </summary>
		/// <param name="e">A <see cref="KeyEventArgs"/> that contains the event data.</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if ((e.Handled) || ((e.Key != Key.Enter) && (e.Key != Key.Space))) return;
			e.Handled = true;
			this.RaiseClickEvent(new ExecuteRoutedEventArgs(ExecuteReason.Keyboard));
		}
		
		/// <summary>
		/// Called when the left mouse button is pressed over the control.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			if (e.Handled) return;
			e.Handled = true;
			this.CaptureMouse();
		}
		
		/// <summary>
		/// Called when the left mouse button is released over the control: a press and release over it clicks it.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonUp(e);
			if (!this.IsMouseCaptured) return;
			this.ReleaseMouseCapture();
			e.Handled = true;
			if (new Rect(new Point(0, 0), this.RenderSize).Contains(e.GetPosition(this)))
				this.RaiseClickEvent(new ExecuteRoutedEventArgs(ExecuteReason.Mouse));
		}
		
		/// <summary>
		/// Clicks the control: raises the <see cref="ControlBase.PreviewClickEvent"/>, then calls <see cref="OnClick"/>.
		/// </summary>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains the reason of the click.</param>
		protected internal void RaiseClickEvent(ExecuteRoutedEventArgs e) {
			if (RibbonControlService.RaisePreviewClick(this)) this.OnClick(e);
		}
		
		/// <summary>
		/// Updates the enabled state from the command, and the checked state from a handled <see cref="CheckableCommandParameter"/>.
		/// </summary>
		protected virtual void UpdateCanExecute() {
			this.canExecute = RibbonCommand.CanExecute(this);
			this.CoerceValue(IsEnabledProperty);
			
			CheckableCommandParameter checkableParameter = this.CommandParameter as CheckableCommandParameter;
			if ((checkableParameter == null) || (!checkableParameter.Handled)) return;
			this.IsChecked = checkableParameter.IsChecked;
			checkableParameter.Handled = false;
		}
	}
}
