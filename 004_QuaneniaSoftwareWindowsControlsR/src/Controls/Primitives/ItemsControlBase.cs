namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents the base class of the ribbon controls that hold items and execute a command.
	/// </summary>
	public abstract class ItemsControlBase : ItemsControl, ICommandSource, IVariantControl, ILabelProvider {
		
		/// <summary>
		/// Identifies the Click routed event.
		/// </summary>
		public static readonly RoutedEvent ClickEvent = ButtonBase.ClickEvent.AddOwner(typeof(ItemsControlBase));
		
		/// <summary>
		/// Identifies the <see cref="Command"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CommandProperty = ButtonBase.CommandProperty.AddOwner(typeof(ItemsControlBase), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnCommandPropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="CommandParameter"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CommandParameterProperty = ButtonBase.CommandParameterProperty.AddOwner(typeof(ItemsControlBase), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(OnCoerceCommandParameter)));
		
		/// <summary>
		/// Identifies the <see cref="CommandTarget"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CommandTargetProperty = ButtonBase.CommandTargetProperty.AddOwner(typeof(ItemsControlBase));
		
		/// <summary>
		/// Identifies the <see cref="Context"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ContextProperty = RibbonControlService.ContextProperty.AddOwner(typeof(ItemsControlBase));
		
		/// <summary>
		/// Identifies the <see cref="KeyTipAccessText"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = KeyTipService.KeyTipAccessTextProperty.AddOwner(typeof(ItemsControlBase));
		
		/// <summary>
		/// Identifies the <see cref="Label"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelProperty = RibbonControlService.LabelProperty.AddOwner(typeof(ItemsControlBase));
		
		/// <summary>
		/// Identifies the <see cref="VariantSize"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VariantSizeProperty = RibbonControlService.VariantSizeProperty.AddOwner(typeof(ItemsControlBase), new FrameworkPropertyMetadata(VariantSize.Large, FrameworkPropertyMetadataOptions.AffectsMeasure));
		
		private EventHandler canExecuteChangedHandler;
		
		/// <summary>
		/// Occurs when the control executes.
		/// </summary>
		[Description("Occurs when the control executes.")]
		public event EventHandler<ExecuteRoutedEventArgs> Click {
			add { this.AddHandler(ClickEvent, value); }
			remove { this.RemoveHandler(ClickEvent, value); }
		}
		
		private static object OnCoerceCommandParameter(DependencyObject d, object value) {
			return ((ItemsControlBase)d).CoerceCommandParameter(d, value);
		}
		
		private static void OnCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ItemsControlBase control = (ItemsControlBase)d;
			if (control.canExecuteChangedHandler == null) control.canExecuteChangedHandler = delegate { control.UpdateCanExecute(); };
			RibbonControlService.OnCommandChanged(control, e, control.canExecuteChangedHandler);
		}
		
		/// <summary>
		/// Gets or sets the command executed by the control.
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
		/// Gets or sets the context that the control is rendering in.
		/// </summary>
		/// <value>A <see cref="ControlContext"/>.</value>
		public ControlContext Context {
			get { return (ControlContext)this.GetValue(ContextProperty); }
			set { this.SetValue(ContextProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the text of the key tip that accesses the control.
		/// </summary>
		/// <value>The key tip text.</value>
		public string KeyTipAccessText {
			get { return (string)this.GetValue(KeyTipAccessTextProperty); }
			set { this.SetValue(KeyTipAccessTextProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the label of the control.
		/// </summary>
		/// <value>The label; by default the label of the command.</value>
		[Localizability(LocalizationCategory.Label)]
		public string Label {
			get { return (string)this.GetValue(LabelProperty); }
			set { this.SetValue(LabelProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the size variant of the control.
		/// </summary>
		/// <value>A <see cref="VariantSize"/>.</value>
		public VariantSize VariantSize {
			get { return (VariantSize)this.GetValue(VariantSizeProperty); }
			set { this.SetValue(VariantSizeProperty, value); }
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
		/// Called when the control executes: raises the <see cref="Click"/> event and executes the command.
		/// </summary>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains the event data.</param>
		protected virtual void OnClick(ExecuteRoutedEventArgs e) {
			RibbonControlService.RaiseClick(this, e);
		}
		
		/// <summary>
		/// Creates the automation peer of the control.
		/// </summary>
		/// <returns>A <see cref="RibbonItemsControlAutomationPeer"/>.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new RibbonItemsControlAutomationPeer(this);
		}
		
		/// <summary>
		/// Called when the items change: validates the added items.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e) {
			if (e.NewItems != null) this.OnValidateItems(e.NewItems);
			base.OnItemsChanged(e);
		}
		
		/// <summary>
		/// Called when the items of the control are validated after being added; throws for an item the control does not accept.
		/// </summary>
		/// <param name="items">The items to be validated.</param>
		protected virtual void OnValidateItems(IList items) {
		}
		
		/// <summary>
		/// Executes the control: raises the <see cref="ControlBase.PreviewClickEvent"/>, then calls <see cref="OnClick"/>.
		/// </summary>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains the reason of the execution.</param>
		protected internal void RaiseClickEvent(ExecuteRoutedEventArgs e) {
			if (RibbonControlService.RaisePreviewClick(this)) this.OnClick(e);
		}
		
		/// <summary>
		/// Updates the enabled state of the control from its command.
		/// </summary>
		protected virtual void UpdateCanExecute() {
			if (this.Command != null) this.IsEnabled = RibbonCommand.CanExecute(this);
		}
	}
}
