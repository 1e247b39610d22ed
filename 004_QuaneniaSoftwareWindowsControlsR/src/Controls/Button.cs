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
	/// Represents a button control that responds to user input with custom user interface (UI).
	/// </summary>
	public class Button : ButtonBase {
		
		private CheckableCommandParameter checkableCommandParameter;
		
		/// <summary>
		/// Invokes when the <see cref="Context"/> property value and/or <see cref="VariantSize"/> changes.
		/// </summary>
		private void ApplyCustomStyle() {
			if (DesignerProperties.GetIsInDesignMode(this)) return;
			switch (this.Context) {
				case ControlContext.QuickAccessToolBarItem:
					Ribbon.ApplyPropertyValue(this, Button.StyleProperty, (Style)this.FindResource(new ComponentResourceKey(typeof(Ribbon), (this.VariantSize == VariantSize.Large) ? "ButtonLargeQuickAccessToolBarItemStyleKey" : "ButtonQuickAccessToolBarItemStyleKey")));
					break;
				case ControlContext.StatusBarItem:
					Ribbon.ApplyPropertyValue(this, Button.StyleProperty, (Style)this.FindResource(new ComponentResourceKey(typeof(Ribbon), "ButtonStatusBarItemStyleKey")));
					break;
				default:
					if (this.VariantSize == VariantSize.Large)
						Ribbon.ApplyPropertyValue(this, Button.StyleProperty, (Style)this.FindResource(new ComponentResourceKey(typeof(Ribbon), "LargeButtonStyleKey")));
					else if (this.VariantSize == VariantSize.Medium)
						Ribbon.ApplyPropertyValue(this, Button.StyleProperty, (Style)this.FindResource(new ComponentResourceKey(typeof(Ribbon), "ButtonStyleKey")));
					else
						BindingOperations.ClearBinding(this, Button.StyleProperty);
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
		/// Initializes the <see cref="Button"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Button() {
			Button.DefaultStyleKeyProperty.OverrideMetadata(typeof(Button), new FrameworkPropertyMetadata(typeof(Button)));
			CloneService.CanCloneToQuickAccessToolBarProperty.OverrideMetadata(typeof(Button), new FrameworkPropertyMetadata(true));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Button"/> class.
		/// </summary>
		public Button() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Button"/> class.
		/// </summary>
		/// <param name="command">The <see cref="ICommand"/> to be associated with the control.</param>
		public Button(ICommand command) : this() {
			this.Command = command;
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
