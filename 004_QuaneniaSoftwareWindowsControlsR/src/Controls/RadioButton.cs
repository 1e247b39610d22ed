namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents a button control that acts as a toggle button within the Ribbon or QuickAccessToolBar.
	/// </summary>
	public class RadioButton : ButtonBase {
		
		/// <summary>
		/// Identifies the <see cref="IsThreeState"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsThreeStateProperty;
		
		private CheckableCommandParameter checkableCommandParameter;
		
		/// <summary>
		/// Invokes when the <see cref="Context"/> property value and/or <see cref="VariantSize"/> changes.
		/// </summary>
		private void ApplyCustomStyle() {
			if (DesignerProperties.GetIsInDesignMode(this)) return;
			switch (this.Context) {
				case ControlContext.QuickAccessToolBarItem:
					Ribbon.ApplyPropertyValue(this, RadioButton.StyleProperty, (Style)this.FindResource(new ComponentResourceKey(typeof(Ribbon), (this.VariantSize == VariantSize.Large) ? "RadioButtonLargeQuickAccessToolBarItemStyleKey" : "RadioButtonQuickAccessToolBarItemStyleKey")));
					break;
				default:
					BindingOperations.ClearBinding(this, RadioButton.StyleProperty);
					break;
			}
		}

		/// <summary>
		/// Coerces the value of the command parameter.
		/// </summary>
		/// <param name="obj">The object on which the property is being coerced.</param>
		/// <param name="value">The value of the property being coerced.</param>
		protected override object CoerceCommandParameter(DependencyObject obj, object value) {
			if ((value == null) && (this.Command != null)) {
				if (this.checkableCommandParameter == null) this.checkableCommandParameter = new CheckableCommandParameter();
				return this.checkableCommandParameter;
			}
			return value;
		}
		
		/// <summary>
		/// Initializes the <see cref="RadioButton"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static RadioButton() {
			RadioButton.IsThreeStateProperty = DependencyProperty.Register("IsThreeState", typeof(bool), typeof(RadioButton), new FrameworkPropertyMetadata(false));
			RadioButton.DefaultStyleKeyProperty.OverrideMetadata(typeof(RadioButton), new FrameworkPropertyMetadata(typeof(RadioButton)));
			CloneService.CanCloneToQuickAccessToolBarProperty.OverrideMetadata(typeof(RadioButton), new FrameworkPropertyMetadata(true));
			KeyboardNavigation.AcceptsReturnProperty.OverrideMetadata(typeof(RadioButton), new FrameworkPropertyMetadata(false));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RadioButton"/> class.
		/// </summary>
		public RadioButton() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RadioButton"/> class.
		/// </summary>
		/// <param name="command">The <see cref="ICommand"/> to be associated with the control.</param>
		public RadioButton(ICommand command) : this() {
			this.Command = command;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the radio button supports three states.
		/// </summary>
		/// <value>
		/// <c>true</c> if the radio button supports three states; otherwise, <c>false</c>.
		/// </value>
		public bool IsThreeState {
			get { return (bool)this.GetValue(RadioButton.IsThreeStateProperty); }
			set { this.SetValue(RadioButton.IsThreeStateProperty, value); }
		}

		/// <summary>
		/// Called before the <see cref="ButtonBase.Click"/> event occurs.
		/// </summary>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains event data. This event data must contain the identifier for the <see cref="ButtonBase.Click"/> event that is being raised.</param>
		protected override void OnClick(ExecuteRoutedEventArgs e) {
			this.OnToggle();
			base.OnClick(e);
		}
		
		/// <summary>
		/// Called when the <see cref="ControlBase.Context"/> property value changes.
		/// </summary>
		/// <param name="oldContext">The previous <see cref="ControlContext"/>.</param>
		/// <param name="newContext">The new <see cref="ControlContext"/>.</param>
		protected override void OnContextChanged(ControlContext oldContext, ControlContext newContext) {
			base.OnContextChanged(oldContext, newContext);
			
			ApplyCustomStyle();
		}
		
		/// <summary>
		/// Invoked when a <see cref="KeyTip"/> belonging to the control is accessed.
		/// </summary>
		/// <param name="keyTipAccessText">The access text for the accessed key tip.</param>
		/// <returns>
		/// <c>true</c> to cause the <see cref="KeyTip"/> to automatically dismiss; otherwise, <c>false</c>.
		/// </returns>
		protected override bool OnKeyTipAccessed(string keyTipAccessText) {
			this.RaiseClickEvent(new ExecuteRoutedEventArgs(ExecuteReason.KeyTip));
			return true;
		}
		
		/// <summary>
		/// Called when the control is internally toggled.
		/// </summary>
		protected internal virtual void OnToggle() {
			bool? value = this.IsChecked;
			if (value.GetValueOrDefault() && value.HasValue)
				this.IsChecked = (this.IsThreeState) ? null : new bool?(false);
			else
				this.IsChecked = new bool?(this.IsChecked.HasValue);
		}
		
		/// <summary>
		/// Called when the <see cref="VariantSize"/> changes.
		/// </summary>
		/// <param name="oldVariantSize">The previous value.</param>
		/// <param name="newVariantSize">The new value.</param>
		protected override void OnVariantSizeChanged(VariantSize oldVariantSize, VariantSize newVariantSize) {
			base.OnVariantSizeChanged(oldVariantSize, newVariantSize);
			
			ApplyCustomStyle();
		}
	}
}
