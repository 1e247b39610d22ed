namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Provides the base class of a part that edits one piece of a value of a specific type: the text typed into its
	/// masked text box gives its display value, which is committed to its value as its commit triggers allow.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public abstract class TypeSpecificPartBase<T> : Part {

		/// <summary>
		/// Identifies the <see cref="InitialValue"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty InitialValueProperty = DependencyProperty.Register("InitialValue", typeof(T), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T)));

		/// <summary>
		/// Identifies the <see cref="IsInitialValueAutoUpdated"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsInitialValueAutoUpdatedProperty = DependencyProperty.Register("IsInitialValueAutoUpdated", typeof(bool), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Identifies the <see cref="IsNullAllowed"/> dependency property, inherited from the part group and edit box.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsNullAllowedProperty = DependencyProperty.RegisterAttached("IsNullAllowed", typeof(bool), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="Mask"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="PartValueCommitTriggers"/> dependency property, inherited from the part group and edit box.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCommitTriggersProperty = DependencyProperty.RegisterAttached("PartValueCommitTriggers", typeof(PartValueCommitTriggers), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(PartValueCommitTriggers.All, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="StringValue"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StringValueProperty = DependencyProperty.Register("StringValue", typeof(string), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(null, OnStringValuePropertyChanged));

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValuePropertyChanged, OnValuePropertyCoerce));

		private T displayValue;
		private bool isCommittingTypedValue;
		private int stringValueUpdateCount;

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificPartBase{T}"/> class.
		/// </summary>
		protected TypeSpecificPartBase() {
		}

		/// <summary>
		/// Gets or sets the value shown by the part, which may hold typed changes not yet committed to <see cref="Value"/>.
		/// </summary>
		protected T DisplayValue {
			get { return this.displayValue; }
			set {
				this.displayValue = value;
				if (this.isCommittingTypedValue) return;

				this.BeginStringValueUpdate();
				try {
					this.StringValue = this.GetString(value);
				}
				finally { this.EndStringValueUpdate(); }
			}
		}

		/// <summary>
		/// Gets the value, or the effective value derived from the initial value if the value is <c>null</c>.
		/// </summary>
		protected T EffectiveValue {
			get {
				if (null != this.Value) return this.Value;
				return EffectiveValueHelper.GetEffectiveValue<T>(this.InitialValue);
			}
		}

		/// <summary>
		/// Gets or sets the value used to build a value when the part is edited while the value is <c>null</c>.
		/// </summary>
		public T InitialValue {
			get { return (T)this.GetValue(InitialValueProperty); }
			set { this.SetValue(InitialValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the initial value follows each non-null value.
		/// </summary>
		public bool IsInitialValueAutoUpdated {
			get { return (bool)this.GetValue(IsInitialValueAutoUpdatedProperty); }
			set { this.SetValue(IsInitialValueAutoUpdatedProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the value may be <c>null</c>.
		/// </summary>
		public bool IsNullAllowed {
			get { return (bool)this.GetValue(IsNullAllowedProperty); }
			set { this.SetValue(IsNullAllowedProperty, value); }
		}

		/// <summary>
		/// Gets or sets the mask of the text typed into the part.
		/// </summary>
		public string Mask {
			get { return (string)this.GetValue(MaskProperty); }
			set { this.SetValue(MaskProperty, value); }
		}

		/// <summary>
		/// Gets or sets the actions that commit typed changes to the value.
		/// </summary>
		public PartValueCommitTriggers PartValueCommitTriggers {
			get { return (PartValueCommitTriggers)this.GetValue(PartValueCommitTriggersProperty); }
			set { this.SetValue(PartValueCommitTriggersProperty, value); }
		}

		/// <summary>
		/// Gets or sets the text of the part.
		/// </summary>
		public string StringValue {
			get { return (string)this.GetValue(StringValueProperty); }
			set { this.SetValue(StringValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public T Value {
			get { return (T)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		/// <summary>
		/// Starts a change of <see cref="StringValue"/> that is not parsed back into the display value.
		/// </summary>
		protected void BeginStringValueUpdate() {
			this.stringValueUpdateCount++;
		}

		/// <summary>
		/// Ends a change started by <see cref="BeginStringValueUpdate"/>.
		/// </summary>
		protected void EndStringValueUpdate() {
			this.stringValueUpdateCount--;
		}

		/// <summary>
		/// Discards typed changes that are not committed, showing the value again.
		/// </summary>
		internal override void ClearPendingInput() {
			this.DisplayValue = this.Value;
		}

		/// <summary>
		/// Coerces the specified value.
		/// </summary>
		protected virtual T CoerceValue(T value) {
			return value;
		}

		/// <summary>
		/// Commits the display value to the value if the specified action is one of the commit triggers.
		/// </summary>
		/// <param name="trigger">The action that asks for the commit.</param>
		protected void CommitChangesToValue(PartValueCommitTriggers trigger) {
			if ((this.PartValueCommitTriggers & trigger) == 0) return;

			this.Value = this.DisplayValue;
			if (!object.Equals(this.Value, this.DisplayValue)) this.DisplayValue = this.Value;
		}

		/// <summary>
		/// Returns the text that shows the specified value.
		/// </summary>
		protected abstract string GetString(T value);

		/// <summary>
		/// Ties the masked text box of the template to the mask, the text and the editable state.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			if (this.MaskedTextBox == null) return;

			this.MaskedTextBox.SetBinding(MaskedTextBox.MaskProperty, new Binding { Path = new PropertyPath(MaskProperty), Source = this });
			this.MaskedTextBox.SetBinding(MaskedTextBox.TextProperty, new Binding { Path = new PropertyPath(StringValueProperty), Source = this, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
			DelegateConverter notConverter = new DelegateConverter();
			notConverter.ConvertCallback = delegate(object value, Type targetType, object parameter, CultureInfo culture) { return !(bool)value; };
			this.MaskedTextBox.SetBinding(MaskedTextBox.IsReadOnlyProperty, new Binding { Path = new PropertyPath(IsEditableProperty), Source = this, Converter = notConverter });
		}

		/// <summary>
		/// Selects the text when the focus enters the part, so that typing replaces it; commits the typed value and
		/// shows the committed value again when the focus leaves the part.
		/// </summary>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);
			if (this.IsKeyboardFocusWithin) {
				if (this.MaskedTextBox != null) this.MaskedTextBox.SelectAll();
				return;
			}

			this.Value = this.DisplayValue;
			this.DisplayValue = this.Value;
		}

		/// <summary>
		/// Called when the value changes.
		/// </summary>
		protected virtual void OnValueChanged(T oldValue, T newValue) {
			if (this.IsInitialValueAutoUpdated && (null != newValue)) this.InitialValue = newValue;
			this.DisplayValue = newValue;
		}

		/// <summary>
		/// Attempts to get the value that the specified text gives, built on the effective value.
		/// </summary>
		/// <param name="stringValue">The text.</param>
		/// <param name="value">The value, when successful.</param>
		/// <returns><c>true</c> if the text gives a value; otherwise, <c>false</c>.</returns>
		protected abstract bool TryGetEffectiveValue(string stringValue, out T value);

		/// <summary>
		/// Parses typed text into the display value and commits it if typing is a commit trigger.
		/// </summary>
		private static void OnStringValuePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartBase<T> part = sender as TypeSpecificPartBase<T>;
			if ((part == null) || (part.stringValueUpdateCount != 0)) return;

			T value;
			if (!part.TryGetEffectiveValue((string)e.NewValue, out value)) return;

			part.isCommittingTypedValue = true;
			try {
				part.DisplayValue = value;
				part.CommitChangesToValue(PartValueCommitTriggers.TextChange);
			}
			finally { part.isCommittingTypedValue = false; }
		}

		private static void OnValuePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartBase<T> part = sender as TypeSpecificPartBase<T>;
			if (part != null) part.OnValueChanged((T)e.OldValue, (T)e.NewValue);
		}

		private static object OnValuePropertyCoerce(DependencyObject sender, object value) {
			TypeSpecificPartBase<T> part = sender as TypeSpecificPartBase<T>;
			return (part != null ? part.CoerceValue((T)value) : value);
		}
	}
}
