namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using System;
	using System.Globalization;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Serves as the base class of the parts that edit the hours, minutes or seconds of a <see cref="TimeSpan"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class TimeSpanComponentPartBase : TimeSpanPartBase, ISpinnable {

		/// <summary>
		/// Identifies the <see cref="MinDigits"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDigitsProperty = DependencyProperty.Register("MinDigits", typeof(int), typeof(TimeSpanComponentPartBase), new FrameworkPropertyMetadata(2, OnMinDigitsChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeSpanComponentPartBase"/> class.
		/// </summary>
		protected TimeSpanComponentPartBase() {
			this.Mask = @"\d{1,2}";
		}

		/// <summary>
		/// Gets whether the part can be decremented.
		/// </summary>
		public bool CanDecrement {
			get { return (this.DisplayValue == null) || (this.SpinBehavior == SpinBehavior.Wrap) || (this.GetComponent(this.DisplayValue.Value) > 0); }
		}

		/// <summary>
		/// Gets whether the part can be incremented.
		/// </summary>
		public bool CanIncrement {
			get { return (this.DisplayValue == null) || (this.SpinBehavior == SpinBehavior.Wrap) || (this.GetComponent(this.DisplayValue.Value) < this.ComponentMaximum); }
		}

		/// <summary>
		/// Gets the largest value of the component.
		/// </summary>
		protected abstract int ComponentMaximum { get; }

		/// <summary>
		/// Gets the time span of one unit of the component.
		/// </summary>
		protected abstract TimeSpan ComponentUnit { get; }

		/// <summary>
		/// Gets or sets the minimal number of digits displayed.
		/// </summary>
		public int MinDigits {
			get { return (int)this.GetValue(MinDigitsProperty); }
			set { this.SetValue(MinDigitsProperty, value); }
		}

		/// <summary>
		/// Decrements the component, wrapping from zero when the spin behavior wraps.
		/// </summary>
		public void Decrement() {
			this.Spin(-1);
		}

		/// <summary>
		/// Returns the component of the specified time span.
		/// </summary>
		protected abstract int GetComponent(TimeSpan value);

		/// <summary>
		/// Returns the component of the value, with at least <see cref="MinDigits"/> digits.
		/// </summary>
		protected override string GetString(TimeSpan? value) {
			if (value == null) return null;
			return Math.Abs(this.GetComponent(value.Value)).ToString("D" + this.MinDigits.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Increments the component, wrapping to zero when the spin behavior wraps.
		/// </summary>
		public void Increment() {
			this.Spin(1);
		}

		/// <summary>
		/// Returns whether the text is empty or a component value.
		/// </summary>
		protected override bool IsValidText(string text) {
			int component;
			return string.IsNullOrEmpty(text) || (int.TryParse(text, NumberStyles.None, CultureInfo.CurrentCulture, out component) && (component <= this.ComponentMaximum));
		}

		/// <summary>
		/// Returns the effective value whose component is set to the specified value.
		/// </summary>
		private TimeSpan SetComponent(int component) {
			TimeSpan value = this.EffectiveValue.Value;
			return this.Range(value + TimeSpan.FromTicks(this.ComponentUnit.Ticks * (component - this.GetComponent(value))));
		}

		/// <summary>
		/// Moves the component by the specified amount and commits it if spinning is a commit trigger.
		/// </summary>
		private void Spin(int amount) {
			if (this.DisplayValue == null) this.DisplayValue = this.EffectiveValue;
			else {
				int component = this.GetComponent(this.DisplayValue.Value) + amount;
				if (component > this.ComponentMaximum) component = (this.SpinBehavior == SpinBehavior.Wrap ? 0 : this.ComponentMaximum);
				else if (component < 0) component = (this.SpinBehavior == SpinBehavior.Wrap ? this.ComponentMaximum : 0);
				this.DisplayValue = this.SetComponent(component);
			}
			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets the value the typed component gives.
		/// </summary>
		protected override bool TryGetEffectiveValue(string stringValue, out TimeSpan? value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			int component;
			if (!int.TryParse(stringValue, NumberStyles.None, CultureInfo.CurrentCulture, out component) || (component > this.ComponentMaximum)) return false;
			value = this.SetComponent(component);
			return true;
		}

		private static void OnMinDigitsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			TimeSpanComponentPartBase part = sender as TimeSpanComponentPartBase;
			if (part == null) return;

			part.BeginStringValueUpdate();
			try {
				part.StringValue = part.GetString(part.DisplayValue);
			}
			finally { part.EndStringValueUpdate(); }
		}
	}
}
