using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents a grouping of parts, such as month/day/year, and manages navigation among parts within the group.
	/// </summary>
	public class PartGroup : SlottedItemsControl {
	
		#region Events

		/// <summary>Occurs when the <see cref="IsSelectable"/> property is changed.</summary>
		[Description("Occurs when the IsSelectable property is changed.")]
		public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsSelectableChanged {
			add { AddHandler(PartGroup.IsSelectableChangedEvent, value); }
			remove { RemoveHandler(PartGroup.IsSelectableChangedEvent, value); }
		}
		
		/// <summary>Occurs when the <see cref="IsSelected"/> property is changed.</summary>
		[Description("Occurs when the IsSelected property is changed.")]
		public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsSelectedChanged {
			add { AddHandler(PartGroup.IsSelectedChangedEvent, value); }
			remove { RemoveHandler(PartGroup.IsSelectedChangedEvent, value); }
		}

		#endregion
		
		#region Static Fields

		private static RelativeSource _relativeSource;
		
		/// <summary>Identifies the IsSelectableChanged routed event.</summary>
		public static readonly RoutedEvent IsSelectableChangedEvent;
	
		/// <summary>Identifies the IsSelectedChanged routed event.</summary>
		public static readonly RoutedEvent IsSelectedChangedEvent;
		
		private static readonly DependencyPropertyKey IsNullContentAllowedPropertyKey = DependencyProperty.RegisterReadOnly("IsNullContentAllowed", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true));
		private static readonly DependencyPropertyKey IsSelectedPropertyKey = DependencyProperty.RegisterReadOnly("IsSelected", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(PartGroup.OnIsSelectedChanged), new CoerceValueCallback(PartGroup.CoerceIsSelected)));

		/// <summary>Identifies the BackgroundEditable dependency property.</summary>
		public static readonly DependencyProperty BackgroundEditableProperty = Part.BackgroundEditableProperty.AddOwner(typeof(PartGroup));
		
		/// <summary>Identifies the BackgroundNonEditable dependency property.</summary>
		public static readonly DependencyProperty BackgroundNonEditableProperty = Part.BackgroundNonEditableProperty.AddOwner(typeof(PartGroup));
		
		/// <summary>Identifies the ForegroundEditable dependency property.</summary>
		public static readonly DependencyProperty ForegroundEditableProperty = Part.ForegroundEditableProperty.AddOwner(typeof(PartGroup));
		
		/// <summary>Identifies the ForegroundNonEditable dependency property.</summary>
		public static readonly DependencyProperty ForegroundNonEditableProperty = Part.ForegroundNonEditableProperty.AddOwner(typeof(PartGroup));
		
		/// <summary>Identifies the IsChecked dependency property.</summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(PartGroup.OnIsCheckedChanged)));

        /// <summary>Identifies the IsDisabledWhenUnchecked dependency property.</summary>
        public static readonly DependencyProperty IsDisabledWhenUncheckedProperty = DependencyProperty.Register("IsDisabledWhenUnchecked", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(PartGroup.OnIsDisabledWhenUncheckedChanged)));

		/// <summary>Identifies the IsFocusMovedOnTerminalMatches dependency property.</summary>
		public static readonly DependencyProperty IsFocusMovedOnTerminalMatchesProperty = Part.IsFocusMovedOnTerminalMatchesProperty.AddOwner(typeof(PartGroup));
		
		/// <summary>Identifies the IsNullContentAllowed dependency property.</summary>
		public static readonly DependencyProperty IsNullContentAllowedProperty = PartGroup.IsNullContentAllowedPropertyKey.DependencyProperty;
		
		/// <summary>Identifies the IsNullContentVisible dependency property.</summary>
		public static readonly DependencyProperty IsNullContentVisibleProperty = DependencyProperty.Register("IsNullContentVisible", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true, null, new CoerceValueCallback(PartGroup.CoerceIsNullContentVisible)));
		
		/// <summary>Identifies the IsSelectable dependency property.</summary>
		public static readonly DependencyProperty IsSelectableProperty = DependencyProperty.Register("IsSelectable", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(PartGroup.OnIsSelectableChanged)));

		/// <summary>Identifies the IsSelected dependency property.</summary>
		public static readonly DependencyProperty IsSelectedProperty = PartGroup.IsSelectedPropertyKey.DependencyProperty;
		
		/// <summary>Identifies the NullContent dependency property.</summary>
		public static readonly DependencyProperty NullContentProperty = DependencyProperty.Register("NullContent", typeof(object), typeof(PartGroup), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the NullContentTemplate dependency property.</summary>
		public static readonly DependencyProperty NullContentTemplateProperty = DependencyProperty.Register("NullContentTemplate", typeof(DataTemplate), typeof(PartGroup), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the NullContentTemplateSelector dependency property.</summary>
		public static readonly DependencyProperty NullContentTemplateSelectorProperty = DependencyProperty.Register("NullContentTemplateSelector", typeof(DataTemplateSelector), typeof(PartGroup), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the SpinBehavior dependency property.</summary>
		public static readonly DependencyProperty SpinBehaviorProperty = Part.SpinBehaviorProperty.AddOwner(typeof(PartGroup));

		#endregion
		
		#region Instance Fields

		private bool _isExclusive;

		#endregion

		#region Constructors

		/// <summary>
		/// Static constructor.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PartGroup() {
			PartGroup.IsSelectableChangedEvent = EventManager.RegisterRoutedEvent("IsSelectableChanged", RoutingStrategy.Direct, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(PartGroup));
			PartGroup.IsSelectedChangedEvent = EventManager.RegisterRoutedEvent("IsSelectedChanged", RoutingStrategy.Direct, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(PartGroup));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PartGroup), new FrameworkPropertyMetadata(typeof(PartGroup)));
			UIElement.IsEnabledProperty.OverrideMetadata(typeof(PartGroup), new FrameworkPropertyMetadata(true, null, new CoerceValueCallback(PartGroup.CoerceIsEnabled)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PartGroup"/> class.
		/// </summary>
		public PartGroup() {
			this.CoerceValue(UIElement.IsEnabledProperty);
			this.CoerceValue(PartGroup.IsNullContentVisibleProperty);
			
			this.InputBindings.Add(new KeyBinding(EditCommands.MoveLeft, Key.Left, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveLeft, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.InputBindings.Add(new KeyBinding(EditCommands.MoveRight, Key.Right, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveRight, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.InputBindings.Add(new KeyBinding(EditCommands.MoveToLineEnd, Key.End, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveToLineEnd, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.InputBindings.Add(new KeyBinding(EditCommands.MoveToLineStart, Key.Home, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveToLineStart, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.InputBindings.Add(new KeyBinding(EditCommands.SelectAll, Key.A, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(EditCommands.SelectAll, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));

			INotifyCollectionChanged consolidatedItems = (INotifyCollectionChanged)this.ConsolidatedItems;
			if (consolidatedItems != null)
				consolidatedItems.CollectionChanged += new NotifyCollectionChangedEventHandler(this.OnConsolidatedItemsCollectionChanged);
			
			this.LostFocus +=new RoutedEventHandler(this.OnLostFocus);
		}

		#endregion

		#region Static Methods

		private static object CoerceIsEnabled(DependencyObject source, object value) {
			PartGroup partGroup = source as PartGroup;
			if ((partGroup != null) && (partGroup.IsDisabledWhenUnchecked) && (!partGroup.IsChecked))
				return false;

			PropertyMetadata baseMetadata = PartGroup.IsEnabledProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(SlottedItemsControl)));
			if (baseMetadata != null) {
				CoerceValueCallback baseCoerce = baseMetadata.CoerceValueCallback;
				if (baseCoerce != null)
					value = baseCoerce(source, value);
			}
			return value;
		}

		private static object CoerceIsNullContentVisible(DependencyObject source, object value) {
			PartGroup partGroup = source as PartGroup;
			if (partGroup != null) return partGroup.CoerceIsNullContentVisible((bool)value);
			return value;
		}
		
		private static object CoerceIsSelected(DependencyObject source, object value) {
			PartGroup partGroup = source as PartGroup;
			if (partGroup != null) {
				if ((bool)value)
					return partGroup.IsKeyboardFocusWithin;
			}
			return value;
		}

		private static void OnIsCheckedChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = source as PartGroup;
			if (partGroup != null)
				partGroup.OnIsCheckedChanged((bool)e.OldValue, (bool)e.NewValue);
		}

        private static void OnIsDisabledWhenUncheckedChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
            PartGroup partGroup = source as PartGroup;
            if (partGroup != null)
                partGroup.OnIsDisabledWhenUncheckedChanged((bool)e.OldValue, (bool)e.NewValue);
        }
        		
		private static void OnIsSelectableChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = source as PartGroup;
			if (partGroup != null) {
				BooleanPropertyChangedRoutedEventArgs passingArgs = new BooleanPropertyChangedRoutedEventArgs(PartGroup.IsSelectableChangedEvent, (bool)e.OldValue, (bool)e.NewValue) { Source = partGroup };
				partGroup.RaiseEvent(passingArgs);

				partGroup.UpdateExclusiveState();
			}
		}
		
		private static void OnIsSelectedChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = source as PartGroup;
			if (partGroup != null) {
				BooleanPropertyChangedRoutedEventArgs passingArgs = new BooleanPropertyChangedRoutedEventArgs(PartGroup.IsSelectedChangedEvent, (bool)e.OldValue, (bool)e.NewValue) { Source = partGroup };
				partGroup.RaiseEvent(passingArgs);
			}
		}

		#endregion
		#region Methods

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			if ((EditCommands.MoveLeft == e.Command) || (EditCommands.MoveRight == e.Command) || (EditCommands.MoveToLineStart == e.Command) || (EditCommands.MoveToLineEnd == e.Command)) {
				e.CanExecute = true;
				e.Handled = true;
			}
			else if (EditCommands.SelectAll == e.Command) {
				if (!this.IsSelectable) return;

				e.CanExecute = true;
				e.Handled = true;
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			// Home and End walk from the group itself, which gives its first or last part
			if ((EditCommands.MoveLeft == e.Command) || (EditCommands.MoveToLineEnd == e.Command)) {
				UIElement originalElement = (EditCommands.MoveLeft == e.Command ? e.OriginalSource as UIElement : this);
				UIElement previousFocusable = VisualTreeHelperExtended.GetPreviousFocusable(originalElement, this);
				
				IFocusableElement focusableElement = previousFocusable as IFocusableElement;
				if (focusableElement != null) focusableElement.FocusFromRight();
				else previousFocusable?.Focus();
				
				e.Handled = true;
			}
			else if ((EditCommands.MoveRight == e.Command) || (EditCommands.MoveToLineStart == e.Command)) {
				UIElement originalElement = (EditCommands.MoveRight == e.Command ? e.OriginalSource as UIElement : this);
				UIElement nextFocusable = VisualTreeHelperExtended.GetNextFocusable(originalElement, this);
				
				IFocusableElement focusableElement = nextFocusable as IFocusableElement;
				if (focusableElement != null) focusableElement.FocusFromLeft();
				else nextFocusable?.Focus();
				
				e.Handled = true;
			}
			else if (EditCommands.SelectAll == e.Command) {
				if (!this.IsSelectable) return;
				
				this.IsSelected = true;
				e.Handled = true;
			}
		}

		/// <summary>Coerces the value of the IsNullContentVisible property.</summary>
		protected virtual bool CoerceIsNullContentVisible(bool value) {
			if ((value) && (this.ItemsPresenter != null))
				return !this.ItemsPresenter.IsKeyboardFocusWithin;
			return value;
		}

		/// <summary>Called when the IsChecked property changes.</summary>
		protected virtual void OnIsCheckedChanged(bool oldValue, bool newValue) {
			this.CoerceValue(UIElement.IsEnabledProperty);
		}

		/// <summary>Called when the IsDisabledWhenUnchecked property changes.</summary>
		protected virtual void OnIsDisabledWhenUncheckedChanged(bool oldValue, bool newValue) {
			this.CoerceValue(UIElement.IsEnabledProperty);
		}

		/// <summary>Called when the template is applied.</summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			if (this.ItemsPresenter != null) {
				// Need to update null content visibility when the ItemsPresenter's keyboard focus state changes
				this.ItemsPresenter.IsKeyboardFocusWithinChanged += new DependencyPropertyChangedEventHandler(this.OnItemsPresenterIsKeyboardFocusWithinChanged);
				this.CoerceValue(PartGroup.IsNullContentVisibleProperty);
			}
		}

		private void OnConsolidatedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.UpdateExclusiveState();
		}

		/// <summary>Raises the left MouseButtonDown event.</summary>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			
			if (!e.Handled) {
				e.Handled = true;

				if (this.IsNullContentVisible) {
					this.Focus();
					this.IsNullContentAllowed = false;
				}
				else
					this.MoveFocusToFirstFocusable(e.GetPosition(this));
			}
		}

		/// <summary>Raises the PreviewTextInput event.</summary>
		protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
			if ((!this.IsExclusive) && (this.IsSelected)) {
				this.IsSelected = false;
				this.MoveFocusToFirstFocusable();
			}
			
			base.OnPreviewTextInput(e);
		}

		/// <summary>Called when the template changes.</summary>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
			if (this.ItemsPresenter != null)
				this.ItemsPresenter.IsKeyboardFocusWithinChanged -= new DependencyPropertyChangedEventHandler(this.OnItemsPresenterIsKeyboardFocusWithinChanged);
			base.OnTemplateChanged(oldTemplate, newTemplate);
		}

		private void OnItemsPresenterIsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			// Need to update null content visibility when the ItemsPresenter's keyboard focus state changes
			this.CoerceValue(PartGroup.IsNullContentVisibleProperty);

			if (!this.IsNullContentAllowed)
				this.IsNullContentAllowed = true;
		}

		/// <summary>Called when a property value is changed for the IsKeyboardFocused property.</summary>
		protected override void OnIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusedChanged(e);

			if ((bool)e.NewValue) {
				UIElement firstFocusable = VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
				if (firstFocusable != null) {
					firstFocusable.Focus();
					return;
				}
				
				if (this.IsNullContentVisible) this.IsNullContentAllowed = false;
			}
		}

		/// <summary>Called when a property value is changed for the IsKeyboardFocusWithin property.</summary>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			this.CoerceValue(PartGroup.IsSelectedProperty);
			base.OnIsKeyboardFocusWithinChanged(e);
		}

		private void OnLostFocus(object sender, RoutedEventArgs e) {
			if (this.IsKeyboardFocusWithin) e.Handled = true;
		}

		private void UpdateExclusiveState() {
			this.IsExclusive = (this.IsSelectable) && (this.ConsolidatedItems.Count == 1);
		}

		/// <summary>Discards the typed input of the parts that is not committed to their values.</summary>
		internal void ClearPendingInput() {
			foreach (object item in this.ConsolidatedItems) {
				Part part = item as Part;
				if (part != null) part.ClearPendingInput();
			}
		}

		/// <summary>Copies the selection, if supported.</summary>
		internal virtual bool Copy() => false;

		/// <summary>Cuts the selection, if supported.</summary>
		internal virtual bool Cut() => false;

		/// <summary>Attempts to move the focus to the first focusable descendant element.</summary>
		internal bool MoveFocusToFirstFocusable() {
			UIElement firstFocusable = VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
			if (firstFocusable != null) return firstFocusable.Focus();
			
			if (this.ItemsPresenter != null)
				return this.ItemsPresenter.MoveFocus(new System.Windows.Input.TraversalRequest(FocusNavigationDirection.First));
			
			return false;
		}

		/// <summary>
		/// Attempts to move the focus to the focusable descendant element closest to the specified location.
		/// </summary>
		/// <param name="point">The mouse point that is used to find the closest element.</param>
		internal bool MoveFocusToFirstFocusable(Point point) {
			UIElement element = FocusHelper.GetFirstFocusableDescendant(this, point);
			if (element != null) return element.Focus();
			else return this.MoveFocusToFirstFocusable();
		}
		#endregion

		#region Properties

		/// <summary>Gets or sets the brush used to paint the background of an editable part.</summary>
		public Brush BackgroundEditable {
			get => (Brush)this.GetValue(BackgroundEditableProperty);
			set => this.SetValue(BackgroundEditableProperty, value);
		}

		/// <summary>Gets or sets the brush used to paint the background of a non-editable part.</summary>
		public Brush BackgroundNonEditable {
			get => (Brush)this.GetValue(BackgroundNonEditableProperty);
			set => this.SetValue(BackgroundNonEditableProperty, value);
		}

		/// <summary>Gets or sets the brush used to paint the foreground of an editable part.</summary>
		public Brush ForegroundEditable {
			get => (Brush)this.GetValue(ForegroundEditableProperty);
			set => this.SetValue(ForegroundEditableProperty, value);
		}

		/// <summary>Gets or sets the brush used to paint the foreground of a non-editable part.</summary>
		public Brush ForegroundNonEditable {
			get => (Brush)this.GetValue(ForegroundNonEditableProperty);
			set => this.SetValue(ForegroundNonEditableProperty, value);
		}

		/// <summary>Gets or sets whether the group is disabled when unchecked.</summary>
		public bool IsDisabledWhenUnchecked {
			get => (bool)this.GetValue(IsDisabledWhenUncheckedProperty);
			set => this.SetValue(IsDisabledWhenUncheckedProperty, value);
		}
	
		/// <summary>Gets or sets whether focus is moved to the next part when terminal matches occur while typing.</summary>
		public bool IsFocusMovedOnTerminalMatches {
			get => (bool)this.GetValue(IsFocusMovedOnTerminalMatchesProperty);
			set => this.SetValue(IsFocusMovedOnTerminalMatchesProperty, value);
		}

		/// <summary>Gets or sets whether the group is checked.</summary>
		public bool IsChecked {
			get => (bool)this.GetValue(IsCheckedProperty);
			set => this.SetValue(IsCheckedProperty, value);
		}

		/// <summary>Gets whether the null content may be displayed.</summary>
		public bool IsNullContentAllowed {
			get => (bool)this.GetValue(IsNullContentAllowedProperty);
			private set => this.SetValue(PartGroup.IsNullContentAllowedPropertyKey, value);
		}

		/// <summary>Gets or sets whether the null content is visible.</summary>
		public bool IsNullContentVisible {
			get => (bool)this.GetValue(IsNullContentVisibleProperty);
			set => this.SetValue(IsNullContentVisibleProperty, value);
		}

		/// <summary>Gets or sets whether the group can be selected.</summary>
		public bool IsSelectable {
			get => (bool)this.GetValue(IsSelectableProperty);
			set => this.SetValue(IsSelectableProperty, value);
		}

		/// <summary>Gets whether the group is selected.</summary>
		public bool IsSelected {
			get => (bool)this.GetValue(IsSelectedProperty);
			internal set => this.SetValue(PartGroup.IsSelectedPropertyKey, value);
		}

        /// <summary>Gets or sets the content displayed when the value is null.</summary>
        public object NullContent {
            get => this.GetValue(PartGroup.NullContentProperty);
            set => this.SetValue(PartGroup.NullContentProperty, value);
        }

        /// <summary>Gets or sets the template used to display the null content.</summary>
        public DataTemplate NullContentTemplate {
            get => (DataTemplate)this.GetValue(PartGroup.NullContentTemplateProperty);
            set => this.SetValue(PartGroup.NullContentTemplateProperty, value);
        }

        /// <summary>Gets or sets the template selector used to display the null content.</summary>
        public DataTemplateSelector NullContentTemplateSelector {
            get => (DataTemplateSelector)this.GetValue(PartGroup.NullContentTemplateSelectorProperty);
            set => this.SetValue(PartGroup.NullContentTemplateSelectorProperty, value);
        }

        /// <summary>Gets a reusable <see cref="RelativeSource"/>.</summary>
		public static RelativeSource RelativeSource {
			get {
				if (PartGroup._relativeSource == null) {
					PartGroup._relativeSource = new RelativeSource();
					PartGroup._relativeSource.AncestorType = typeof(PartGroup);
				}
				return PartGroup._relativeSource; 
			}
		}
		
		/// <summary>Gets or sets the spin behavior.</summary>
		public SpinBehavior SpinBehavior {
			get => (SpinBehavior)this.GetValue(PartGroup.SpinBehaviorProperty);
			set => this.SetValue(PartGroup.SpinBehaviorProperty, value);
		}

		internal bool IsExclusive {
			get => this._isExclusive;
			private set => this._isExclusive = value;
		}

		/// <summary>Gets a value indicating whether the element is scrollable.</summary>
		internal override bool IsScrollable => false;

		#endregion
	}
}
