namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents a button that opens a popup holding its <see cref="PopupContent"/>.
	/// </summary>
	[TemplatePart(Name = PART_Popup, Type = typeof(Popup))]
	public class PopupButton : ButtonBase, IPopupHost {
		
		private const string PART_Popup = "PART_Popup";
		
		/// <summary>
		/// Identifies the <see cref="IsPopupOpen"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsPopupOpenProperty = PopupControlService.IsPopupOpenProperty.AddOwner(typeof(PopupButton), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(OnIsPopupOpenPropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="PopupContent"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PopupContentProperty = DependencyProperty.Register("PopupContent", typeof(object), typeof(PopupButton), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnPopupContentPropertyChanged)));
		
		/// <summary>
		/// Initializes the <see cref="PopupButton"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PopupButton() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PopupButton), new FrameworkPropertyMetadata(typeof(PopupButton)));
		}
		
		private static void OnIsPopupOpenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PopupButton control = (PopupButton)d;
			if ((bool)e.NewValue)
				control.OnPopupOpened();
			else
				control.OnPopupClosed();
		}
		
		private static void OnPopupContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// The content is a logical child of the button, as it is shown in the button's popup
			PopupButton control = (PopupButton)d;
			if (e.OldValue != null) control.RemoveLogicalChild(e.OldValue);
			if (e.NewValue != null) control.AddLogicalChild(e.NewValue);
		}
		
		/// <summary>
		/// Gets or sets whether the popup is open.
		/// </summary>
		/// <value><c>true</c> if the popup is open; otherwise, <c>false</c>.</value>
		public bool IsPopupOpen {
			get { return (bool)this.GetValue(IsPopupOpenProperty); }
			set { this.SetValue(IsPopupOpenProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the content of the popup.
		/// </summary>
		/// <value>The content of the popup.</value>
		public object PopupContent {
			get { return this.GetValue(PopupContentProperty); }
			set { this.SetValue(PopupContentProperty, value); }
		}
		
		/// <summary>
		/// Gets an enumerator for the logical child elements of the control.
		/// </summary>
		protected override IEnumerator LogicalChildren {
			get { return (this.PopupContent != null) ? new object[] { this.PopupContent }.GetEnumerator() : base.LogicalChildren; }
		}
		
		Popup IPopupHost.GetPopup() {
			return this.GetTemplateChild(PART_Popup) as Popup;
		}
		
		/// <summary>
		/// Called when the control is clicked by the keyboard or a key tip: opens the popup.
		/// </summary>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains the event data.</param>
		protected override void OnClick(ExecuteRoutedEventArgs e) {
			this.IsPopupOpen = true;
		}
		
		/// <summary>
		/// Invoked when a <see cref="KeyTip"/> belonging to the control is accessed: clicks the control, which opens the popup.
		/// </summary>
		/// <param name="keyTipAccessText">The access text for the accessed key tip.</param>
		/// <returns>Always <c>true</c>.</returns>
		protected override bool OnKeyTipAccessed(string keyTipAccessText) {
			this.RaiseClickEvent(new ExecuteRoutedEventArgs(ExecuteReason.KeyTip));
			return true;
		}
		
		/// <summary>
		/// Called when the left mouse button is pressed over the control: toggles the popup.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			if (e.Handled) return;
			e.Handled = true;
			this.IsPopupOpen = !this.IsPopupOpen;
		}
		
		/// <summary>
		/// Called after the <see cref="IsPopupOpen"/> property changes to <see langword="false"/>.
		/// </summary>
		protected virtual void OnPopupClosed() {
			PopupControlService.Current.OnPopupClosed(this);
		}
		
		/// <summary>
		/// Called after the <see cref="IsPopupOpen"/> property changes to <see langword="true"/>.
		/// </summary>
		protected virtual void OnPopupOpened() {
			PopupControlService.Current.OnPopupOpened(this);
		}
	}
}
