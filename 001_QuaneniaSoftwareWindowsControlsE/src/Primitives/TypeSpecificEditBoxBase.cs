namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Data;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Provides the base class of an edit box whose part group edits a value of a specific type.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public abstract class TypeSpecificEditBoxBase<T> : PartEditBox {

		/// <summary>
		/// Identifies the <see cref="InitialValue"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty InitialValueProperty = TypeSpecificPartBase<T>.InitialValueProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

		/// <summary>
		/// Identifies the <see cref="IsNullAllowed"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsNullAllowedProperty = TypeSpecificPartBase<T>.IsNullAllowedProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

		/// <summary>
		/// Identifies the <see cref="StringValueConverter"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StringValueConverterProperty = TypeSpecificPartGroupBase<T>.StringValueConverterProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ValueProperty = TypeSpecificPartBase<T>.ValueProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValuePropertyChanged, OnValuePropertyCoerce, true, UpdateSourceTrigger.PropertyChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificEditBoxBase{T}"/> class.
		/// </summary>
		protected TypeSpecificEditBoxBase() {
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
		/// Gets or sets the value used to build a value when a part is edited while the value is <c>null</c>.
		/// </summary>
		public T InitialValue {
			get { return (T)this.GetValue(InitialValueProperty); }
			set { this.SetValue(InitialValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the value may be <c>null</c>.
		/// </summary>
		public bool IsNullAllowed {
			get { return (bool)this.GetValue(IsNullAllowedProperty); }
			set { this.SetValue(IsNullAllowedProperty, value); }
		}

		/// <summary>
		/// Gets or sets the converter that takes the place of the default conversion to and from text.
		/// </summary>
		public IStringValueConverter<T> StringValueConverter {
			get { return (IStringValueConverter<T>)this.GetValue(StringValueConverterProperty); }
			set { this.SetValue(StringValueConverterProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public T Value {
			get { return (T)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		/// <summary>
		/// Coerces the specified value.
		/// </summary>
		protected virtual T CoerceValue(T value) {
			return value;
		}

		/// <summary>
		/// Converts the specified text to a value, through the <see cref="StringValueConverter"/> if it can.
		/// </summary>
		protected internal abstract T ConvertFromString(string text);

		/// <summary>
		/// Converts the specified value to text, through the <see cref="StringValueConverter"/> if it can.
		/// </summary>
		protected internal abstract string ConvertToString(T value);

		/// <summary>
		/// Creates the automation peer of this edit box.
		/// </summary>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new TypeSpecificEditBoxBaseAutomationPeer<T>(this);
		}

		/// <summary>
		/// Called when the value changes.
		/// </summary>
		protected virtual void OnValueChanged(T oldValue, T newValue) {
			TypeSpecificEditBoxBaseAutomationPeer<T> peer = UIElementAutomationPeer.FromElement(this) as TypeSpecificEditBoxBaseAutomationPeer<T>;
			if (peer != null) peer.ValueChanged(oldValue, newValue);
		}

		private static void OnValuePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			TypeSpecificEditBoxBase<T> editBox = sender as TypeSpecificEditBoxBase<T>;
			if (editBox != null) editBox.OnValueChanged((T)e.OldValue, (T)e.NewValue);
		}

		private static object OnValuePropertyCoerce(DependencyObject sender, object value) {
			TypeSpecificEditBoxBase<T> editBox = sender as TypeSpecificEditBoxBase<T>;
			return (editBox != null ? editBox.CoerceValue((T)value) : value);
		}
	}
}
