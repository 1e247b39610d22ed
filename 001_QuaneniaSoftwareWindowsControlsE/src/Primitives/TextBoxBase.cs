namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Provides the base class of single-line editing controls: it keeps the caret and selection, edits through the
	/// <see cref="EditCommands"/> and the application commands, and draws the <see cref="ITextView"/> of its derived class.
	/// </summary>
	public abstract class TextBoxBase : Control, IFocusableElement {

		/// <summary>
		/// Identifies the <see cref="IsReadOnly"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsReadOnlyProperty = System.Windows.Controls.Primitives.TextBoxBase.IsReadOnlyProperty.AddOwner(typeof(TextBoxBase), new FrameworkPropertyMetadata(false));

		private int anchorIndex;
		private int caretIndex;
		private ITextView textView;

		/// <summary>
		/// Initializes the <see cref="TextBoxBase"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TextBoxBase() {
			FocusableProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(true));
			CursorProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(Cursors.IBeam));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxBase"/> class.
		/// </summary>
		protected TextBoxBase() {
			this.AddCommand(EditCommands.Backspace, new KeyGesture(Key.Back));
			this.AddCommand(ApplicationCommands.Delete, new KeyGesture(Key.Delete));
			this.AddCommand(EditCommands.MoveLeft, new KeyGesture(Key.Left));
			this.AddCommand(EditCommands.MoveRight, new KeyGesture(Key.Right));
			this.AddCommand(EditCommands.MoveToLineStart, new KeyGesture(Key.Home));
			this.AddCommand(EditCommands.MoveToLineEnd, new KeyGesture(Key.End));
			this.AddCommand(EditCommands.SelectLeft, new KeyGesture(Key.Left, ModifierKeys.Shift));
			this.AddCommand(EditCommands.SelectRight, new KeyGesture(Key.Right, ModifierKeys.Shift));
			this.AddCommand(EditCommands.SelectToLineStart, new KeyGesture(Key.Home, ModifierKeys.Shift));
			this.AddCommand(EditCommands.SelectToLineEnd, new KeyGesture(Key.End, ModifierKeys.Shift));
			this.AddCommand(EditCommands.SelectAll, new KeyGesture(Key.A, ModifierKeys.Control));
			this.AddCommand(ApplicationCommands.Copy, new KeyGesture(Key.C, ModifierKeys.Control));
			this.AddCommand(ApplicationCommands.Cut, new KeyGesture(Key.X, ModifierKeys.Control));
			this.AddCommand(ApplicationCommands.Paste, null);
			this.AddCommand(EditCommands.PasteFromClipboard, new KeyGesture(Key.V, ModifierKeys.Control));
		}

		/// <summary>
		/// Gets or sets whether the text can be changed by the user.
		/// </summary>
		public bool IsReadOnly {
			get { return (bool)this.GetValue(IsReadOnlyProperty); }
			set { this.SetValue(IsReadOnlyProperty, value); }
		}

		/// <summary>
		/// Gets the scroll viewer named <c>PART_ContentHost</c> in the template, if any.
		/// </summary>
		public ScrollViewer ScrollViewer {
			get { return this.GetTemplateChild("PART_ContentHost") as ScrollViewer; }
		}

		/// <summary>
		/// Gets the index of the first selected character.
		/// </summary>
		public int SelectionFirstIndex {
			get { return Math.Min(this.anchorIndex, this.caretIndex); }
		}

		/// <summary>
		/// Gets the number of selected characters.
		/// </summary>
		public int SelectionLength {
			get { return Math.Abs(this.caretIndex - this.anchorIndex); }
		}

		/// <summary>
		/// Gets the part group around this control while the group is selected as a whole, or <c>null</c>.
		/// </summary>
		private PartGroup SelectedPartGroup {
			get {
				PartGroup partGroup = VisualTreeHelperExtended.GetAncestor(this, typeof(PartGroup)) as PartGroup;
				return (((partGroup != null) && partGroup.IsSelected) ? partGroup : null);
			}
		}

		/// <summary>
		/// Gets the top left corner of the text, inside the border and padding.
		/// </summary>
		private Point TextOrigin {
			get { return new Point(this.BorderThickness.Left + this.Padding.Left, this.BorderThickness.Top + this.Padding.Top); }
		}

		/// <summary>
		/// Gets or sets the laid out text that is drawn and edited.
		/// </summary>
		protected ITextView TextView {
			get { return this.textView; }
			set {
				this.textView = value;
				if (value != null) {
					this.caretIndex = Math.Max(value.CaretMinimum, Math.Min(this.caretIndex, value.CaretMaximum));
					this.anchorIndex = Math.Max(value.CaretMinimum, Math.Min(this.anchorIndex, value.CaretMaximum));
				}
				this.InvalidateMeasure();
				this.InvalidateVisual();
			}
		}

		/// <summary>
		/// Binds a command to this control's handlers, with an optional key gesture.
		/// </summary>
		private void AddCommand(ICommand command, KeyGesture gesture) {
			this.CommandBindings.Add(new CommandBinding(command, this.OnExecutedCommand, this.OnCanExecuteCommand));
			if (gesture != null) this.InputBindings.Add(new KeyBinding(command, gesture));
		}

		/// <summary>
		/// Focuses this control with the caret at the start of the text.
		/// </summary>
		public void FocusFromLeft() {
			if (this.Focus()) this.SetCaretIndex(this.GetNextCaretIndex(this.textView != null ? this.textView.CaretMinimum : 0, 0));
		}

		/// <summary>
		/// Focuses this control with the caret at the end of the text.
		/// </summary>
		public void FocusFromRight() {
			if (this.Focus()) this.SetCaretIndex(this.textView != null ? this.textView.CaretMaximum : 0);
		}

		/// <summary>
		/// Returns the caret index at the specified point, or -1 if there is no text view.
		/// </summary>
		/// <param name="pt">The point, relative to this control.</param>
		protected virtual int GetCaretIndexAtPoint(Point pt) {
			if (this.textView == null) return -1;
			return this.textView.GetCaretIndex(pt.X - this.TextOrigin.X);
		}

		/// <summary>
		/// Returns the caret index <paramref name="offset"/> positions from <paramref name="index"/>, within the caret range,
		/// moved on past positions where text cannot be typed.
		/// </summary>
		protected int GetNextCaretIndex(int index, int offset) {
			return this.GetNextCaretIndex(index, offset, true);
		}

		/// <summary>
		/// Returns the caret index <paramref name="offset"/> positions from <paramref name="index"/>, within the caret range.
		/// </summary>
		/// <param name="index">The starting index.</param>
		/// <param name="offset">The number of positions to move; negative moves left.</param>
		/// <param name="skipNonEditable">Whether to move on past positions where text cannot be typed.</param>
		protected int GetNextCaretIndex(int index, int offset, bool skipNonEditable) {
			if (this.textView == null) return Math.Max(0, index + offset);

			int minimum = this.textView.CaretMinimum, maximum = this.textView.CaretMaximum;
			int result = Math.Max(minimum, Math.Min(index + offset, maximum));
			if (skipNonEditable) {
				int step = (offset < 0 ? -1 : 1);
				while ((!this.textView.IsEditable(result)) && (result + step >= minimum) && (result + step <= maximum)) result += step;
			}
			return result;
		}

		/// <summary>
		/// Gets the selected text.
		/// </summary>
		/// <param name="text">The selected text.</param>
		/// <returns><c>true</c> if text is selected and may be read; otherwise, <c>false</c>.</returns>
		protected virtual bool GetSelectedText(out string text) {
			text = null;
			return false;
		}

		/// <summary>
		/// Replaces a range of text with the specified text.
		/// </summary>
		protected abstract bool ReplaceText(int startIndex, int length, string text);

		/// <summary>
		/// Moves the caret to the specified index and clears the selection.
		/// </summary>
		protected void SetCaretIndex(int index) {
			this.Select(index, index);
		}

		/// <summary>
		/// Replaces the selection with the specified text.
		/// </summary>
		/// <returns><c>true</c> if the text was replaced; otherwise, <c>false</c>.</returns>
		protected virtual bool SetSelectedText(string text) {
			return this.ReplaceText(this.SelectionFirstIndex, this.SelectionLength, text);
		}

		/// <summary>
		/// Sets the selection anchor and the caret.
		/// </summary>
		private void Select(int anchor, int caret) {
			PartGroup partGroup = this.SelectedPartGroup;
			if (partGroup != null) partGroup.IsSelected = false;

			int minimum = (this.textView != null ? this.textView.CaretMinimum : 0);
			int maximum = (this.textView != null ? this.textView.CaretMaximum : Math.Max(anchor, caret));
			this.anchorIndex = Math.Max(minimum, Math.Min(anchor, maximum));
			this.caretIndex = Math.Max(minimum, Math.Min(caret, maximum));
			this.InvalidateVisual();
		}

		/// <summary>
		/// Selects all the text.
		/// </summary>
		public void SelectAll() {
			if (this.textView != null) this.Select(this.textView.CaretMinimum, this.textView.CaretMaximum);
		}

		/// <summary>
		/// Rebuilds the <see cref="TextView"/> from the current text and appearance.
		/// </summary>
		protected abstract void UpdateTextView();

		/// <summary>
		/// Returns the size of the text view within the padding and border, or the template's size if larger.
		/// </summary>
		protected override Size MeasureOverride(Size constraint) {
			Size templateSize = base.MeasureOverride(constraint);
			Size textSize = (this.textView != null ? this.textView.Size : new Size());
			Thickness border = this.BorderThickness, padding = this.Padding;
			return new Size(
				Math.Max(templateSize.Width, textSize.Width + border.Left + border.Right + padding.Left + padding.Right + 1),
				Math.Max(templateSize.Height, textSize.Height + border.Top + border.Bottom + padding.Top + padding.Bottom));
		}

		/// <summary>
		/// Rebuilds the text view when a font or the foreground changes.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);
			if ((e.Property == FontFamilyProperty) || (e.Property == FontSizeProperty) || (e.Property == FontStyleProperty) || (e.Property == FontWeightProperty) || (e.Property == ForegroundProperty))
				this.UpdateTextView();
		}

		/// <summary>
		/// Decides whether an edit or caret command can run.
		/// </summary>
		private void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			int minimum = (this.textView != null ? this.textView.CaretMinimum : 0);
			int maximum = (this.textView != null ? this.textView.CaretMaximum : 0);
			string selectedText;

			if ((e.Command == EditCommands.MoveLeft) || (e.Command == EditCommands.SelectLeft) || (e.Command == EditCommands.MoveToLineStart) || (e.Command == EditCommands.SelectToLineStart))
				e.CanExecute = ((this.caretIndex > minimum) || ((this.SelectionLength != 0) && (e.Command == EditCommands.MoveLeft)));
			else if ((e.Command == EditCommands.MoveRight) || (e.Command == EditCommands.SelectRight) || (e.Command == EditCommands.MoveToLineEnd) || (e.Command == EditCommands.SelectToLineEnd))
				e.CanExecute = ((this.caretIndex < maximum) || ((this.SelectionLength != 0) && (e.Command == EditCommands.MoveRight)));
			// Leave the editing and clipboard commands to a selected part group, which acts on its whole value
			else if (this.SelectedPartGroup != null)
				return;
			else if (e.Command == EditCommands.SelectAll)
				e.CanExecute = (this.SelectionLength < maximum - minimum);
			else if (e.Command == EditCommands.Backspace)
				e.CanExecute = (!this.IsReadOnly) && ((this.SelectionLength != 0) || (this.caretIndex > minimum));
			else if (e.Command == ApplicationCommands.Delete)
				e.CanExecute = (!this.IsReadOnly) && ((this.SelectionLength != 0) || (this.caretIndex < maximum));
			else if (e.Command == ApplicationCommands.Copy)
				e.CanExecute = this.GetSelectedText(out selectedText);
			else if (e.Command == ApplicationCommands.Cut)
				e.CanExecute = (!this.IsReadOnly) && this.GetSelectedText(out selectedText);
			else if ((e.Command == ApplicationCommands.Paste) || (e.Command == EditCommands.PasteFromClipboard))
				e.CanExecute = (!this.IsReadOnly) && Clipboard.ContainsText();

			// Leave only a move or Select All that cannot run here to the elements above: a part group moves between parts or selects itself
			if (e.CanExecute || ((e.Command != EditCommands.MoveLeft) && (e.Command != EditCommands.MoveRight) && (e.Command != EditCommands.MoveToLineStart) && (e.Command != EditCommands.MoveToLineEnd) && (e.Command != EditCommands.SelectAll))) e.Handled = true;
		}

		/// <summary>
		/// Runs an edit or caret command.
		/// </summary>
		private void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			int minimum = (this.textView != null ? this.textView.CaretMinimum : 0);
			int maximum = (this.textView != null ? this.textView.CaretMaximum : 0);
			string selectedText;

			if (e.Command == EditCommands.MoveLeft)
				this.SetCaretIndex(this.SelectionLength != 0 ? this.SelectionFirstIndex : this.GetNextCaretIndex(this.caretIndex, -1));
			else if (e.Command == EditCommands.MoveRight)
				this.SetCaretIndex(this.SelectionLength != 0 ? this.SelectionFirstIndex + this.SelectionLength : this.GetNextCaretIndex(this.caretIndex, 1));
			else if (e.Command == EditCommands.MoveToLineStart)
				this.SetCaretIndex(minimum);
			else if (e.Command == EditCommands.MoveToLineEnd)
				this.SetCaretIndex(maximum);
			else if (e.Command == EditCommands.SelectLeft)
				this.Select(this.anchorIndex, this.GetNextCaretIndex(this.caretIndex, -1, false));
			else if (e.Command == EditCommands.SelectRight)
				this.Select(this.anchorIndex, this.GetNextCaretIndex(this.caretIndex, 1, false));
			else if (e.Command == EditCommands.SelectToLineStart)
				this.Select(this.anchorIndex, minimum);
			else if (e.Command == EditCommands.SelectToLineEnd)
				this.Select(this.anchorIndex, maximum);
			else if (e.Command == EditCommands.SelectAll)
				this.SelectAll();
			else if (e.Command == EditCommands.Backspace) {
				if (this.SelectionLength != 0) this.SetSelectedText(string.Empty);
				else this.ReplaceText(this.caretIndex - 1, 1, string.Empty);
			}
			else if (e.Command == ApplicationCommands.Delete) {
				if (this.SelectionLength != 0) this.SetSelectedText(string.Empty);
				else this.ReplaceText(this.caretIndex, 1, string.Empty);
			}
			else if (e.Command == ApplicationCommands.Copy) {
				if (this.GetSelectedText(out selectedText)) Clipboard.SetText(selectedText);
			}
			else if (e.Command == ApplicationCommands.Cut) {
				if (this.GetSelectedText(out selectedText)) {
					Clipboard.SetText(selectedText);
					this.SetSelectedText(string.Empty);
				}
			}
			else if ((e.Command == ApplicationCommands.Paste) || (e.Command == EditCommands.PasteFromClipboard))
				this.SetSelectedText(Clipboard.GetText());
			else
				return;

			e.Handled = true;
		}

		/// <summary>
		/// Shows or hides the caret with the keyboard focus.
		/// </summary>
		protected override void OnIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusedChanged(e);
			this.InvalidateVisual();
		}

		/// <summary>
		/// Focuses this control and places the caret at the click, extending the selection when Shift is down;
		/// a double click selects all the text.
		/// </summary>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			if (e.Handled) return;

			this.Focus();
			if (e.ClickCount == 2) this.SelectAll();
			else {
				int index = this.GetCaretIndexAtPoint(e.GetPosition(this));
				if (index >= 0) {
					if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0) this.Select(this.anchorIndex, index);
					else this.SetCaretIndex(index);
					this.CaptureMouse();
				}
			}
			e.Handled = true;
		}

		/// <summary>
		/// Ends a selection drag.
		/// </summary>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonUp(e);
			if (this.IsMouseCaptured) this.ReleaseMouseCapture();
		}

		/// <summary>
		/// Extends the selection while dragging.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			if (!this.IsMouseCaptured) return;

			int index = this.GetCaretIndexAtPoint(e.GetPosition(this));
			if (index >= 0) this.Select(this.anchorIndex, index);
		}

		/// <summary>
		/// Replaces the selection with typed text; text that is not taken is left to the elements above.
		/// </summary>
		protected override void OnTextInput(TextCompositionEventArgs e) {
			base.OnTextInput(e);
			if ((e.Handled) || (this.IsReadOnly) || (string.IsNullOrEmpty(e.Text)) || (char.IsControl(e.Text[0]))) return;

			e.Handled = this.SetSelectedText(e.Text);
		}

		/// <summary>
		/// Draws the background, the selection, the text view and the caret.
		/// </summary>
		protected override void OnRender(DrawingContext drawingContext) {
			drawingContext.DrawRectangle(this.Background, null, new Rect(this.RenderSize));
			if (this.textView == null) return;

			Point origin = this.TextOrigin;
			double height = this.textView.Size.Height;
			if (this.SelectionLength != 0) {
				double left = this.textView.GetCaretOffset(this.SelectionFirstIndex), right = this.textView.GetCaretOffset(this.SelectionFirstIndex + this.SelectionLength);
				Brush selectionBrush = SystemColors.HighlightBrush.Clone();
				selectionBrush.Opacity = 0.4;
				drawingContext.DrawRectangle(selectionBrush, null, new Rect(origin.X + left, origin.Y, right - left, height));
			}

			this.textView.Draw(drawingContext, origin);

			if ((this.IsKeyboardFocused) && (this.SelectionLength == 0)) {
				double x = Math.Round(origin.X + this.textView.GetCaretOffset(this.caretIndex)) + 0.5;
				drawingContext.DrawLine(new Pen(this.Foreground ?? SystemColors.ControlTextBrush, 1), new Point(x, origin.Y), new Point(x, origin.Y + height));
			}
		}
	}
}
