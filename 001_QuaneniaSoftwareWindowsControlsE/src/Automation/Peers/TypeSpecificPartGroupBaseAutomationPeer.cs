using System;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using System.Runtime.CompilerServices;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes <see cref="TypeSpecificPartGroupBase{T}"/> types to UI Automation.
	/// </summary>
	public class TypeSpecificPartGroupBaseAutomationPeer<T> : FrameworkElementAutomationPeer, IValueProvider {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificPartGroupBaseAutomationPeer&lt;T&gt;"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="TypeSpecificPartGroupBase{T}"/> instance associated with this <see cref="TypeSpecificPartGroupBaseAutomationPeer&lt;T&gt;"/> instance.</param>
		public TypeSpecificPartGroupBaseAutomationPeer(TypeSpecificPartGroupBase<T> owner) : base(owner) {
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		internal void RaiseValueChangedEvent(T oldValue, T newValue) {
			TypeSpecificPartGroupBase<T> owner = (TypeSpecificPartGroupBase<T>)this.Owner;
			string oldValueString = null;
			try {
				oldValueString = owner.ConvertToString(oldValue);
			}
			catch (Exception) { }
			string newValueString = null;
			try {
				newValueString = owner.ConvertToString(newValue);
			}
			catch (Exception) { }
			if (oldValueString != newValueString) this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldValueString, newValueString);
		}

		/// <summary>
		/// Gets the AutomationControlType for this <see cref="TypeSpecificPartGroupBaseAutomationPeer&lt;T&gt;"/>.
		/// </summary>
		/// <returns>The AutomationControlType for this <see cref="TypeSpecificPartGroupBaseAutomationPeer&lt;T&gt;"/>.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}
		
		/// <summary>
		/// Gets the name for this <see cref="TypeSpecificPartGroupBaseAutomationPeer&lt;T&gt;"/>. The name is typically the Type name.
		/// </summary>
		/// <returns>The name for this <see cref="TypeSpecificPartGroupBaseAutomationPeer&lt;T&gt;"/>.</returns>
		protected override String GetClassNameCore() {
			return this.Owner.GetType().Name;
		}
		
		/// <summary>
		/// Gets the control pattern for the element that is associated with this <see cref="TypeSpecificPartGroupBaseAutomationPeer&lt;T&gt;"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the PatternInterface enumeration.</param>
		/// <returns>
		/// The object that supports the specified pattern, or null if unsupported.
		/// </returns>
		public override Object GetPattern(PatternInterface patternInterface) {
			if (PatternInterface.Value == patternInterface) return this;
			return null;
		}
		
		#region IValueProvider Members

		bool IValueProvider.IsReadOnly {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get { return false; }
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			if (!this.IsEnabled()) throw new ElementNotEnabledException();
			TypeSpecificPartGroupBase<T> owner = (TypeSpecificPartGroupBase<T>)this.Owner;
			T newValue = owner.ConvertFromString(value);
			if ((newValue == null) && (!owner.IsNullAllowed)) return;
			owner.Value = newValue;
		}

		string IValueProvider.Value {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get {
				TypeSpecificPartGroupBase<T> owner = (TypeSpecificPartGroupBase<T>)this.Owner;
				return owner.ConvertToString(owner.Value);
			}
		}

		#endregion
	
	}

}
