#define CODE_ANALYSIS

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	#region Using Directives

	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Data;
	using System.Windows.Input;

	#endregion
	
	/// <summary>
	///     Provides the base class for a part group that edits a value of a specific type.
	/// </summary>
	public abstract class TypeSpecificPartGroupBase<T> : PartGroup {
		#region Static Fields

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty InitialValueProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsInitialValueAutoUpdatedProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsNullAllowedProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCommitTriggersProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StringValueConverterProperty;
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ValueProperty;

		#endregion

		#region Private Fields

		private bool? isTypeSerializable;

		#endregion

		#region Static Constructor

		/// <summary>
		/// Initializes the static elements of the <see cref="TypeSpecificPartGroupBase{T}"/> class.
		/// </summary>
		static TypeSpecificPartGroupBase() {
			InitialValueProperty = TypeSpecificPartBase<T>.InitialValueProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			IsInitialValueAutoUpdatedProperty = TypeSpecificPartBase<T>.IsInitialValueAutoUpdatedProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			IsNullAllowedProperty = TypeSpecificPartBase<T>.IsNullAllowedProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			PartValueCommitTriggersProperty = TypeSpecificPartBase<T>.PartValueCommitTriggersProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));

			StringValueConverterProperty = DependencyProperty.Register(
				"StringValueConverter",
				typeof(IStringValueConverter<T>),
				typeof(TypeSpecificPartGroupBase<T>),
				new FrameworkPropertyMetadata(
					null,
					new PropertyChangedCallback(OnAutomationPropertyChanged)
					)
				);

			ValueProperty = TypeSpecificPartBase<T>.ValueProperty.AddOwner(
				typeof(TypeSpecificPartGroupBase<T>),
				new FrameworkPropertyMetadata(
					TypeSpecificPartBase<T>.ValueProperty.DefaultMetadata.DefaultValue,
					FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
					new PropertyChangedCallback(OnValuePropertyChanged), new CoerceValueCallback(OnValuePropertyCoerce), true, UpdateSourceTrigger.LostFocus)
				);
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificPartGroupBase{T}"/> class.
		/// </summary>
		protected TypeSpecificPartGroupBase() {
			#region Framework Command Bindings

			// Copy
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Copy, Key.C, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, OnExecutedCommand, OnCanExecuteCommand));

			// Cut
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Cut, Key.X, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, OnExecutedCommand, OnCanExecuteCommand));

			// Delete
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Delete, Key.Delete, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, OnExecutedCommand, OnCanExecuteCommand));

			// Paste
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, OnExecutedCommand, OnCanExecuteCommand));

			#endregion

			#region Internal Command Bindings

			// Backspace
			this.InputBindings.Add(new KeyBinding(EditCommands.Backspace, Key.Back, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.Backspace, OnExecutedCommand, OnCanExecuteCommand));

			// PasteFromClipboard
			this.InputBindings.Add(new KeyBinding(EditCommands.PasteFromClipboard, Key.V, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(EditCommands.PasteFromClipboard, OnExecutedCommand, OnCanExecuteCommand));

			#endregion
		}

		/// <summary>
		///     Handles notifying automation clients about property changes.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that provides the event data.</param>
		private static void OnAutomationPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartGroupBase<T> instance = sender as TypeSpecificPartGroupBase<T>;
			if (instance != null) UIElementAutomationPeer.FromElement(instance)?.InvalidatePeer();
		}

		/// <summary>
		///     Handles changing of the value property.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that provides the event data.</param>
		private static void OnValuePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartGroupBase<T> instance = sender as TypeSpecificPartGroupBase<T>;
			if (instance != null) {
				if (instance.IsInitialValueAutoUpdated && e.NewValue != null) {
					if (!e.NewValue.Equals(instance.InitialValue)) instance.InitialValue = (T)e.NewValue;
				}

				instance.CoerceValue(IsNullContentVisibleProperty);

				var part = UIElementAutomationPeer.FromElement(instance) as TypeSpecificPartGroupBaseAutomationPeer<T>;
				if (part != null) part.RaiseValueChangedEvent((T)e.OldValue, (T)e.NewValue);
			}
		}

		/// <summary>
		///     Handles the coercion of the value dependency property.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="value">The value to coerce.</param>
		private static object OnValuePropertyCoerce(DependencyObject sender, object value) {
			TypeSpecificPartGroupBase<T> instance = sender as TypeSpecificPartGroupBase<T>;
			if (instance != null) return instance.CoerceValue((T)value);

			return value;
		}

		/// <summary>
		///     Forces a binding update, if applicable.
		/// </summary>
		private void ForceUpdateBindingSourceIfNeeded() {
			BindingExpression bindingExpression = this.GetBindingExpression(ValueProperty);
			if (bindingExpression != null) {
				Binding binding = bindingExpression.ParentBinding;
				if (binding != null) {
					// If the update source trigger is LostFocus or Default and not focused then update the source
					if (UpdateSourceTrigger.LostFocus == binding.UpdateSourceTrigger || UpdateSourceTrigger.Default == binding.UpdateSourceTrigger) {
						if (!IsKeyboardFocusWithin) {
							bindingExpression.UpdateSource();
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets whether the value type, or the underlying type of a nullable value type, is serializable.
		/// </summary>
		private bool IsTypeSerializable {
			get {
				if (!this.isTypeSerializable.HasValue) {
					Type type = typeof(T);
					if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)) {
						Type[] genericArguments = type.GetGenericArguments();
						if (genericArguments != null && genericArguments.Length != 0) type = genericArguments[0];
					}
					this.isTypeSerializable = type.IsSerializable;
				}
				return this.isTypeSerializable.Value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="InitialValue"/> property.  This is a dependency property.
		/// </summary>
		public T InitialValue {
			get { return (T)this.GetValue(InitialValueProperty); }
			set { this.SetValue(InitialValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="IsInitialValueAutoUpdated"/> property.  This is a dependency property.
		/// </summary>
		public bool IsInitialValueAutoUpdated {
			get { return (bool)this.GetValue(IsInitialValueAutoUpdatedProperty); }
			set { this.SetValue(IsInitialValueAutoUpdatedProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="IsNullAllowed"/> property.  This is a dependency property.
		/// </summary>
		public bool IsNullAllowed {
			get { return (bool)this.GetValue(IsNullAllowedProperty); }
			set { this.SetValue(IsNullAllowedProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="PartValueCommitTriggers"/> property.  This is a dependency property.
		/// </summary>
		public PartValueCommitTriggers PartValueCommitTriggers {
			get { return (PartValueCommitTriggers)this.GetValue(PartValueCommitTriggersProperty); }
			set { this.SetValue(PartValueCommitTriggersProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="StringValueConverter"/> property.  This is a dependency property.
		/// </summary>
		public IStringValueConverter<T> StringValueConverter {
			get { return (IStringValueConverter<T>)this.GetValue(StringValueConverterProperty); }
			set { this.SetValue(StringValueConverterProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Value"/> property.  This is a dependency property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public T Value {
			get { return (T)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		/// <summary>
		/// Gets the value, or the effective value derived from the initial value if the value is <see langword="null"/>.
		/// </summary>
		protected T EffectiveValue {
			get {
				if (null != this.Value) return this.Value;

				return EffectiveValueHelper.GetEffectiveValue<T>(this.InitialValue);
			}
		}

		/// <summary>
		/// Coerces the value of the <see cref="PartGroup.IsNullContentVisibleProperty"/>.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected override bool CoerceIsNullContentVisible(bool value) {
			if (value && null != this.Value) return false;

			return base.CoerceIsNullContentVisible(value);
		}

		/// <summary>
		/// Coerces the specified value.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected virtual T CoerceValue(T value) {
			return value;
		}

		/// <summary>
		/// Converts the specified text to a value.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>The converted value.</returns>
		protected internal virtual T ConvertFromString(string text) {
			throw new NotSupportedException();
		}

		/// <summary>
		/// Converts the specified value to text.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted text.</returns>
		protected internal virtual string ConvertToString(T value) {
			throw new NotSupportedException();
		}

		/// <summary>
		/// Copies the value to the clipboard.
		/// </summary>
		/// <returns><see langword="true"/> if the value was copied; otherwise <see langword="false"/>.</returns>
		internal override bool Copy() {
			if (null == this.Value) return false;

			IDataStore dataStore = ClipboardAccessor.CreateDataStore();
			if (dataStore == null) return false;

			// Store the value as text
			string text = this.ConvertToString(this.Value);
			if (!string.IsNullOrEmpty(text)) {
				dataStore.SetData(DataFormats.UnicodeText, text, true);
				dataStore.SetData(DataFormats.Text, text, true);
			}

			// Store the value itself if its type is serializable
			if (this.IsTypeSerializable) dataStore.SetData(DataFormats.Serializable, this.Value, false);

			ClipboardAccessor.SetDataStore(dataStore);
			return true;
		}

		/// <summary>
		/// Copies the value to the clipboard and clears it.
		/// </summary>
		/// <returns><see langword="true"/> if the value was cut; otherwise <see langword="false"/>.</returns>
		internal override bool Cut() {
			if (!this.IsNullAllowed) return false;
			if (!this.Copy()) return false;

			this.ClearPendingInput();
			this.Value = default(T);
			return true;
		}

		/// <summary>
		/// Occurs when the <see cref="Part.CanExecuteCommand"/> method is called.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected override void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {

			#region Copy

			// Do not compare serializable type otherwise would disable for types such as Int32
			if (ApplicationCommands.Copy == e.Command) {
				e.CanExecute = (null != this.Value);
				e.Handled = true;
			}

			#endregion

			#region Cut

			else if (ApplicationCommands.Cut == e.Command) {
				e.CanExecute = (this.IsNullAllowed && null != this.Value);
				e.Handled = true;
			}

			#endregion

			#region Delete and Backspace

			else if (ApplicationCommands.Delete == e.Command || EditCommands.Backspace == e.Command) {
				e.CanExecute = (this.IsNullAllowed && null != this.Value);
				e.Handled = true;
			}

			#endregion

			#region Paste

			// Only base implementation because derived classes have already been checked for Serializable clipboard format
			else if (ApplicationCommands.Paste == e.Command || EditCommands.PasteFromClipboard == e.Command) {
				e.CanExecute = true;
				e.Handled = true;
			}

			#endregion

			else {
				base.OnCanExecuteCommand(sender, e);
			}
		}

		/// <summary>
		/// Creates a new automation peer for this element instance.
		/// </summary>
		/// <returns>A new <see cref="TypeSpecificPartGroupBaseAutomationPeer{T}"/> instance.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new TypeSpecificPartGroupBaseAutomationPeer<T>(this);
		}

		/// <summary>
		/// Occurs when the <see cref="Part.ExecuteCommand"/> method is called.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected override void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			IDataStore dataStore;

			#region Copy

			if (ApplicationCommands.Copy == e.Command) {
				e.Handled = this.Copy();
			}

			#endregion

			#region Cut

			else if (ApplicationCommands.Cut == e.Command) {
				e.Handled = this.Cut();
			}

			#endregion

			#region Delete and Backspace

			else if (ApplicationCommands.Delete == e.Command || EditCommands.Backspace == e.Command) {
				if (this.IsNullAllowed && null != this.Value) {
					this.ClearPendingInput();
					this.Value = default(T);
					e.Handled = true;
				}
			}

			#endregion

			#region Paste and PasteFromClipboard

			else if (ApplicationCommands.Paste == e.Command || EditCommands.PasteFromClipboard == e.Command) {
				dataStore = ClipboardAccessor.GetDataStore();
				if (dataStore != null) {

					// Try to deserialize serializable type
					if (this.IsTypeSerializable && dataStore.GetDataPresent(DataFormats.Serializable)) {

						// Get the value
						object resultValue = dataStore.GetData(DataFormats.Serializable);
						if (resultValue is T) {
							this.Value = (T)resultValue;
							e.Handled = true;
						}
					}

					if (!e.Handled) {

						// Otherwise, try to deserialize unicode text type
						if (dataStore.GetDataPresent(DataFormats.UnicodeText)) {

							// Convert string to value
							T resultValue = this.ConvertFromString(dataStore.GetData(DataFormats.UnicodeText) as string);
							if (null != resultValue || this.IsNullAllowed) {
								this.Value = resultValue;
								e.Handled = true;
							}
						}

						// Otherwise, try to deserialize text type
						else if (dataStore.GetDataPresent(DataFormats.Text)) {

							// Convert string to value
							T resultValue = this.ConvertFromString(dataStore.GetData(DataFormats.Text) as string);
							if (null != resultValue || this.IsNullAllowed) {
								this.Value = resultValue;
								e.Handled = true;
							}
						}
					}

					if (e.Handled) this.ClearPendingInput();
				}
			}

			#endregion

			else {
				base.OnExecutedCommand(sender, e);
			}
		}

		/// <summary>
		///     Handles when the subtree in which focus is kept changes.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that provides the event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			// If has lost focus
			if (!this.IsKeyboardFocusWithin) {

				DependencyObject focusScope = FocusManager.GetFocusScope(this);

				// Get the object that has focus
				DependencyObject focusedObject = Keyboard.FocusedElement as DependencyObject;
				DependencyObject otherFocusScope = (focusedObject != null ? FocusManager.GetFocusScope(focusedObject) : null);

				// If focus moved to another focus scope then update binding source if needed
				if (focusScope != otherFocusScope) {
					this.ForceUpdateBindingSourceIfNeeded();
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="UIElement.PreviewTextInput"/> event.
		/// </summary>
		/// <param name="e">The <see cref="TextCompositionEventArgs"/> that contains the event data.</param>
		protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
			bool isSelected = this.IsSelected;

			base.OnPreviewTextInput(e);

			if (!this.IsExclusive) {
				if (null != this.Value) {
					if (isSelected) {
						if (this.IsNullAllowed) this.Value = default(T);
					}
				}
			}
		}
	}
}
