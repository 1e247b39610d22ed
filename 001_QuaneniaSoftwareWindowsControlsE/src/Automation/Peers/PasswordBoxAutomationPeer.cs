using System;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Runtime.CompilerServices;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes <see cref="PasswordBox"/> types to UI Automation.
	/// </summary>
	public class PasswordBoxAutomationPeer : FrameworkElementAutomationPeer, IValueProvider {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="PasswordBoxAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="PasswordBox"/> instance associated with this <see cref="PasswordBoxAutomationPeer"/> instance.</param>
		public PasswordBoxAutomationPeer(PasswordBox owner) : base(owner) {
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaiseIsReadOnlyPropertyChangedEvent(Boolean oldValue, Boolean newValue) {
			if (oldValue != newValue) this.RaisePropertyChangedEvent(ValuePatternIdentifiers.IsReadOnlyProperty, oldValue, newValue);
		}

		/// <summary>
		/// Gets the AutomationControlType for this <see cref="PasswordBoxAutomationPeer"/>.
		/// </summary>
		/// <returns>The AutomationControlType for this <see cref="PasswordBoxAutomationPeer"/>.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}
		
		/// <summary>
		/// Gets the name for this <see cref="PasswordBoxAutomationPeer"/>. The name is typically the Type name.
		/// </summary>
		/// <returns>The name for this <see cref="PasswordBoxAutomationPeer"/>.</returns>
		protected override String GetClassNameCore() {
			return this.Owner.GetType().Name;
		}
		
		/// <summary>
		/// Gets the control pattern for the element that is associated with this <see cref="PasswordBoxAutomationPeer"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the PatternInterface enumeration.</param>
		/// <returns>
		/// The object that supports the specified pattern, or null if unsupported.
		/// </returns>
		public override Object GetPattern(PatternInterface patternInterface) {
			if (PatternInterface.Value == patternInterface) return this;
			if ((PatternInterface.Scroll == patternInterface) && (this.Owner is PasswordBox)) {
				ScrollViewer sv = ((PasswordBox)this.Owner).ScrollViewer;
				if (sv != null) {
					AutomationPeer asp = FromElement(sv);
					asp.EventsSource = this;
					return asp;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Gets a value that indicates whether the text in the element that is associated with this <see cref="PasswordBoxAutomationPeer"/> contains sensitive content.
		/// <para/>
		/// This will always return <c>true</c> for the <see cref="PasswordBoxAutomationPeer"/> instances.
		/// </summary>
		/// <returns><c>true</c> if the element contains sensitive content; otherwise, <c>false</c>.</returns>
		protected override Boolean IsPasswordCore() {
			return true;
		}

		#region IValueProvider Members

		bool IValueProvider.IsReadOnly {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get {
				PasswordBox owner = (PasswordBox)this.Owner;
				return owner.IsReadOnly;
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			if (!this.IsEnabled()) throw new ElementNotEnabledException();
			if (value == null) throw new ArgumentNullException("value");
			PasswordBox owner = (PasswordBox)this.Owner;
			owner.Password = value;
		}

		string IValueProvider.Value {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get { throw new InvalidOperationException(); }
		}

		#endregion
	
	}

}
