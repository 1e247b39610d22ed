/*
 * Supplies eleven editing commands as lazily created shared instances. Each getter checks its
 * private field, builds a RoutedUICommand on the first read, and returns that same object on every
 * later read, so handlers and bindings that compare commands see one instance. Display text comes
 * from SR lookups, the name is a fixed string, and the owner type is TextBoxBase for all of them.
 * PasteFromClipboard is the only command that gets a default input gesture.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	using QuaneniaSoftware.Products.Editors;
	using System.Runtime.CompilerServices;
	using System.Windows.Input;

	public static class EditCommands
	{
		/// <summary>
		/// Each backing field stays null until its property is first read, so no resource lookup
		/// happens for commands that are never used.
		/// </summary>
		private static RoutedUICommand backspace;
		private static RoutedUICommand moveLeft;
		private static RoutedUICommand moveRight;
		private static RoutedUICommand moveToLineEnd;
		private static RoutedUICommand moveToLineStart;
		private static RoutedUICommand pasteFromClipboard;
		private static RoutedUICommand selectAll;
		private static RoutedUICommand selectLeft;
		private static RoutedUICommand selectRight;
		private static RoutedUICommand selectToLineEnd;
		private static RoutedUICommand selectToLineStart;

		public static RoutedUICommand Backspace
		{
			get
			{
				if (EditCommands.backspace == null)
				{
					// The text is read from resources once, when the instance is built, so an
					// existing command keeps that text afterwards.
					EditCommands.backspace = new RoutedUICommand(SR.GetString(SRName.UICommandBackspaceText), "Backspace", typeof(TextBoxBase));
				}
				return EditCommands.backspace;
			}
		}

		public static RoutedUICommand MoveLeft
		{
			get
			{
				if (EditCommands.moveLeft == null)
				{
					// The string argument is the command name and stays the same regardless of the
					// localized text in the first argument.
					EditCommands.moveLeft = new RoutedUICommand(SR.GetString(SRName.UICommandMoveLeftText), "MoveLeft", typeof(TextBoxBase));
				}
				return EditCommands.moveLeft;
			}
		}

		public static RoutedUICommand MoveRight
		{
			get
			{
				if (EditCommands.moveRight == null)
				{
					EditCommands.moveRight = new RoutedUICommand(SR.GetString(SRName.UICommandMoveRightText), "MoveRight", typeof(TextBoxBase));
				}
				return EditCommands.moveRight;
			}
		}

		public static RoutedUICommand MoveToLineEnd
		{
			get
			{
				if (EditCommands.moveToLineEnd == null)
				{
					EditCommands.moveToLineEnd = new RoutedUICommand(SR.GetString(SRName.UICommandMoveToLineEndText), "MoveToLineEnd", typeof(TextBoxBase));
				}
				return EditCommands.moveToLineEnd;
			}
		}

		public static RoutedUICommand MoveToLineStart
		{
			get
			{
				if (EditCommands.moveToLineStart == null)
				{
					EditCommands.moveToLineStart = new RoutedUICommand(SR.GetString(SRName.UICommandMoveToLineStartText), "MoveToLineStart", typeof(TextBoxBase));
				}
				return EditCommands.moveToLineStart;
			}
		}

		public static RoutedUICommand PasteFromClipboard
		{
			get
			{
				if (EditCommands.pasteFromClipboard == null)
				{
					EditCommands.pasteFromClipboard = new RoutedUICommand(SR.GetString(SRName.UICommandPasteFromClipboardText), "PasteFromClipboard", typeof(TextBoxBase));
					// The Ctrl+V gesture is added only inside the null branch, so repeated reads
					// of the property never add it twice.
					EditCommands.pasteFromClipboard.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.V, System.Windows.Input.ModifierKeys.Control));
				}
				return EditCommands.pasteFromClipboard;
			}
		}

		public static RoutedUICommand SelectAll
		{
			get
			{
				if (EditCommands.selectAll == null)
				{
					// Unlike PasteFromClipboard, this command has no input gesture attached here,
					// so any key binding for it must be added wherever it is bound.
					EditCommands.selectAll = new RoutedUICommand(SR.GetString(SRName.UICommandSelectAllText), "SelectAll", typeof(TextBoxBase));
				}
				return EditCommands.selectAll;
			}
		}

		public static RoutedUICommand SelectLeft
		{
			get
			{
				if (EditCommands.selectLeft == null)
				{
					// The selection commands follow the same pattern as the move commands; only
					// the name and resource key differ.
					EditCommands.selectLeft = new RoutedUICommand(SR.GetString(SRName.UICommandSelectLeftText), "SelectLeft", typeof(TextBoxBase));
				}
				return EditCommands.selectLeft;
			}
		}

		public static RoutedUICommand SelectRight
		{
			get
			{
				if (EditCommands.selectRight == null)
				{
					EditCommands.selectRight = new RoutedUICommand(SR.GetString(SRName.UICommandSelectRightText), "SelectRight", typeof(TextBoxBase));
				}
				return EditCommands.selectRight;
			}
		}

		public static RoutedUICommand SelectToLineEnd
		{
			get
			{
				if (EditCommands.selectToLineEnd == null)
				{
					EditCommands.selectToLineEnd = new RoutedUICommand(SR.GetString(SRName.UICommandSelectToLineEndText), "SelectToLineEnd", typeof(TextBoxBase));
				}
				return EditCommands.selectToLineEnd;
			}
		}

		public static RoutedUICommand SelectToLineStart
		{
			get
			{
				if (EditCommands.selectToLineStart == null)
				{
					// Like the others, this getter returns the same instance on every read once
					// the field is set.
					EditCommands.selectToLineStart = new RoutedUICommand(SR.GetString(SRName.UICommandSelectToLineStartText), "SelectToLineStart", typeof(TextBoxBase));
				}
				return EditCommands.selectToLineStart;
			}
		}
	}
}
