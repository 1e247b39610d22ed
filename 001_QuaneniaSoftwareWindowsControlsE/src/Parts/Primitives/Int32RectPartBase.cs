namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using System.Globalization;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Serves as the base class of the parts that edit one component of an <see cref="Int32Rect"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class Int32RectPartBase : RangeTypeSpecificPartBase<Int32Rect?>, ISpinnable {

		/// <summary>
		/// Initializes a new instance of the <see cref="Int32RectPartBase"/> class.
		/// </summary>
		protected Int32RectPartBase() {
			this.Mask = @"-?\d{1,10}";
		}

		/// <summary>
		/// Gets whether the component can be decremented.
		/// </summary>
		public bool CanDecrement {
			get { return (this.DisplayValue == null) || (this.SpinBehavior != SpinBehavior.NoWrap) || (this.GetPartValue(this.DisplayValue.Value) > this.EffectivePartMinimum); }
		}

		/// <summary>
		/// Gets whether the component can be incremented.
		/// </summary>
		public bool CanIncrement {
			get { return (this.DisplayValue == null) || (this.SpinBehavior != SpinBehavior.NoWrap) || (this.GetPartValue(this.DisplayValue.Value) < this.EffectivePartMaximum); }
		}

		/// <summary>
		/// Gets the largest value of the component.
		/// </summary>
		protected abstract int EffectivePartMaximum { get; }

		/// <summary>
		/// Gets the smallest value of the component.
		/// </summary>
		protected abstract int EffectivePartMinimum { get; }

		/// <summary>
		/// Decrements the component by one.
		/// </summary>
		public void Decrement() {
			if (this.DisplayValue == null) this.DisplayValue = this.EffectiveValue;
			else this.DisplayValue = this.SetPartValue(this.DisplayValue.Value, Int32Helper.Decrease(this.GetPartValue(this.DisplayValue.Value), this.EffectivePartMinimum, this.EffectivePartMaximum, 1, this.SpinBehavior));
			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Returns the component of the specified rectangle.
		/// </summary>
		protected abstract int GetPartValue(Int32Rect rect);

		/// <summary>
		/// Returns the component of the value.
		/// </summary>
		protected override string GetString(Int32Rect? value) {
			return (value == null ? null : this.GetPartValue(value.Value).ToString(CultureInfo.CurrentCulture));
		}

		/// <summary>
		/// Increments the component by one.
		/// </summary>
		public void Increment() {
			if (this.DisplayValue == null) this.DisplayValue = this.EffectiveValue;
			else this.DisplayValue = this.SetPartValue(this.DisplayValue.Value, Int32Helper.Increase(this.GetPartValue(this.DisplayValue.Value), this.EffectivePartMinimum, this.EffectivePartMaximum, 1, this.SpinBehavior));
			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Returns the specified rectangle with its component set.
		/// </summary>
		protected abstract Int32Rect SetPartValue(Int32Rect rect, int value);

		/// <summary>
		/// Gets the value the typed component gives.
		/// </summary>
		protected override bool TryGetEffectiveValue(string stringValue, out Int32Rect? value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			int partValue;
			if ((!int.TryParse(stringValue, NumberStyles.Integer, CultureInfo.CurrentCulture, out partValue)) || (partValue < this.EffectivePartMinimum) || (partValue > this.EffectivePartMaximum)) return false;
			value = this.SetPartValue(this.EffectiveValue.Value, partValue);
			return true;
		}
	}
}
