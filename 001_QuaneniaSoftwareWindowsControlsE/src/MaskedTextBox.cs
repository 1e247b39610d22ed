using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	#pragma warning disable 649

	/// <summary>
	/// Represents a masked text box that allows for formatted user input specified by a mask.
	/// </summary>
	public class MaskedTextBox : QuaneniaSoftware.Windows.Controls.Editors.Primitives.TextBoxBase {

		private MaskedText maskedText;

		/// <summary>Occurs when the <see cref="IsMatched"/> property is changed.</summary>
		[System.ComponentModel.DescriptionAttribute("Occurs when the IsMatched property is changed.")]
		public event System.EventHandler<QuaneniaSoftware.Windows.BooleanPropertyChangedRoutedEventArgs> IsMatchedChanged {
			add { this.AddHandler(MaskedTextBox.IsMatchedChangedEvent, value); }
			remove { this.RemoveHandler(MaskedTextBox.IsMatchedChangedEvent, value); }
		}

		/// <summary>Occurs when the <see cref="IsMatchedTerminally"/> property is changed.</summary>
		[System.ComponentModel.DescriptionAttribute("Occurs when the IsMatchedTerminally property is changed.")]
		public event System.EventHandler<QuaneniaSoftware.Windows.BooleanPropertyChangedRoutedEventArgs> IsMatchedTerminallyChanged {
			add { this.AddHandler(MaskedTextBox.IsMatchedTerminallyChangedEvent, value); }
			remove { this.RemoveHandler(MaskedTextBox.IsMatchedTerminallyChangedEvent, value); }
		}

		/// <summary>Occurs when the <see cref="Text"/> property is changed.</summary>
		[System.ComponentModel.DescriptionAttribute("Occurs when the Text property is changed.")]
		public event System.EventHandler<QuaneniaSoftware.Windows.StringPropertyChangedRoutedEventArgs> TextChanged {
			add { this.AddHandler(MaskedTextBox.TextChangedEvent, value); }
			remove { this.RemoveHandler(MaskedTextBox.TextChangedEvent, value); }
		}

		/// <summary>Occurs when the <see cref="Text"/> property is changing.</summary>
		[System.ComponentModel.DescriptionAttribute("Occurs when the Text property is changing.")]
		public event System.EventHandler<QuaneniaSoftware.Windows.StringPropertyChangingRoutedEventArgs> TextChanging {
			add { this.AddHandler(MaskedTextBox.TextChangingEvent, value); }
			remove { this.RemoveHandler(MaskedTextBox.TextChangingEvent, value); }
		}

		/// <summary>Identifies the <see cref="IsMatchedChanged"/> routed event.</summary>
		public static readonly RoutedEvent IsMatchedChangedEvent;

		/// <summary>Identifies the <see cref="IsMatchedTerminallyChanged"/> routed event.</summary>
		public static readonly RoutedEvent IsMatchedTerminallyChangedEvent;

		/// <summary>Identifies the <see cref="TextChanged"/> routed event.</summary>
		public static readonly RoutedEvent TextChangedEvent;

		/// <summary>Identifies the <see cref="TextChanging"/> routed event.</summary>
		public static readonly RoutedEvent TextChangingEvent;

		private static readonly DependencyPropertyKey IsMatchedPropertyKey;
		private static readonly DependencyPropertyKey IsMatchedTerminallyPropertyKey;

		/// <summary>Identifies the <see cref="IsCaseSensitive"/> dependency property.</summary>
		public static readonly DependencyProperty IsCaseSensitiveProperty;

		/// <summary>Identifies the <see cref="IsMatched"/> dependency property.</summary>
		public static readonly DependencyProperty IsMatchedProperty;

		/// <summary>Identifies the <see cref="IsMatchedTerminally"/> dependency property.</summary>
		public static readonly DependencyProperty IsMatchedTerminallyProperty;

		/// <summary>Identifies the <see cref="Mask"/> dependency property.</summary>
		public static readonly DependencyProperty MaskProperty;

		/// <summary>Identifies the <see cref="MaskType"/> dependency property.</summary>
		public static readonly DependencyProperty MaskTypeProperty;

		/// <summary>Identifies the attached <see cref="PromptBrush"/> dependency property.</summary>
		public static readonly DependencyProperty PromptBrushProperty;

		/// <summary>Identifies the attached <see cref="PromptChar"/> dependency property.</summary>
		public static readonly DependencyProperty PromptCharProperty;

		/// <summary>Identifies the attached <see cref="PromptGeometry"/> dependency property.</summary>
		public static readonly DependencyProperty PromptGeometryProperty;

		/// <summary>Identifies the attached <see cref="PromptIndicatorType"/> dependency property.</summary>
		public static readonly DependencyProperty PromptIndicatorTypeProperty;

		/// <summary>Identifies the attached <see cref="PromptIndicatorVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty PromptIndicatorVisibilityProperty;

		/// <summary>Identifies the <see cref="Text"/> dependency property.</summary>
		public static readonly DependencyProperty TextProperty;

		/// <summary>Initializes the <see cref="MaskedTextBox"/> class.</summary>
		[SuppressMessageAttribute("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static MaskedTextBox()
		{
			IsMatchedChangedEvent = EventManager.RegisterRoutedEvent("IsMatchedChanged", RoutingStrategy.Bubble, typeof(EventHandler<QuaneniaSoftware.Windows.BooleanPropertyChangedRoutedEventArgs>), typeof(MaskedTextBox));
			IsMatchedTerminallyChangedEvent = EventManager.RegisterRoutedEvent("IsMatchedTerminallyChanged", RoutingStrategy.Bubble, typeof(EventHandler<QuaneniaSoftware.Windows.BooleanPropertyChangedRoutedEventArgs>), typeof(MaskedTextBox));
			TextChangedEvent = TextBox.TextChangedEvent.AddOwner(typeof(MaskedTextBox));
			TextChangingEvent = TextBox.TextChangingEvent.AddOwner(typeof(MaskedTextBox));

			// Register dependency property          
			IsMatchedPropertyKey = DependencyProperty.RegisterReadOnly("IsMatched", typeof(System.Boolean), typeof(MaskedTextBox), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsMatchedPropertyKey_PropertyChanged)));
			IsMatchedTerminallyPropertyKey = DependencyProperty.RegisterReadOnly("IsMatchedTerminally", typeof(System.Boolean), typeof(MaskedTextBox), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsMatchedTerminallyPropertyKey_PropertyChanged)));
			IsCaseSensitiveProperty = DependencyProperty.Register("IsCaseSensitive", typeof(System.Boolean), typeof(MaskedTextBox), new FrameworkPropertyMetadata(false));
			IsMatchedProperty = IsMatchedPropertyKey.DependencyProperty;
			IsMatchedTerminallyProperty = IsMatchedTerminallyPropertyKey.DependencyProperty;
			MaskProperty = DependencyProperty.Register("Mask", typeof(System.String), typeof(MaskedTextBox), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(MaskProperty_PropertyChanged), new CoerceValueCallback(MaskProperty_CoerceValue)), new ValidateValueCallback(MaskProperty_IsValidValue));
			MaskTypeProperty = DependencyProperty.Register("MaskType", typeof(MaskType), typeof(MaskedTextBox), new FrameworkPropertyMetadata(MaskType.Regex, new PropertyChangedCallback(MaskTypeProperty_PropertyChanged)));
			PromptBrushProperty = DependencyProperty.RegisterAttached("PromptBrush", typeof(System.Windows.Media.Brush), typeof(MaskedTextBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(PromptBrushProperty_PropertyChanged)));
			PromptCharProperty = DependencyProperty.RegisterAttached("PromptChar", typeof(System.Char), typeof(MaskedTextBox), new FrameworkPropertyMetadata('_', FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(PromptCharProperty_PropertyChanged)));
			PromptGeometryProperty = DependencyProperty.RegisterAttached("PromptGeometry", typeof(System.Windows.Media.Geometry), typeof(MaskedTextBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(PromptGeometryProperty_PropertyChanged)));
			PromptIndicatorTypeProperty = DependencyProperty.RegisterAttached("PromptIndicatorType", typeof(IndicatorType), typeof(MaskedTextBox), new FrameworkPropertyMetadata(IndicatorType.Geometry, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(PromptIndicatorTypeProperty_PropertyChanged)));
			PromptIndicatorVisibilityProperty = DependencyProperty.RegisterAttached("PromptIndicatorVisibility", typeof(IndicatorVisibility), typeof(MaskedTextBox), new FrameworkPropertyMetadata(IndicatorVisibility.FocusedOnly, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(PromptIndicatorVisibilityProperty_PropertyChanged)));
			TextProperty = TextBox.TextProperty.AddOwner(typeof(MaskedTextBox), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(TextProperty_PropertyChanged), new CoerceValueCallback(TextProperty_CoerceValue), true, UpdateSourceTrigger.LostFocus));

			// Override metadata
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MaskedTextBox), new FrameworkPropertyMetadata(typeof(MaskedTextBox)));
			IsReadOnlyProperty.OverrideMetadata(typeof(MaskedTextBox), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(IsReadOnlyPropertyOverride_PropertyChanged)));
		}

		private bool isMaskUpdateEnabled = true;
		private bool isTextChangingEnabled = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextBox"/> class.
		/// </summary>
		public MaskedTextBox() {
			this.CoerceValue(MaskedTextBox.MaskProperty);
			this.UpdateMask();
		}

		/// <summary>
		/// Called to coerce property value for the Mask dependency property.
		/// </summary>
		/// <param name="d">The affected <see cref="DependencyObject"/>.</param>
		/// <param name="baseValue">The proposed new property value.</param>
		/// <returns>The coerced value.</returns>
		private static object MaskProperty_CoerceValue(DependencyObject d, object baseValue) {
			if (string.IsNullOrEmpty((string)baseValue)) return null;
			return baseValue;
		}

		/// <summary>
		/// Called to coerce property value for the Text dependency property.
		/// </summary>
		/// <param name="d">The affected <see cref="DependencyObject"/>.</param>
		/// <param name="baseValue">The proposed new property value.</param>
		/// <returns>The coerced value.</returns>
		private static object TextProperty_CoerceValue(DependencyObject d, object baseValue) {
			MaskedTextBox maskedTextBox = d as MaskedTextBox;
			if (maskedTextBox != null) {
				if (maskedTextBox.isTextChangingEnabled) {
					StringPropertyChangingRoutedEventArgs e = new StringPropertyChangingRoutedEventArgs(MaskedTextBox.TextChangingEvent, maskedTextBox.Text, baseValue as string);
					e.Source = maskedTextBox;
					maskedTextBox.OnTextChanging(e);
					if (e.Cancel) return e.OldValue;
					return e.NewValue;
				}
			}

			return baseValue;
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void IsMatchedPropertyKey_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) unit.OnIsMatchedChanged((System.Boolean)e.OldValue, (System.Boolean)e.NewValue);
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void IsMatchedTerminallyPropertyKey_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) unit.OnIsMatchedTerminallyChanged((System.Boolean)e.OldValue, (System.Boolean)e.NewValue);
		}

		/// <summary>
		/// Called when the value on the <see cref="System.Windows.DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="System.Windows.DependencyObject"/> that the value was changed for.</param>
		/// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> that contains information about the operation.</param>
		private static void IsReadOnlyPropertyOverride_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox textBox = d as MaskedTextBox;
			if (textBox != null) {
				MaskedTextBoxAutomationPeer peer = UIElementAutomationPeer.FromElement(textBox) as MaskedTextBoxAutomationPeer;	
				if (peer != null) peer.RaiseIsReadOnlyPropertyChangedEvent((bool)e.OldValue, (bool)e.NewValue);
			}
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void MaskProperty_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) unit.UpdateMask();
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void MaskTypeProperty_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) unit.UpdateMask();	
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void PromptBrushProperty_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) unit.UpdateTextView();	
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void PromptCharProperty_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) {
				if (unit.PromptIndicatorType == IndicatorType.Character) unit.UpdateTextView();	
			}
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void PromptGeometryProperty_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) {
				if (unit.PromptIndicatorType == IndicatorType.Geometry) unit.UpdateTextView();	
			}
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void PromptIndicatorTypeProperty_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) unit.UpdateTextView();	
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void PromptIndicatorVisibilityProperty_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox unit = d as MaskedTextBox;
			if (unit != null) unit.UpdateTextView();	
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> is changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void TextProperty_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MaskedTextBox maskedTextBox = d as MaskedTextBox;
			if (maskedTextBox != null) {
				if (maskedTextBox.isMaskUpdateEnabled) maskedTextBox.UpdateMaskedText((string)e.NewValue);

				StringPropertyChangedRoutedEventArgs args = new StringPropertyChangedRoutedEventArgs(MaskedTextBox.TextChangedEvent, (System.String)e.OldValue, (System.String)e.NewValue);
				args.Source = maskedTextBox;
				maskedTextBox.OnTextChanged(args);

				MaskedTextBoxAutomationPeer peer = UIElementAutomationPeer.FromElement(maskedTextBox) as MaskedTextBoxAutomationPeer;	
				if (peer != null) peer.RaiseValuePropertyChangedEvent((string)e.OldValue, (string)e.NewValue);
			}
		}

		/// <summary>Applies the specified text to the current mask and updates IsMatched and IsMatchedTerminally.</summary>
		private void UpdateMaskedText(string newText) {
			if (maskedText == null) return;
			MaskedText newMaskedText = maskedText.Apply(newText, this.IsCaseSensitive);
			if ((newMaskedText == null) || (MaskMatchResult.None == newMaskedText.GetMatchResult()))
				newMaskedText = maskedText.Apply(string.Empty, this.IsCaseSensitive);
			if ((newMaskedText == null) || (MaskMatchResult.None == newMaskedText.GetMatchResult())) return;

			isTextChangingEnabled = false;
			try {
				maskedText = newMaskedText;
				this.UpdateTextView();
				this.UpdateIsMatched();
			}
			finally { isTextChangingEnabled = true; }
		}

		/// <summary>Updates the values of IsMatched and IsMatchedTerminally.</summary>
		private void UpdateIsMatched() {
			MaskMatchResult result = (maskedText != null ? maskedText.GetMatchResult() : MaskMatchResult.None);
			if (MaskMatchResult.Matched == result) {
				if (!IsMatched) IsMatched = true;
				if (IsMatchedTerminally) IsMatchedTerminally = false;
			}
			else if (MaskMatchResult.MatchedTerminally == result) {
				if (!IsMatched) IsMatched = true;
				if (!IsMatchedTerminally) IsMatchedTerminally = true;
			}
			else {
				if (IsMatched) IsMatched = false;
				if (IsMatchedTerminally) IsMatchedTerminally = false;
			}
		}

		/// <summary>
		/// Rebuilds the masked text from the current Mask and MaskType.
		/// </summary>
		[SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void UpdateMask() {
			try {
				string mask = this.Mask;
				if (MaskType.Wildcard == this.MaskType) mask = WildcardConverter.ToRegex(mask);
				maskedText = new MaskedText(mask);
				this.UpdateMaskedText(this.Text);
			}
			catch (System.Exception) {
				maskedText = null;
			}
			this.UpdateTextView();
		}

		/// <summary>
		/// Updates the binding source of the Text when the binding only updates on lost focus.
		/// </summary>
		private void UpdateTextSource() {
			// If the parent only updates the source on LostFocus, and the parent has not lost focus, then update the Text manually
			BindingExpression be = this.GetBindingExpression(MaskedTextBox.TextProperty);
			if (be == null) return;
			Binding b = be.ParentBinding;
			if (b == null) return;
			if ((b.UpdateSourceTrigger != UpdateSourceTrigger.LostFocus) && (b.UpdateSourceTrigger != UpdateSourceTrigger.Default)) return;
			if (this.IsKeyboardFocusWithin) return;
			be.UpdateSource();
		}

		/// <summary>
		/// Validates a value for the Mask dependency property.
		/// </summary>
		/// <param name="value">A new value.</param>
		/// <returns><c>true</c> if the value is valid; otherwise <c>false</c>.</returns>
		private static bool MaskProperty_IsValidValue(object value) {
			string s = value as string;
			if (!string.IsNullOrEmpty(s)) MaskValidator.Validate(s);
			return true;
		}

		/// <summary>
		/// Returns the caret index at the specified point, where 0 is the first character from
		/// the left.
		/// </summary>
		/// <param name="pt">The <see cref="System.Windows.Point"/> to get the caret index from.</param>
		/// <returns>The caret index at the specified point.</returns>
		protected override int GetCaretIndexAtPoint(System.Windows.Point pt) {
			int index = base.GetCaretIndexAtPoint(pt);
			ITextView textView = this.TextView;
			if ((index == -1) || (textView == null)) return index;

			int ret = -1;
			for (int i = textView.CaretMinimum; i <= textView.CaretMaximum; i++) {
				if (i >= index) return index;
				if (textView.IsEditable(i)) ret = i;
				if (!textView.HasCharacter(i)) break;
			}

			return ret;
		}

		/// <summary>
		/// Gets the selected text.
		/// </summary>
		/// <param name="text">If successful, the text that was selected.</param>
		/// <returns><c>true</c> if there is selected text; otherwise, <c>false</c>.</returns>
		protected override bool GetSelectedText(out string text) {
			string s = this.Text;
			int selectionLength = this.SelectionLength;
			if (string.IsNullOrEmpty(s) || (selectionLength == 0)) {
				text = null;
				return false;
			}

			int selectionFirstIndex = this.SelectionFirstIndex;
			if (selectionFirstIndex + selectionLength < s.Length) s = s.Substring(selectionFirstIndex, selectionLength);
			else {
				if (selectionFirstIndex < s.Length) s = s.Substring(selectionFirstIndex);
			}

			text = s;
			return true;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the Mask property is case-sensitive.  This is a dependency property.
		/// </summary>
		/// <value><c>true</c> if the Mask property is case-sensitive; otherwise, <c>false</c>. The default value is <c>false</c>.</value>
		/// <remarks>
		/// Set this property to <c>true</c> to specify that the Text must have the same capitalization as specified
		/// by the Mask in order to be considered a match.
		/// </remarks>
		public bool IsCaseSensitive {
			get { return (System.Boolean)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.IsCaseSensitiveProperty); }
			set { this.SetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.IsCaseSensitiveProperty, value); }
		}

		/// <summary>
		/// Gets a value indicating whether the entire Text matches the Mask.  This is a dependency property.
		/// </summary>
		/// <value><c>true</c> if the entire Text matches the Mask; otherwise, <c>false</c>. The default value is <c>false</c>.</value>
		public bool IsMatched {
			get { return (System.Boolean)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.IsMatchedProperty); }
			private set { this.SetValue(IsMatchedPropertyKey, value); }
		}

		/// <summary>
		/// Gets a value indicating whether the entire Text matches the Mask and is at the maximum number of required characters.
		/// This is a dependency property.
		/// </summary>
		/// <value><c>true</c> if the entire Text matches the Mask and is at the maximum number of required characters; otherwise, <c>false</c>. The default value is <c>false</c>.</value>
		public bool IsMatchedTerminally {
			get { return (System.Boolean)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.IsMatchedTerminallyProperty); }
			private set { this.SetValue(IsMatchedTerminallyPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the mask, which specifies the required format for the input text.  This is a dependency property.
		/// </summary>
		/// <value>The mask, which specifies the required format for the input text.  The default value is <c>null</c>.</value>
		public string Mask {
			get { return (System.String)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.MaskProperty); }
			set { this.SetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.MaskProperty, value); }
		}

		/// <summary>
		/// Gets or sets the kind of mask, which specifies the format of the Mask value.  This is a dependency property.
		/// </summary>
		/// <value>The kind of mask, which specifies the format of the Mask value.  The default value is <see cref="MaskType.Regex"/>.</value>
		public MaskType MaskType {
			get { return (QuaneniaSoftware.Windows.Controls.Editors.MaskType)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.MaskTypeProperty); }
			set { this.SetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.MaskTypeProperty, value); }
		}

		/// <summary>
		/// When implemented in a derived class, creates AutomationPeer (<see cref="System.Windows.Automation.Peers.AutomationPeer"/>)
		/// implementations specific to derived functionality.
		/// </summary>
		/// <returns>
		/// A <see cref="MaskedTextBoxAutomationPeer"/>.
		/// </returns>
		protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer() {
			return new MaskedTextBoxAutomationPeer(this);
		}

		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			if (IndicatorVisibility.FocusedOnly == this.PromptIndicatorVisibility) this.UpdateTextView();

			if (this.IsKeyboardFocusWithin) return;

			// Give the parent an opportunity to update the source when this loses focus
			DependencyObject scope = FocusManager.GetFocusScope(this);
			DependencyObject d = Keyboard.FocusedElement as DependencyObject;
			DependencyObject ds = (d != null ? FocusManager.GetFocusScope(d) : null);
			if (scope == ds) return;

			// The focus scope is different, meaning this element is deep within another window or element
			this.UpdateTextSource();
		}

		/// <summary>
		/// Raises the <see cref="IsMatchedChanged"/> event.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsMatchedChanged(bool oldValue, bool newValue) {
			QuaneniaSoftware.Windows.BooleanPropertyChangedRoutedEventArgs e = new QuaneniaSoftware.Windows.BooleanPropertyChangedRoutedEventArgs(MaskedTextBox.IsMatchedChangedEvent, oldValue, newValue);
			e.Source = this;
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Raises the <see cref="IsMatchedTerminallyChanged"/> event.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsMatchedTerminallyChanged(bool oldValue, bool newValue) {
			QuaneniaSoftware.Windows.BooleanPropertyChangedRoutedEventArgs e = new QuaneniaSoftware.Windows.BooleanPropertyChangedRoutedEventArgs(MaskedTextBox.IsMatchedTerminallyChangedEvent, oldValue, newValue);
			e.Source = this;
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Raises the <see cref="TextChanged"/> event.
		/// </summary>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		protected virtual void OnTextChanged(QuaneniaSoftware.Windows.StringPropertyChangedRoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Raises the <see cref="TextChanging"/> event.
		/// </summary>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		protected virtual void OnTextChanging(QuaneniaSoftware.Windows.StringPropertyChangingRoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Gets or sets the brush used to display prompt characters.  This is an attached dependency property.
		/// </summary>
		/// <value>The brush used to display prompt characters.  The default is <c>null</c>.</value>
		public System.Windows.Media.Brush PromptBrush {
			get { return (System.Windows.Media.Brush)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptBrushProperty); }
			set { this.SetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptBrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the character used to display prompts.  This is an attached dependency property.
		/// </summary>
		/// <value>The character used to display prompts.  The default is an underscore.</value>
		public char PromptChar {
			get { return (System.Char)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptCharProperty); }
			set { this.SetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptCharProperty, value); }
		}

		/// <summary>
		/// Gets or sets the geometry used to display a prompt indicator.  This is an attached dependency property.
		/// </summary>
		/// <value>The geometry used to display a prompt indicator.  The default is <c>null</c>.</value>
		public System.Windows.Media.Geometry PromptGeometry {
			get { return (System.Windows.Media.Geometry)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptGeometryProperty); }
			set { this.SetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptGeometryProperty, value); }
		}

		/// <summary>
		/// Gets or sets the type of prompt indicator to display.  This is an attached dependency property.
		/// </summary>
		/// <value>The type of prompt indicator to display.  The default is <see cref="IndicatorType.Geometry"/>.</value>
		public IndicatorType PromptIndicatorType {
			get { return (QuaneniaSoftware.Windows.Controls.Editors.IndicatorType)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptIndicatorTypeProperty); }
			set { this.SetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptIndicatorTypeProperty, value); }
		}

		/// <summary>
		/// Gets or sets when the prompt indicator should be visible.  This is an attached dependency property.
		/// </summary>
		/// <value>When the prompt indicator should be visible.  The default is <see cref="IndicatorVisibility.FocusedOnly"/>.</value>
		public IndicatorVisibility PromptIndicatorVisibility {
			get { return (QuaneniaSoftware.Windows.Controls.Editors.IndicatorVisibility)this.GetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptIndicatorVisibilityProperty); }
			set { this.SetValue(QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.PromptIndicatorVisibilityProperty, value); }
		}

		/// <summary>
		/// Handles replacing text ranges.
		/// </summary>
		/// <param name="startIndex">The start index of the replace operation.</param>
		/// <param name="length">The length of the replace operation.  This can be zero.</param>
		/// <param name="text">The replacement text.  This can be <c>string.Empty</c>.</param>
		/// <returns><c>true</c> if the text was successfully replaced; otherwise, <c>false</c>.</returns>
		protected override bool ReplaceText(int startIndex, int length, string text) {
			if (this.IsReadOnly) return false;
			if (this.maskedText == null) return false;

			// Use mask
			int caretIndex;
			MaskedText newMaskedText = this.maskedText.Replace(startIndex, length, text, this.IsCaseSensitive, out caretIndex);
			if ((newMaskedText == null) || (MaskMatchResult.None == newMaskedText.GetMatchResult())) return false;

			QuaneniaSoftware.Windows.StringPropertyChangingRoutedEventArgs changingArgs = new QuaneniaSoftware.Windows.StringPropertyChangingRoutedEventArgs(MaskedTextBox.TextChangingEvent, this.Text, newMaskedText.GetText());
			changingArgs.Source = this;
			this.OnTextChanging(changingArgs);
			if (changingArgs.Cancel) return false;

			// Apply the text from a TextChanging handler if it was altered
			if (string.Compare(changingArgs.NewValue, newMaskedText.GetText(), StringComparison.CurrentCulture) != 0) {
				newMaskedText = this.maskedText.Apply(changingArgs.NewValue, this.IsCaseSensitive);
				if ((newMaskedText == null) || (MaskMatchResult.None == newMaskedText.GetMatchResult())) return false;
			}

			this.isTextChangingEnabled = false;
			try {
				this.maskedText = newMaskedText;
				this.isMaskUpdateEnabled = false;
				try { this.Text = newMaskedText.GetText(); }
				finally { this.isMaskUpdateEnabled = true; }
				this.UpdateTextView();
				this.UpdateIsMatched();
			}
			finally { this.isTextChangingEnabled = true; }
			caretIndex = this.GetNextCaretIndex(0, caretIndex, false);

			// Use the next mask location if at the end of a forced block
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.ITextView textView = this.TextView;
			if ((textView != null) && (!textView.IsEditable(caretIndex))) caretIndex = this.GetNextCaretIndex(caretIndex, 1);

			this.SetCaretIndex(caretIndex);
			return true;
		}

		/// <summary>
		/// Gets or sets the text contents of the TextBox.  This is a dependency property.
		/// </summary>
		/// <value>The text contents of the TextBox.  The default value is <see langword="string.Empty"/>.</value>
		[LocalizabilityAttribute(LocalizationCategory.Text)]
		public string Text {
			get { return (System.String)this.GetValue(MaskedTextBox.TextProperty); }
			set { this.SetValue(MaskedTextBox.TextProperty, value); }
		}

		/// <summary>
		/// Updates the <see cref="TextView"/>.
		/// </summary>
		protected sealed override void UpdateTextView() {
			bool showIndicator = true;
			if (IndicatorVisibility.Never == this.PromptIndicatorVisibility) showIndicator = false;
			else if ((IndicatorVisibility.FocusedOnly == this.PromptIndicatorVisibility) && (!this.IsKeyboardFocusWithin)) showIndicator = false;

			if (!showIndicator) {
				this.TextView = new QuaneniaSoftware.Windows.Controls.Editors.Primitives.MaskedTextView(FontFamily, FontSize, FontStyle, FontWeight, Foreground, this.maskedText);
				return;
			}

			if (this.PromptIndicatorType == IndicatorType.Character) {
				this.TextView = new QuaneniaSoftware.Windows.Controls.Editors.Primitives.MaskedTextView(FontFamily, FontSize, FontStyle, FontWeight, Foreground, this.maskedText, this.PromptChar, this.PromptBrush);
			}
			else {
				this.TextView = new QuaneniaSoftware.Windows.Controls.Editors.Primitives.MaskedTextView(FontFamily, FontSize, FontStyle, FontWeight, Foreground, this.maskedText, this.PromptGeometry, this.PromptBrush);
			}
		}
	}
}
