using System;
using System.Runtime.CompilerServices;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes <see cref="MaskedTextBox"/> types to UI Automation.
	/// </summary>
	public class MaskedTextBoxAutomationPeer : FrameworkElementAutomationPeer, IValueProvider {

		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextBoxAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="MaskedTextBox"/> instance associated with this peer.</param>
		public MaskedTextBoxAutomationPeer(MaskedTextBox owner) : base(owner) {
		}

		/// <summary>
		/// Raises the property changed event of the read-only state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaiseIsReadOnlyPropertyChangedEvent(Boolean oldValue, Boolean newValue) {
			if (oldValue != newValue) this.RaisePropertyChangedEvent(ValuePatternIdentifiers.IsReadOnlyProperty, oldValue, newValue);
		}

		/// <summary>
		/// Raises the property changed event of the value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RaiseValuePropertyChangedEvent(String oldValue, String newValue) {
			if (oldValue != newValue) this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldValue, newValue);
		}

		/// <summary>
		/// Gets the control type of the owner.
		/// </summary>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}

		/// <summary>
		/// Gets the class name of the owner.
		/// </summary>
		protected override String GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		/// <summary>
		/// Returns this peer for the value pattern.
		/// </summary>
		public override Object GetPattern(PatternInterface patternInterface) {
			if (PatternInterface.Value == patternInterface) return this;
			return null;
		}

		#region IValueProvider Members

		bool IValueProvider.IsReadOnly {
			get { return ((MaskedTextBox)this.Owner).IsReadOnly; }
		}

		void IValueProvider.SetValue(string value) {
			if (!this.IsEnabled()) throw new ElementNotEnabledException();
			if (value == null) throw new ArgumentNullException("value");
			((MaskedTextBox)this.Owner).Text = value;
		}

		string IValueProvider.Value {
			get { return ((MaskedTextBox)this.Owner).Text; }
		}

		#endregion
	}
}
