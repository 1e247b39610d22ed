namespace QuaneniaSoftware.Windows.Controls.Editors
{
	// Imports
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Media;
	
	/// <summary>
	/// Represents an editable part of a <see cref="MaskedEdit"/> control.
	/// </summary>
	[TemplatePart(Name="PART_MaskedTextBox", Type=typeof(MaskedTextBox))]
	public class Part : System.Windows.Controls.ContentControl {
		
		// Members
		private const string partMaskedTextBox = "PART_MaskedTextBox";
		
		/// <summary>
		/// Identifies the <see cref="BackgroundEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackgroundEditableProperty	= DependencyProperty.Register(Module.a("\u022a\ua04a\uc720\u19a8\u2d82\ub55b\u6b50\ud444\ubbf1\u7f05\ud069\u3c76\ud8f5\u8d1b\uabfa\u139f\uc0d6\u1c64\u2af9\ub1e4\u68da\ud099\uba94\u7a9f\ud39c\u365a\ud865\u9954"), typeof(Brush), typeof(Part), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="BackgroundNonEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackgroundNonEditableProperty	= DependencyProperty.Register(Module.a("\u001a\u8f2f\u2312\u0aba\u1dd3\u2ca0\ub8a3\u5644\ud6ec\ud652\ub9a0\u631d\ua88a\ue945\uac85\u28cd\u37fc\uefb0\uc5fb\ud714\u1f4f\u56a1\u99ef\u3fad\ua09d\u2d01\u4045\uf9b2\ud7a3\u3a12\u8f26\ub1fb"), typeof(Brush), typeof(Part), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="ForegroundEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ForegroundEditableProperty	= DependencyProperty.Register(Module.a("\u001a\u8f2f\u2312\u0aba\u1dd3\u2ca0\ub8a3\u5644\ud6ec\ud652\ub9a0\u631d\ua88a\ue945\uac85\u28cd\u37fc\uefb0\uc5fb\ud714\u1f4f\u56a1\u99ef\u3fad\ua09d\u2d01\u165f\uae21\u2413\u2eb0\ufbe9\u3c34\u4eff\u4080\u4462\u5771\ue65f\uc857\u8c35"), typeof(Brush), typeof(Part), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="ForegroundNonEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ForegroundNonEditableProperty	= DependencyProperty.Register(Module.a("\u0a9a\u5af5\ubd78\ud303\u08a3\uac97\ubbc6\u5902\ud053\ud718\u66e4\u6e53\u0f55\u7499\ua263\u8bec\u8b9e\ud90f\ud1ca\uae6a\u1323\u22a3\ua1f5\u7346\ubde7\ubf71\u00db\u4898\u6b22\u48bc\uc20e\ue489\ub7c6\u71c1\u7da6"), typeof(Brush), typeof(Part), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="IsEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsEditableProperty						= DependencyProperty.Register(Module.a("\u0a3a\u2455\u86a3\ube1d\ube45\u42eb\u0101\u7bd3\u3379\u9f1a\u06bc\ua34c\u9dfd\ub874\u6f23\uf813\u9376\u8fa8\ue29e\u7665\u635e\u68f9\u299a\u7fed\u1ff6\u566a\u2f46\ua5b1\u6f76\u676f\udbec\u0d98\ud94f\ua4c0\ud67a\u3f6f\ubb40\ua394\ub6e9"), typeof(bool), typeof(Part), new FrameworkPropertyMetadata(true));
		
		/// <summary>
		/// Identifies the <see cref="IsFocusMovedOnTerminalMatches"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsFocusMovedOnTerminalMatchesProperty		= DependencyProperty.Register(Module.a("\u0a3a\u2455\u86a3\ube1d\ube45\u42eb\u0101\u7bd3\u3379\u9f1a\u06bc\ua34c\u9dfd\ub874\u6f23\uf813\u9376\u8fa8\ue29e\u7665\u635e\u68f9\u299a\u7fed\u1ff6\u566a\u2f46\ua5b1\u6f76\u676f\udbec\u0d98\ud94f\ua4c0\ud67a\u3f6f\ubb40\ua348\ubd2c\uaff9\u5f18\u48bf\ubf73\u62d3\ua620\u177b\u9c25\ufb25\ud623\uca33\ua7b9"), typeof(bool), typeof(Part), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Identifies the <see cref="MoveFocusCharacters"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MoveFocusCharactersProperty				= DependencyProperty.Register(Module.a("\u0a3a\u2455\u86a3\ube1d\ube45\u42eb\u0101\u7bd3\u3379\u9f1a\u06bc\ua34c\u9dfd\ub874\u6f23\uf813\u9376\u8fa8\ue29e\u7665\u635e\u68f9\u299a\u7fed\u1ff6\u566a\u2f46\ua5b1\u6f76\u676f\udbec\u0d98\ud94f\ua4c0\ud67a\u3f6f\ubb40\ua127\ub94f\uad44\u5d4a\u49f6\ub647\u6a62\ub401"), typeof(string), typeof(Part), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="SpinBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SpinBehaviorProperty						= DependencyProperty.Register(Module.a("\u2e00\ud69e\u3700\ucf78\u453a\u2beb\u61e0\ud4f1\u3e07\ua52b\u25e5\uf577\u5941\ubb4e\u6ebf\ue9ce\ud3e6\u6ebc\u64ce\ud8db\ub314"), typeof(SpinBehavior), typeof(Part), new FrameworkPropertyMetadata(SpinBehavior.NoWrap));
		
		// Properties
		/// <summary>
		/// Gets the <see cref="MaskedTextBox"/> found in the template of this <see cref="Part"/>.
		/// </summary>
		protected MaskedTextBox MaskedTextBox { get; private set; }
		
		/// <summary>
		/// Performs static initialization for the <see cref="Part"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Part() {
			// Register metadata for the properties
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(typeof(Part)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(false));
			System.Windows.Controls.Control.IsTabStopProperty.OverrideMetadata(typeof(Part), new FrameworkPropertyMetadata(false));
		}
		
		/// <summary>
		/// Gets and sets the <see cref="Brush"/> used for the background when the <see cref="Part"/> can be edited or has focus.
		/// This is a dependency property.
		/// </summary>
		public Brush BackgroundEditable {
			get { return (Brush)this.GetValue(Part.BackgroundEditableProperty); }
			set { this.SetValue(Part.BackgroundEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets and sets the <see cref="Brush"/> used for the background when the <see cref="Part"/> can not be edited or does not have focus.
		/// This is a dependency property.
		/// </summary>
		public Brush BackgroundNonEditable {
			get { return (Brush)this.GetValue(Part.BackgroundNonEditableProperty); }
			set { this.SetValue(Part.BackgroundNonEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets and sets the <see cref="Brush"/> used for the foreground when the <see cref="Part"/> can be edited or has focus.
		/// This is a dependency property.
		/// </summary>
		public Brush ForegroundEditable {
			get { return (Brush)this.GetValue(Part.ForegroundEditableProperty); }
			set { this.SetValue(Part.ForegroundEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets and sets the <see cref="Brush"/> used for the foreground when the <see cref="Part"/> can not be edited or does not have focus.
		/// This is a dependency property.
		/// </summary>
		public Brush ForegroundNonEditable {
			get { return (Brush)this.GetValue(Part.ForegroundNonEditableProperty); }
			set { this.SetValue(Part.ForegroundNonEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets and sets a value indicating whether this <see cref="Part"/> can be edited.
		/// This is a dependency property.
		/// </summary>
		public bool IsEditable {
			get { return (bool)this.GetValue(Part.IsEditableProperty); }
			set { this.SetValue(Part.IsEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets and sets a value indicating whether focus is moved to the next control when the <see cref="Part"/> is matched terminally.
		/// This is a dependency property.
		/// </summary>
		public bool IsFocusMovedOnTerminalMatches {
			get { return (bool)this.GetValue(Part.IsFocusMovedOnTerminalMatchesProperty); }
			set { this.SetValue(Part.IsFocusMovedOnTerminalMatchesProperty, value); }
		}
		
		/// <summary>
		/// Gets and sets the characters that if typed when the <see cref="Part"/> has focus will cause focus to move to the next control.
		/// This is a dependency property.
		/// </summary>
		public string MoveFocusCharacters {
			get { return (string)this.GetValue(Part.MoveFocusCharactersProperty); }
			set { this.SetValue(Part.MoveFocusCharactersProperty, value); }
		}
		
		/// <summary>
		/// Gets and sets the <see cref="Part.SpinBehavior"/> enumeration value controlling the behavior of a spinner.  
		/// This is a dependency property.
		/// </summary>
		public SpinBehavior SpinBehavior {
			get { return (SpinBehavior)this.GetValue(Part.SpinBehaviorProperty); }
			set { this.SetValue(Part.SpinBehaviorProperty, value); }
		}
		
		/// <summary>
		/// Invoked when an unhandled <see cref="E:System.Windows.UIElement.TextInput" /> attached event reaches an element in its route that is derived from this class. Implement this method to add class handling for this event.
		/// </summary>
		/// <param name="e">The <see cref="T:System.Windows.Input.TextCompositionEventArgs" /> that contains the event data.</param>
		protected override void OnTextInput(TextCompositionEventArgs e) {
			base.OnTextInput(e);

			if (!e.Handled) {
				e.Handled = true;

				string text = e.Text ?? string.Empty;
				if (text.Length == 1) {
					// Get the move focus characters
					string moveFocusChars = this.MoveFocusCharacters;
					if (!string.IsNullOrEmpty(moveFocusChars)) {
						// If the complete char is found within the move focus list, move focus and consume
						if (moveFocusChars.IndexOf(text[0]) != -1) {
							((UIElement)e.OriginalSource).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
							return;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate" />. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			
			this.MaskedTextBox = this.GetTemplateChild(partMaskedTextBox) as MaskedTextBox;
			if (this.MaskedTextBox != null) {
				this.MaskedTextBox.IsMatchedTerminallyChanged += this.MaskedTextBox_IsMatchedTerminallyChanged;
				this.MaskedTextBox.TextChanging += this.OnMaskedTextBoxTextChanging;
				this.MaskedTextBox.TextChanged += this.OnMaskedTextBoxTextChanged;
			}
		}
		
		/// <summary>
		/// Discards the typed input that is not committed to the value.
		/// </summary>
		internal virtual void ClearPendingInput() {
		}
		
		/// <summary>
		/// Returns a value indicating whether the specified text is considered valid.
		/// </summary>
		/// <param name="text">The text to verify.</param>
		/// <returns>
		/// <see langword="true"/> if the specified text is valid; otherwise, <see langword="false"/>.
		/// </returns>
		protected virtual bool IsValidText(string text) {
			return true;
		}
		
		/// <summary>
		/// Called whenever the control's template changes.
		/// </summary>
		/// <param name="oldTemplate">The old <see cref="System.Windows.Controls.ControlTemplate"/>.</param>
		/// <param name="newTemplate">The new <see cref="System.Windows.Controls.ControlTemplate"/>.</param>
		protected override void OnTemplateChanged(System.Windows.Controls.ControlTemplate oldTemplate, System.Windows.Controls.ControlTemplate newTemplate) {
			base.OnTemplateChanged(oldTemplate, newTemplate);

			if (this.MaskedTextBox != null) {
				this.MaskedTextBox.IsMatchedTerminallyChanged -= this.MaskedTextBox_IsMatchedTerminallyChanged;
				this.MaskedTextBox.TextChanging -= this.OnMaskedTextBoxTextChanging;
				this.MaskedTextBox.TextChanged -= this.OnMaskedTextBoxTextChanged;
				this.MaskedTextBox = null;
			}
		}
		
		/// <summary>
		/// Handles when the <see cref="MaskedTextBox.TextChanged "/> event reaches an element in its route that is derived from this class.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="StringPropertyChangedRoutedEventArgs"/> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnMaskedTextBoxTextChanged(object sender, StringPropertyChangedRoutedEventArgs e) {
		}
		
		/// <summary>
		/// Handles when the <see cref="MaskedTextBox.TextChanging"/> event reaches an element in its route that is derived from this class.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="StringPropertyChangingRoutedEventArgs"/> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnMaskedTextBoxTextChanging(object sender, StringPropertyChangingRoutedEventArgs e) {
			if (!this.IsValidText(e.NewValue)) {
				e.Cancel = e.Handled = true;
				return;
			}
		}

		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		private void MaskedTextBox_IsMatchedTerminallyChanged(object sender, BooleanPropertyChangedRoutedEventArgs e) {
			// Ensure it's a masked text box
			MaskedTextBox maskedTextBox = sender as MaskedTextBox;
			if (maskedTextBox == null) return;

			// Ensure we have keyboard focus
			if (!this.IsKeyboardFocusWithin) return;
			
			// Check if focus should be moved
			if (!this.IsFocusMovedOnTerminalMatches) return;
			if (!maskedTextBox.IsMatchedTerminally) return;

			maskedTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
		}
	}
}
