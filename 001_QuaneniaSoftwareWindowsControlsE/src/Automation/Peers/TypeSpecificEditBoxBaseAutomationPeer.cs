using System;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Runtime.CompilerServices;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	/// <summary>
	/// Exposes <see cref="TypeSpecificEditBoxBase{T}"/> types to UI Automation.
	/// </summary>
	public class TypeSpecificEditBoxBaseAutomationPeer<T> : PartEditBoxAutomationPeer, IValueProvider {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificEditBoxBaseAutomationPeer&lt;T&gt;"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="TypeSpecificEditBoxBase{T}"/> instance associated with this <see cref="TypeSpecificEditBoxBaseAutomationPeer&lt;T&gt;"/> instance.</param>
		public TypeSpecificEditBoxBaseAutomationPeer(TypeSpecificEditBoxBase<T> owner) : base(owner) {
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		internal void ValueChanged(T oldValue, T newValue) {
			TypeSpecificEditBoxBase<T> owner = (TypeSpecificEditBoxBase<T>)this.Owner;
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
		/// Gets the control pattern for the element that is associated with this <see cref="TypeSpecificEditBoxBaseAutomationPeer&lt;T&gt;"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the PatternInterface enumeration.</param>
		/// <returns>
		/// The object that supports the specified pattern, or null if unsupported.
		/// </returns>
		public override Object GetPattern(PatternInterface patternInterface) {
			if (PatternInterface.Value == patternInterface) return this;
			return base.GetPattern(patternInterface);
		}
		
		#region IValueProvider Members

		bool IValueProvider.IsReadOnly {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get { return false; }
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			if (!this.IsEnabled()) throw new ElementNotEnabledException();
			TypeSpecificEditBoxBase<T> owner = (TypeSpecificEditBoxBase<T>)this.Owner;
			T newValue = owner.ConvertFromString(value);
			if ((newValue == null) && (!owner.IsNullAllowed)) return;
			owner.Value = newValue;
		}

		string IValueProvider.Value {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get {
				TypeSpecificEditBoxBase<T> owner = (TypeSpecificEditBoxBase<T>)this.Owner;
				return owner.ConvertToString(owner.Value);
			}
		}

		#endregion
	
	}

}
