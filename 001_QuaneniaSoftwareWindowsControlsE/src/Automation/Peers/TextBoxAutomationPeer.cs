using System;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Runtime.CompilerServices;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes <see cref="TextBox"/> types to UI Automation.
	/// </summary>
	public class TextBoxAutomationPeer : FrameworkElementAutomationPeer, IValueProvider {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="TextBox"/> instance associated with this <see cref="TextBoxAutomationPeer"/> instance.</param>
		public TextBoxAutomationPeer(TextBox owner) : base(owner) {
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaiseIsReadOnlyPropertyChangeEvent(Boolean oldValue, Boolean newValue) {
			if (oldValue != newValue) this.RaisePropertyChangedEvent(ValuePatternIdentifiers.IsReadOnlyProperty, oldValue, newValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaiseValuePropertyChangeEvent(String oldValue, String newValue) {
			if (oldValue != newValue) this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldValue, newValue);
		}

		/// <summary>
		/// Gets the AutomationControlType for this <see cref="TextBoxAutomationPeer"/>.
		/// </summary>
		/// <returns>The AutomationControlType for this <see cref="TextBoxAutomationPeer"/>.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}
		
		/// <summary>
		/// Gets the name for this <see cref="TextBoxAutomationPeer"/>. The name is typically the Type name.
		/// </summary>
		/// <returns>The name for this <see cref="TextBoxAutomationPeer"/>.</returns>
		protected override String GetClassNameCore() {
			return this.Owner.GetType().Name;
		}
		
		/// <summary>
		/// Gets the control pattern for the element that is associated with this <see cref="TextBoxAutomationPeer"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the PatternInterface enumeration.</param>
		/// <returns>
		/// The object that supports the specified pattern, or null if unsupported.
		/// </returns>
		public override Object GetPattern(PatternInterface patternInterface) {
			if (PatternInterface.Value == patternInterface) return this;
			if ((PatternInterface.Scroll == patternInterface) && (this.Owner is TextBox)) {
				ScrollViewer sv = ((TextBox)this.Owner).ScrollViewer;
				if (sv != null) {
					AutomationPeer asp = FromElement(sv);
					asp.EventsSource = this;
					return asp;
				}
			}
			return null;
		}
		
		#region IValueProvider Members

		bool IValueProvider.IsReadOnly {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get {
				TextBox owner = (TextBox)this.Owner;
				return owner.IsReadOnly;
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			if (!this.IsEnabled()) throw new ElementNotEnabledException();
			if (value == null) throw new ArgumentNullException("value");
			TextBox owner = (TextBox)this.Owner;
			owner.Text = value;
		}

		string IValueProvider.Value {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get {
				TextBox owner = (TextBox)this.Owner;
				return owner.Text;
			}
		}

		#endregion
	
	}

}
