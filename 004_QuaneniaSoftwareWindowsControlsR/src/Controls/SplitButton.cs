namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents a button that executes its command when its main part is clicked, and opens a popup from its arrow part.
	/// </summary>
	public class SplitButton : ButtonBase {
		
		/// <summary>
		/// Identifies the <see cref="IsPopupOpen"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsPopupOpenProperty = PopupControlService.IsPopupOpenProperty.AddOwner(typeof(SplitButton), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(OnIsPopupOpenPropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="PopupContent"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PopupContentProperty = PopupButton.PopupContentProperty.AddOwner(typeof(SplitButton));
		
		/// <summary>
		/// Initializes the <see cref="SplitButton"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static SplitButton() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitButton), new FrameworkPropertyMetadata(typeof(SplitButton)));
			CloneService.CanCloneToQuickAccessToolBarProperty.OverrideMetadata(typeof(SplitButton), new FrameworkPropertyMetadata(true));
		}
		
		private static void OnIsPopupOpenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if ((bool)e.NewValue)
				PopupControlService.Current.OnPopupOpened((SplitButton)d);
			else
				PopupControlService.Current.OnPopupClosed((SplitButton)d);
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
		/// Invoked when a <see cref="KeyTip"/> belonging to the control is accessed: clicks the main part.
		/// </summary>
		/// <param name="keyTipAccessText">The access text for the accessed key tip.</param>
		/// <returns>Always <c>true</c>.</returns>
		protected override bool OnKeyTipAccessed(string keyTipAccessText) {
			this.RaiseClickEvent(new ExecuteRoutedEventArgs(ExecuteReason.KeyTip));
			return true;
		}
		
		/// <summary>
		/// Gets or sets the content of the popup.
		/// </summary>
		/// <value>The content of the popup.</value>
		public object PopupContent {
			get { return this.GetValue(PopupContentProperty); }
			set { this.SetValue(PopupContentProperty, value); }
		}
	}
}
