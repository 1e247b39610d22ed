namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
    using System;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Threading;
    using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
    using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
	/// Represents a part that manages <b>TimeSpan</b> values that consist of days.
	/// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanDaysPart : TimeSpanPartBase, ISpinnable {
		private string format;
        #region Object Model

        /// <summary>
        /// Initializes a new instance of <see cref="TimeSpanDaysPart"/>.
        /// </summary>
        public TimeSpanDaysPart() {
            this.Mask = "";
            this.OnMinDigitsChanged();
        }

        #endregion
        #region Public Properties

        #region CanDecrement

        /// <summary>
        /// Gets a value indicating if the part can be decremented.
        /// </summary>
        public bool CanDecrement {
            get {
                var currentValue = this.DisplayValue;
                return ((currentValue == null) || (this.GetDecrementedValue() != currentValue.Value));
            }
        }

        #endregion
        #region CanIncrement

        /// <summary>
        /// Gets a value indicating if the part can be incremented.
        /// </summary>
        public bool CanIncrement {
            get {
                var currentValue = this.DisplayValue;
                return ((currentValue == null) || (this.GetIncrementedValue() != currentValue.Value));
            }
        }

        #endregion			
        #region MinDigitsProperty

        /// <summary>
		/// Identifies the <see cref="MinDigits"/> property.
		/// </summary>
		public static readonly DependencyProperty MinDigitsProperty = TimeSpanSecondsPart.MinDigitsProperty.AddOwner(
			typeof(TimeSpanDaysPart), new FrameworkPropertyMetadata(1, OnMinDigitsChanged));

		/// <summary>
		/// Gets or sets the minimal number of displayed digits that will be displayed.
		/// </summary>
		public int MinDigits {
			get { return (int)this.GetValue(MinDigitsProperty); }
			set { this.SetValue(MinDigitsProperty, value); }
		}

		/// <summary>
		/// Called when the <see cref="MinDigits"/> property has changed.
		/// </summary>
		private static void OnMinDigitsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var part = d as TimeSpanDaysPart;
			if (part != null)
				part.OnMinDigitsChanged();
		}

		/// <summary>
		/// Called when the <see cref="MinDigits"/> property has changed.
		/// </summary>
		private void OnMinDigitsChanged() {

			this.format = String.Format(System.Globalization.CultureInfo.InvariantCulture, "D{0}", this.MinDigits);

			// Get the new string value
			this.BeginStringValueUpdate();
			try {
				this.StringValue = this.GetString(this.DisplayValue);
			}
			finally {
				this.EndStringValueUpdate();
			}
		}

        #endregion
        #endregion
        #region Public Methods

        #region Decrement

        /// <summary>
        /// Updates the <see cref="TimeSpanPartBase.DisplayValue"/> with a decremented value.
        /// </summary>
        public void Decrement() {
            this.DisplayValue = this.GetDecrementedValue();
            this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
        }

        #endregion
        #region Increment

        /// <summary>
        /// Updates the <see cref="TimeSpanPartBase.DisplayValue"/> with an incremented value.
        /// </summary>
        public void Increment() {
            this.DisplayValue = this.GetIncrementedValue();
            this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
        }

        #endregion
        #endregion
        #region Protected Methods

		#region GetString
		
		/// <summary>
		/// Returns a formatted string for the specified value.
		/// </summary>
		/// <param name="value">The <see cref="TimeSpan"/> to format.</param>
		/// <returns>
		/// The formatted string.
		/// </returns>
		protected sealed override string GetString(TimeSpan? value) {
			if (value == null)
				return null;
			else
				return Math.Abs(value.Value.Days).ToString(this.format, System.Globalization.CultureInfo.CurrentCulture);
		}
		
		#endregion

		#region IsValidText
		
		/// <summary>
		/// Determines whether the specified string is valid.
		/// </summary>
		/// <param name="text">The string to validate.</param>
		/// <returns>
		/// <see langword="true"/> if the specified string is valid; otherwise, <see langword="false"/>.
		/// </returns>
		protected override bool IsValidText(string text) {
			if (String.IsNullOrEmpty(text))
				return true;
			else {
				int value;
				return TimeSpanDaysPart.TryParse(text, out value);
			}
		}
		
		#endregion
		#region OverrideDefaultStyleKey

		/// <summary>
		/// Initializes static members of the <see cref="TimeSpanDaysPart"/> class.
		/// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static TimeSpanDaysPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanDaysPart), new FrameworkPropertyMetadata(typeof(TimeSpanDaysPart)));
		}
		
		#endregion

		#region TryGetEffectiveValue
		
		/// <summary>
		/// Occurs when an attempt is made to get the effective value of the <see cref="RangeTypeSpecificPartBase&lt;T&gt;"/> from the current string.
		/// </summary>
		/// <param name="stringValue">The current string.</param>
		/// <param name="value">When this method returns, contains the effective value of type <see cref="RangeTypeSpecificPartBase&lt;T&gt;"/> that has the specified string value; otherwise, the default value.</param>
		/// <returns>
		/// <see langword="true"/> if the effective value was successfully parsed; otherwise, <see langword="false"/>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out TimeSpan? value) {

			if (!String.IsNullOrEmpty(stringValue)) {
				int days;
				if (TryParse(stringValue, out days)) {
					value = this.GetEffectiveValue(days);
					return true;
				}
			}
			else {
				value = null;
				return this.IsNullAllowed;
			}

			value = null;
			return false;
		}
		
		#endregion
        #endregion
        #region Private Methods

        #region GetDecrementedValue

        /// <summary>
        /// Gets the decremented value.
        /// </summary>
        /// <returns>The decremented value.</returns>
        private TimeSpan? GetDecrementedValue() {

            var currentValue = this.DisplayValue;
            if (currentValue == null)
                return this.EffectiveValue;

            if (this.SpinBehavior == SpinBehavior.Wrap)
                return this.Range(TimeSpanHelper.AddDays(currentValue.Value, -1));

            var timeSpan = currentValue.Value;
            if (timeSpan.Days != 0) {
                var newValue = this.GetEffectiveValue(timeSpan.Days - 1);
                if (newValue != currentValue)
                    return newValue;

                if (this.SpinBehavior != SpinBehavior.NoWrap) {
                    var minValue = this.Minimum;
                    if ((minValue != null) && (newValue == minValue))
                        return this.GetEffectiveValue(Int32.MaxValue);
                }
            }
            else if (this.SpinBehavior != SpinBehavior.NoWrap)
                return this.GetEffectiveValue(Int32.MaxValue);

            return currentValue;
        }

        #endregion

        #region GetEffectiveValue

        /// <summary>
        /// Returns the effective value.
        /// </summary>
        private TimeSpan GetEffectiveValue(int value) {
            TimeSpan effectiveValue = this.EffectiveValue.Value;
            return this.Range(TimeSpanHelper.AddDays(effectiveValue, Math.Max(value, 0) - effectiveValue.Days));
        }

        #endregion

        #region GetIncrementedValue

        /// <summary>
        /// Gets the incremented value.
        /// </summary>
        /// <returns>The incremented value.</returns>
        private TimeSpan? GetIncrementedValue() {

            var currentValue = this.DisplayValue;
            if (currentValue == null)
                return this.EffectiveValue;

            if (this.SpinBehavior == SpinBehavior.Wrap)
                return this.Range(TimeSpanHelper.AddDays(currentValue.Value, 1));

            var timeSpan = currentValue.Value;
            if (timeSpan.Days != Int32.MaxValue) {
                var newValue = this.GetEffectiveValue(timeSpan.Days + 1);
                if (newValue != currentValue)
                    return newValue;

                if (this.SpinBehavior != SpinBehavior.NoWrap) {
                    var maxValue = this.Maximum;
                    if ((maxValue != null) && (newValue == maxValue))
                        return this.GetEffectiveValue(0);
                }
            }
            else if (this.SpinBehavior != SpinBehavior.NoWrap)
                return this.GetEffectiveValue(0);

            return currentValue;
        }

        #endregion
        #region TryParse

        /// <summary>
		/// Tries to parse the specified string to a number of days.
		/// </summary>
		/// <param name="text">The string value.</param>
		/// <param name="days">The number of parsed days.</param>
		/// <returns>
		/// <see langword="true"/> if the parsing succeeded; otherwise, <see langword="false"/>.
		/// </returns>
		private static bool TryParse(string text, out int days) {
			bool result = int.TryParse(text, out days);
			return result && days >= 0;
		}
		
		#endregion
        #endregion
    }
}
