namespace QuaneniaSoftware.Windows.Controls.Editors {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using Automation.Peers;
    using Primitives;

    /// <summary>
    /// Represents an editing control that displays text and allows it to be edited.
    /// </summary>
    public class TextBox : TextBoxBase {
        
        /// <summary>
        /// Identifies the TextChanged routed event.
        /// </summary>
        public static readonly RoutedEvent TextChangedEvent;

        /// <summary>
        /// Identifies the TextChanging routed event.
        /// </summary>
        public static readonly RoutedEvent TextChangingEvent;

        /// <summary>
        /// Identifies the MaxLength dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty;

        /// <summary>
        /// Identifies the Text dependency property.
        /// </summary>
        public static readonly DependencyProperty TextProperty;

        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static TextBox() {
            // Register events
            TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(EventHandler<StringPropertyChangedRoutedEventArgs>), typeof(TextBox));
            TextChangingEvent = EventManager.RegisterRoutedEvent("TextChanging", RoutingStrategy.Bubble, typeof(EventHandler<StringPropertyChangingRoutedEventArgs>), typeof(TextBox));

            // Register dependency properties
            MaxLengthProperty = System.Windows.Controls.TextBox.MaxLengthProperty.AddOwner(typeof(TextBox), new FrameworkPropertyMetadata(0));
            TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(TextBox.OnTextChanged), new CoerceValueCallback(TextBox.OnTextCoerce), true, UpdateSourceTrigger.LostFocus));

            // Override default metadata
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBox), new FrameworkPropertyMetadata(typeof(TextBox)));
            IsReadOnlyProperty.OverrideMetadata(typeof(TextBox), new FrameworkPropertyMetadata(false, TextBox.OnIsReadOnlyChanged));

        }
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the TextBox class.
        /// </summary>
        public TextBox() : base() {
            this.UpdateTextView();
        }

        #endregion

        #region Events

        #region TextChanged Event

        /// <summary>
        /// Occurs when the Text property is changed.
        /// </summary>
        [Description("Occurs when the Text property is changed.")]
        public event EventHandler<StringPropertyChangedRoutedEventArgs> TextChanged {
            add { this.AddHandler(TextChangedEvent, value); }
            remove { this.RemoveHandler(TextChangedEvent, value); }
        }

        #endregion

        #region TextChanging Event

        /// <summary>
        /// Occurs when the Text property is changing.
        /// </summary>
        [Description("Occurs when the Text property is changing.")]
        public event EventHandler<StringPropertyChangingRoutedEventArgs> TextChanging {
            add { this.AddHandler(TextChangingEvent, value); }
            remove { this.RemoveHandler(TextChangingEvent, value); }
        }

        #endregion

        #endregion

        #region Fields

        private bool setDependencyProperty = true;

        #endregion

        #region Events

        #region TextProperty Events

        private static object OnTextCoerce(DependencyObject sender, object value) {
            TextBox editBox = sender as TextBox;
            if ((editBox != null) && (editBox.setDependencyProperty)) {
                string oldValue = editBox.Text;
                string newValue = value as string;

                // Allow event handlers to coerce value
                if (!editBox.RaiseTextChangingEvent(oldValue, newValue))
                    return editBox.Text;
            }

            return value;
        }

        private static void OnIsReadOnlyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            TextBox editBox = sender as TextBox;
            if (editBox != null) {
                Automation.Peers.TextBoxAutomationPeer peer = UIElementAutomationPeer.FromElement(editBox) as Automation.Peers.TextBoxAutomationPeer;
                if (peer != null)
                    peer.RaiseIsReadOnlyPropertyChangeEvent((bool)e.OldValue, (bool)e.NewValue);
            }
        }

        private bool RaiseTextChangingEvent(string oldValue, string newValue) {
            // Raise event
            StringPropertyChangingRoutedEventArgs eventArgs = new StringPropertyChangingRoutedEventArgs(TextBox.TextChangingEvent, oldValue, newValue);
            eventArgs.Source = this;
            this.OnTextChanging(eventArgs);
            return (!eventArgs.Cancel);
        }

        private static void OnTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            TextBox editBox = sender as TextBox;
            if (editBox != null) {
                editBox.UpdateTextView();

                // Raise event
                StringPropertyChangedRoutedEventArgs eventArgs = new StringPropertyChangedRoutedEventArgs(TextBox.TextChangedEvent, (string)e.OldValue, (string)e.NewValue);
                eventArgs.Source = editBox;
                editBox.OnTextChanged(eventArgs);

                Automation.Peers.TextBoxAutomationPeer peer = UIElementAutomationPeer.FromElement(editBox) as Automation.Peers.TextBoxAutomationPeer;
                if (peer != null)
                    peer.RaiseValuePropertyChangeEvent((string)e.OldValue, (string)e.NewValue);
            }
        }

        private void UpdateBindingExpression() {
            BindingExpression bindingExpression = this.GetBindingExpression(MaskedTextBox.TextProperty);
            if (bindingExpression != null) {
                Binding parentBinding = bindingExpression.ParentBinding;
                if (parentBinding != null) {
                    if ((UpdateSourceTrigger.LostFocus == parentBinding.UpdateSourceTrigger) || (parentBinding.UpdateSourceTrigger == UpdateSourceTrigger.Default)) {
                        if (!this.IsKeyboardFocusWithin)
                            bindingExpression.UpdateSource();
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Gets the selected text.
        /// </summary>
        /// <param name="text">The selected text.</param>
        /// <returns>
        ///   <c>true</c> if text is selected; otherwise, <c>false</c>.
        /// </returns>
        protected override bool GetSelectedText(out string text) {
            string oldText = this.Text;
            int length = this.SelectionLength;

            if ((!string.IsNullOrEmpty(oldText)) && (length != 0)) {
                int start = this.SelectionFirstIndex;
                if (start < oldText.Length) {
                    if (start + length < oldText.Length)
                        oldText = oldText.Substring(start, length);
                    else
                        oldText = oldText.Substring(start);
                }

                text = oldText;
                return true;
            }

            text = null;
            return false;
        }

        /// <summary>
        /// Gets or sets a value indicating the maximum allowed length of the chosen text.
        /// </summary>
        /// <value>The maximum allowed length of the chosen text.</value>
        public int MaxLength {
            get { return (int)this.GetValue(TextBox.MaxLengthProperty); }
            set { this.SetValue(TextBox.MaxLengthProperty, value); }
        }

        /// <summary>
        /// Creates AutomationPeer (<see cref="UIElementAutomationPeer"/>) for this control.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer() {
            return new Automation.Peers.TextBoxAutomationPeer(this);
        }

        /// <summary>
        /// Occurs when the <see cref="UIElement.IsKeyboardFocusWithinProperty"/> dependency property changes.
        /// </summary>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
            base.OnIsKeyboardFocusWithinChanged(e);

            if (!this.IsKeyboardFocusWithin) {
                DependencyObject focusedElementScope = null;
                DependencyObject thisScope = FocusManager.GetFocusScope(this);
                DependencyObject focusedElement = Keyboard.FocusedElement as DependencyObject;
                if (focusedElement != null)
                    focusedElementScope = FocusManager.GetFocusScope(focusedElement);

                if (thisScope != focusedElementScope)
                    this.UpdateBindingExpression();
            }
        }

        /// <summary>
        /// Raises the <see cref="TextChanged"/> event.
        /// </summary>
        protected virtual void OnTextChanged(StringPropertyChangedRoutedEventArgs e) {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Raises the <see cref="TextChanging"/> event.
        /// </summary>
        protected virtual void OnTextChanging(StringPropertyChangingRoutedEventArgs e) {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Replaces a range of text with the specified text.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="length">The length of the text to replace.</param>
        /// <param name="text">The replacement text.</param>
        protected override bool ReplaceText(int startIndex, int length, string text) {
            if (!this.IsReadOnly) {
                string oldText = this.Text;

                // Perform a null check
                if (oldText == null)
                    oldText = string.Empty;

                // Normalize selection parameters
                if (startIndex < 0) {
                    length += startIndex;
                    startIndex = 0;
                }
                if (length < 0)
                    length = 0;

                // Create a substring for the left and right halves of the text
                string left, right;
                if (startIndex >= oldText.Length) {
                    left = oldText;
                    right = string.Empty;
                }
                else {
                    left = oldText.Substring(0, startIndex);
                    if (startIndex + length < oldText.Length)
                        right = oldText.Substring(startIndex + length);
                    else
                        right = string.Empty;
                }

                // Calculate the new text based on normalized parameters
                string newText;
                int insertedLength = 0;
                if (string.IsNullOrEmpty(text))
                    newText = left + right;
                else {
                    newText = left + text + right;
                    insertedLength = text.Length;

                    // Handle MaxLength constraint
                    if (this.MaxLength != 0) {
                        if (newText.Length > this.MaxLength) {
                            int trimLeft = newText.Length - this.MaxLength;

                            if (trimLeft < text.Length) {
                                insertedLength = text.Length - trimLeft;
                                newText = left + text.Substring(0, insertedLength) + right;
                            }
                            else {
                                insertedLength = 0;
                                newText = left + right;
                            }
                        }
                    }
                }

                // Attempt to set the desired text
                if (this.RaiseTextChangingEvent(this.Text, newText)) {
                    try {
                        this.setDependencyProperty = false;
                        this.Text = newText;
                    }
                    finally {
                        this.setDependencyProperty = true;
                    }
                    this.SetCaretIndex(this.GetNextCaretIndex(startIndex, insertedLength));
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the selected text.
        /// </summary>
        /// <param name="text">The selected text.</param>
        /// <returns>
        ///   <c>true</c> if the text was replaced; otherwise, <c>false</c>.
        /// </returns>
        protected override bool SetSelectedText(string text) {
            return this.ReplaceText(this.SelectionFirstIndex, this.SelectionLength, text);
        }

        /// <summary>
        /// Creates the text view for this control.
        /// </summary>
        protected sealed override void UpdateTextView() {
            this.TextView = new TextView(this.FontFamily, this.FontSize, this.FontStyle, this.FontWeight, this.Foreground, this.Text);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the text to be displayed in the edit box.
        /// </summary>
        /// <value>An object of type <see cref="String"/> that contains the text to be displayed in the edit box.</value>
        [Localizability(LocalizationCategory.Text)]
        public string Text {
            get { return (string)this.GetValue(TextBox.TextProperty); }
            set { this.SetValue(TextBox.TextProperty, value); }
        }

        #endregion
    }
}
