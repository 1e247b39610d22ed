namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Provides the base class of an edit box whose value is kept between a minimum and a maximum.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public abstract class RangeTypeSpecificEditBoxBase<T> : TypeSpecificEditBoxBase<T> {

		/// <summary>
		/// Identifies the <see cref="Maximum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaximumProperty = RangeTypeSpecificPartBase<T>.MaximumProperty.AddOwner(typeof(RangeTypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(default(T), OnRangePropertyChanged));

		/// <summary>
		/// Identifies the <see cref="Minimum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MinimumProperty = RangeTypeSpecificPartBase<T>.MinimumProperty.AddOwner(typeof(RangeTypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(default(T), OnRangePropertyChanged));

		/// <summary>
		/// Gets or sets the maximum value.
		/// </summary>
		public T Maximum {
			get { return (T)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum value.
		/// </summary>
		public T Minimum {
			get { return (T)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}

		/// <summary>
		/// Keeps the value between the minimum and the maximum.
		/// </summary>
		protected override T CoerceValue(T value) {
			return (T)MinMaxHelper.Coerce(value, this.Minimum, this.Maximum);
		}

		private static void OnRangePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			RangeTypeSpecificEditBoxBase<T> editBox = sender as RangeTypeSpecificEditBoxBase<T>;
			if (editBox != null) editBox.CoerceValue(ValueProperty);
		}
	}
}
