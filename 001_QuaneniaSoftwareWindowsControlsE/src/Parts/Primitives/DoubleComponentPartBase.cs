namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using System;
	using System.Globalization;
	using System.Text.RegularExpressions;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Serves as the base class of the parts that edit one double component of a value, such as the X of a vector,
	/// written in the number format inherited from the edit box.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class DoubleComponentPartBase<T> : TypeSpecificPartBase<T>, ISpinnable {

		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleComponentPartBase{T}"/> class.
		/// </summary>
		protected DoubleComponentPartBase() {
			string decimalSeparator = Regex.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
			this.Mask = @"[-+]?\d*(" + decimalSeparator + @"\d*)?([eE][-+]?\d*)?";
		}

		/// <summary>
		/// Gets whether the component can be decremented.
		/// </summary>
		public bool CanDecrement {
			get { return (null == this.DisplayValue) || (this.SpinBehavior == SpinBehavior.Wrap) || (this.GetComponent(this.DisplayValue) > double.MinValue); }
		}

		/// <summary>
		/// Gets whether the component can be incremented.
		/// </summary>
		public bool CanIncrement {
			get { return (null == this.DisplayValue) || (this.SpinBehavior == SpinBehavior.Wrap) || (this.GetComponent(this.DisplayValue) < double.MaxValue); }
		}

		/// <summary>
		/// Gets the number format inherited from the edit box.
		/// </summary>
		private string Format {
			get { return (string)this.GetValue(this.FormatProperty); }
		}

		/// <summary>
		/// Gets the dependency property that holds the number format.
		/// </summary>
		protected abstract DependencyProperty FormatProperty { get; }

		/// <summary>
		/// Decrements the component by one step.
		/// </summary>
		public void Decrement() {
			this.Spin(false);
		}

		/// <summary>
		/// Returns the component of the specified value.
		/// </summary>
		protected abstract double GetComponent(T value);

		/// <summary>
		/// Returns the component in the number format.
		/// </summary>
		protected override string GetString(T value) {
			if (null == value) return null;
			return DoubleHelper.ToString(this.GetComponent(value), this.Format);
		}

		/// <summary>
		/// Increments the component by one step.
		/// </summary>
		public void Increment() {
			this.Spin(true);
		}

		/// <summary>
		/// Shows the value again when the inherited number format changes.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);
			if (e.Property == this.FormatProperty) this.DisplayValue = this.DisplayValue;
		}

		/// <summary>
		/// Returns the specified value with its component set.
		/// </summary>
		protected abstract T SetComponent(T value, double component);

		/// <summary>
		/// Moves the component by one step and commits it if spinning is a commit trigger.
		/// </summary>
		private void Spin(bool increment) {
			if (null == this.DisplayValue) this.DisplayValue = this.EffectiveValue;
			else {
				double component = this.GetComponent(this.DisplayValue);
				component = (increment ? DoubleHelper.IncrementValue(component, double.MinValue, double.MaxValue, double.NaN, this.SpinBehavior) : DoubleHelper.DecrementValue(component, double.MinValue, double.MaxValue, double.NaN, this.SpinBehavior));
				this.DisplayValue = this.SetComponent(this.DisplayValue, component);
			}
			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets the value the typed component gives.
		/// </summary>
		protected override bool TryGetEffectiveValue(string stringValue, out T value) {
			value = default(T);
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			try {
				double? component = DoubleHelper.Parse(stringValue, this.Format);
				if (component == null) return false;
				value = this.SetComponent(this.EffectiveValue, component.Value);
				return true;
			}
			catch (FormatException) {
				return false;
			}
			catch (OverflowException) {
				return false;
			}
		}
	}
}
