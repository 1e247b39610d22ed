using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.Input;


namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	/// <summary>
	/// Represents a control that allows a user to select from a list of items.
	/// </summary>
	public class ComboBox : ComboBoxBase {
	
		// Fields
		public static readonly RoutedEvent ActiveItemChangedEvent = UI.RibbonControlService.ActiveItemChangedEvent.AddOwner(typeof(ComboBox));
		private static readonly DependencyPropertyKey ActiveItemPropertyKey = DependencyProperty.RegisterReadOnly("ActiveItem", typeof(object), typeof(ComboBox), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnActiveItemChanged)));
		public static readonly DependencyProperty ActiveItemProperty = ActiveItemPropertyKey.DependencyProperty;
		public static readonly DependencyProperty IsPreviewEnabledProperty = DependencyProperty.Register("IsPreviewEnabled", typeof(bool), typeof(ComboBox), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty TextToValueConverterProperty = DependencyProperty.Register("TextToValueConverter", typeof(TypeConverter), typeof(ComboBox), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
		private object commandParameter;
		private string textOnDropDownOpened;
		private string textOnGotKeyboardFocus;


		/// <summary>
		/// Occurs when the <see cref="ActiveItem"/> property is changed.
		/// </summary>
		[Description("Occurs when the ActiveItem property is changed.")]
		public event EventHandler<ObjectPropertyChangedRoutedEventArgs> ActiveItemChanged {
			add { AddHandler(ActiveItemChangedEvent, value); }
			remove { RemoveHandler(ActiveItemChangedEvent, value); }
		}


		/// <summary>
		/// Initializes the <see cref="ComboBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ComboBox() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ComboBox), new FrameworkPropertyMetadata(typeof(ComboBox)));
			
			UI.CloneService.CanCloneToQuickAccessToolBarProperty.OverrideMetadata(typeof(ComboBox), new FrameworkPropertyMetadata(true));
			
			EventManager.RegisterClassHandler(typeof(ComboBoxItem), Mouse.MouseMoveEvent, new MouseEventHandler(ComboBoxItemMouseMoveHandler));
			EventManager.RegisterClassHandler(typeof(ComboBoxItem), Keyboard.KeyUpEvent, new KeyEventHandler(ComboBoxItemKeyUpHandler));
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="ComboBox"/> class.
		/// </summary>
		public ComboBox() {}

		
		/// <summary>
		/// Initializes a new instance of the <see cref="ComboBox"/> class.
		/// </summary>
		/// <param name="command">The command.</param>
		public ComboBox(ICommand command)
			: this() {
			this.Command = command;
		}


		/// <summary>
		/// Gets the data item represented by the current selection or text.
		/// </summary>
		/// <returns>An extracted data item.</returns>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private object DoExtractDataItem(bool tryConversion) {

			// Return the selected item if no conversion is requested or the combo box is read-only
			if ((!tryConversion) || (!this.IsEditable)) return this.SelectedItem;

			// Check for a converter that can convert from a string
			if ((TextToValueConverter == null) || (!TextToValueConverter.CanConvertFrom(typeof(string)))) return this.Text;

			// Try to convert the text
			try {
				return TextToValueConverter.ConvertFrom(this.Text);
			}

			// Return string if conversion fails
			catch {
				return this.Text;
			}
		}

		/// <summary>
		/// Raises the property change events for the <see cref="ActiveItem"/> property.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/>.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnActiveItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ComboBox comboBox = (ComboBox)d;
			comboBox.OnActiveItemChanged(e.OldValue, e.NewValue);
		}

		// Mouse/Keyboard events

		// Handles KeyUp.
		private static void ComboBoxItemKeyUpHandler(object source, KeyEventArgs e) {
			
			ComboBoxItem item = e.Source as ComboBoxItem;
			if (item == null) return;
			
			ComboBox comboBox = ItemsControl.ItemsControlFromItemContainer(item) as ComboBox;
			if (comboBox == null) return;
			
			if (comboBox.ActiveItem == item) return;

		    comboBox.ActiveItem = item;
		    comboBox.DoAction(ValueCommandParameterAction.Preview, ExecuteReason.Keyboard);

		}

		// Handles MouseMove.
		private static void ComboBoxItemMouseMoveHandler(object source, MouseEventArgs e) {
			
			ComboBoxItem item = e.Source as ComboBoxItem;
			if (item == null) return;
			
			ComboBox comboBox = ItemsControl.ItemsControlFromItemContainer(item) as ComboBox;
			if (comboBox == null) return;
			
			if (comboBox.ActiveItem == item) return;
			
		    comboBox.ActiveItem = item;
		    comboBox.DoAction(ValueCommandParameterAction.Preview, ExecuteReason.Mouse);

		}

		/// <summary>
		/// Sets the action requested for the command.
		/// </summary>
		/// <param name="action">A <see cref="ValueCommandParameterAction"/> which is the action that was invoked.</param>
		/// <param name="reason">An <see cref="ExecuteReason"/> indicating the reason for the action.</param>
		private void DoAction(ValueCommandParameterAction action, ExecuteReason reason) {

			// Clear the active item unless previewing
			if (action != ValueCommandParameterAction.Preview) {
				this.ActiveItem = null;
			}

			// Update the command parameter to prepare for command
			UpdateCommandParameter(action);

			// Invoke command
			if (action == ValueCommandParameterAction.Commit) {
				textOnDropDownOpened = this.Text;
				textOnGotKeyboardFocus = this.Text;
				this.RaiseClickEvent(new ExecuteRoutedEventArgs(reason));
				return;
			}

			// Make sure preview is enabled
			if (!this.IsPreviewEnabled) return;

			RibbonCommand.Execute(this);

		}

		/// <summary>
		/// Coerces the value of the command parameter.
		/// </summary>
		/// <param name="obj">A <see cref="DependencyObject"/> instance.</param>
		/// <param name="value">The object value returned by the command parameter.</param>
		/// <returns>The coerced command parameter.</returns>
		protected override object CoerceCommandParameter(DependencyObject obj, object value) {

			// Check for a value
			if (value != null) return value;

			// Create a command parameter if the default command is being used
			if (this.Command != null) {
				if (this.commandParameter == null) {
					this.commandParameter = new Input.ObjectValueCommandParameter();
				}
				return this.commandParameter;
			}

			return value;
		}


		/// <summary>
		/// Extracts the data item from the specified object that was retrieved from a container item in the underlying collection of items.
		/// </summary>
		/// <param name="itemContainer">An <see cref="object"/> that is retrieved from the underlying collection of items.</param>
		/// <returns>An <see cref="object"/>.</returns>
		protected virtual object ExtractDataItem(object itemContainer) {
			
			// Check for a ComboBoxItem
			ComboBoxItem item = itemContainer as ComboBoxItem;
			if (item != null) {
				
				if ((item != null) && (item.Content != null)) return item.Content;

			}

			// Return the item container
			return itemContainer;
		}

		/// <summary>
		/// Returns a value indicating whether the specified value is represents a null value.
		/// </summary>
		/// <param name="value">The Object value that should be tested.</param>
		/// <returns>
		/// 	<c>true</c> if the specified value is represents a null value; otherwise, <c>false</c>.
		/// </returns>
		protected virtual bool IsNullValue(object value) {
			return false;
		}


		/// <summary>
		/// Gets the active <see cref="object"/>.
		/// </summary>
		public object ActiveItem {
			get { return (object)GetValue(ActiveItemProperty); }
			private set { SetValue(ActiveItemPropertyKey, value); }
		}
		
		/// <summary>
		/// Gets or sets the preview enabled state.
		/// </summary>
		/// <value>The preview enable state.</value>
		public bool IsPreviewEnabled {
			get { return (bool)GetValue(IsPreviewEnabledProperty); }
			set { SetValue(IsPreviewEnabledProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the converter instance.
		/// </summary>
		/// <value>The converter instance.</value>
		public TypeConverter TextToValueConverter {
			get { return (TypeConverter)GetValue(TextToValueConverterProperty); }
			set { SetValue(TextToValueConverterProperty, value); }
		}


		/// <summary>
		/// Called when <see cref="ActiveItem"/> is changed.
		/// </summary>
		/// <param name="oldActiveItem">The old active item.</param>
		/// <param name="newActiveItem">The new active item.</param>
		protected virtual void OnActiveItemChanged(object oldActiveItem, object newActiveItem) {
			ObjectPropertyChangedRoutedEventArgs e = new ObjectPropertyChangedRoutedEventArgs(ComboBox.ActiveItemChangedEvent, oldActiveItem, newActiveItem);
			e.Source = this;
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Called when the <see cref="ICommandSource.Command"/> associated with this object is executed.
		/// </summary>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains the event data.</param>
		protected override void OnClick(ExecuteRoutedEventArgs e) {
			
			// Update the command parameter
			this.UpdateCommandParameter(ValueCommandParameterAction.Commit);

			// Raise event
			base.OnClick(e);

			if (this.IsKeyboardFocusWithin) {
				Ribbon.SetRibbonShowKeyTips(this, false);
			}
		}

		/// <summary>
		/// Called when the <see cref="ComboBoxBase.DropDown"/> is closed.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> instance that contains the event data.</param>
		protected override void OnDropDownClosed(EventArgs e) {
			base.OnDropDownClosed(e);
			
			// Cancel preview if one was triggered
			if (this.ActiveItem != null) {
				this.DoAction(ValueCommandParameterAction.CancelPreview, ExecuteReason.Unknown);
			}

			// Don't process combo box if not editable or the text is unchanged
			if (!this.IsEditable) return;
			if (textOnDropDownOpened == this.Text) return;

			this.DoAction(ValueCommandParameterAction.Commit, ExecuteReason.Unknown);
		}

		/// <summary>
		/// Called when the <see cref="ComboBoxBase.DropDown"/> is opened.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> instance that contains the event data.</param>
		protected override void OnDropDownOpened(EventArgs e) {
			base.OnDropDownOpened(e);
			this.textOnDropDownOpened = this.Text;
		}

		/// <summary>
		/// Invoked when an unhandled <see cref="E:System.Windows.Input.Keyboard.GotKeyboardFocus"/> attached event reaches an element in its route that is derived from this class. Overrides <see cref="M:System.Windows.UIElement.OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs)"/>.
		/// </summary>
		/// <param name="e">The <see cref="T:System.Windows.Input.KeyboardFocusChangedEventArgs"/> that contains the event data.</param>
		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			base.OnGotKeyboardFocus(e);
			this.textOnGotKeyboardFocus = this.Text;
		}

		/// <summary>
		/// Called when a key is pressed while the combo box has focus.
		/// </summary>
		/// <param name="e">An <see cref="KeyEventArgs"/> that contains the event data.</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			
		    if (e.Handled) return;

		    switch (e.Key) {
		        case Key.Return:
		            DoAction(ValueCommandParameterAction.Commit, ExecuteReason.Keyboard);
                    break;
                case Key.Escape:
		            // Revert text on escape
		            if (!IsEditable) return;
		            if (textOnGotKeyboardFocus == this.Text) return;
		            Text = textOnGotKeyboardFocus;
		            e.Handled = true;
		            break;
		    }

		}

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.LostKeyboardFocus"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.Input.KeyboardFocusChangedEventArgs"/> that contains event data. This event data reports details about the keyboard event.</param>
		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			base.OnLostKeyboardFocus(e);

			// Handle "check for changes" cases
			if (this.IsKeyboardFocusWithin) return;
			if (textOnGotKeyboardFocus == null) return;
			if (textOnGotKeyboardFocus == this.Text) return;

			// Do not process combo box on lost focus if not editable
			if (!IsEditable) return;

			// Process combo box on lost focus
			this.DoAction(ValueCommandParameterAction.Commit, ExecuteReason.LostKeyboardFocus);

		}

		/// <summary>
		/// Called when the <see cref="System.Windows.Controls.Primitives.Selector.SelectedItem"/> property value changes.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected override void OnSelectionChanged(SelectionChangedEventArgs e) {
			base.OnSelectionChanged(e);
			
			// Clear the active item if focus is within
			if ((this.IsKeyboardFocusWithin) && (this.ActiveItem != null)) {

				this.ActiveItem = null;

			}

			// Don't process combo box on selection changed if editable
			if (this.IsEditable) return;

		    // Process combo box on selection changed
	        this.DoAction(ValueCommandParameterAction.Commit, ExecuteReason.Unknown);

		}

		/// <summary>
		/// Sets the text.
		/// </summary>
		/// <param name="text">The text.</param>
		protected internal override void SetText(string text) {
			base.SetText(text);

			// Check for changes
			if ((!this.IsEditable) || (textOnGotKeyboardFocus == this.Text)) return;
			if (this.textOnGotKeyboardFocus == null) return;

		    // Process combo box text has been changed
		    DoAction(ValueCommandParameterAction.Commit, ExecuteReason.Keyboard);
		}

		/// <summary>
		/// Updates the command parameter with the latest available information in preparation for a command invocation.
		/// </summary>
		/// <param name="action">A <see cref="ValueCommandParameterAction"/> that is about to be invoked.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void UpdateCommandParameter(ValueCommandParameterAction action) {
			Input.IValueCommandParameter valueParameter = this.CommandParameter as Input.IValueCommandParameter;
			if (valueParameter == null) return;

			// Set the action and preview value
			valueParameter.Action = action;
			valueParameter.PreviewValue = ExtractDataItem(this.ActiveItem);

			// Provide updated command parameters
			try {
				valueParameter.ConversionException = null;
				valueParameter.Value = ExtractDataItem(DoExtractDataItem(true));
			}
			catch (Exception ex) {
				valueParameter.ConversionException = ex;
				valueParameter.Value = ExtractDataItem(DoExtractDataItem(false));
			}

			// Set updated value
			valueParameter.UpdatedValue = valueParameter.Value;
		}

		/// <summary>
		/// Updates whether this command will execute.
		/// </summary>
		protected override void UpdateCanExecute() {

			// Check the command's availability
			if (this.Command != null) {
				this.IsEnabled = RibbonCommand.CanExecute(this);
			}

			// Don't update while focus is within
			if (this.IsKeyboardFocusWithin) return;

			// Update command parameter (default command)
			Input.IValueCommandParameter valueParameter = this.CommandParameter as Input.IValueCommandParameter;
			if (valueParameter == null) return;

			// Return if no updated value has been handled
			if (!valueParameter.Handled) return;

			// Provide updated command parameters
			if (valueParameter.UpdatedValue != null) {

				// Try to select a data item
				foreach (object dataItem in this.Items) {
					if (valueParameter.UpdatedValue.Equals(ExtractDataItem(dataItem))) {
						this.SelectedItem = dataItem;
						break;
					}
				}

				// Set the new text
				if (this.IsEditable) {
					if (IsNullValue(valueParameter.UpdatedValue)) {
						Text = String.Empty;
					}
					else {
						Text = Convert.ToString(valueParameter.UpdatedValue, CultureInfo.CurrentCulture);
					}
				}

			}

			// Use defaults
			else {
				this.SelectedItem = null;

				// Clear the text
				if (this.IsEditable) {
					Text = null;
				}
			}

			// Save the editable text to restore it if necessary
			textOnGotKeyboardFocus = this.Text;

			// Clear the handled state
			valueParameter.Handled = false;
		}

	}

}
