using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	/// <summary>Represents the base class for controls that support galleries.</summary>
	public abstract class GalleryBase : ItemsControlBase {

		private object lpmCommandParameter;
		
		// ActiveItemChanged event
		/// <summary>Identifies the ActiveItemChanged routed event.</summary>
		public static readonly RoutedEvent ActiveItemChangedEvent = RibbonControlService.ActiveItemChangedEvent.AddOwner(typeof(GalleryBase));
		/// <summary>Occurs when the ActiveItem property is changed.</summary>
		[Description("Occurs when the ActiveItem property is changed.")]
		public event EventHandler<ObjectPropertyChangedRoutedEventArgs> ActiveItemChanged {
			add { this.AddHandler(ActiveItemChangedEvent, value); }
			remove { this.RemoveHandler(ActiveItemChangedEvent, value); }
		}	

		// ItemClick event
		/// <summary>Identifies the ItemClick routed event.</summary>
		public static readonly RoutedEvent ItemClickEvent = RibbonControlService.ItemClickEvent.AddOwner(typeof(GalleryBase));
		/// <summary>Occurs after a click event occurs on an item in the control.</summary>
		[Description("Occurs after a click event occurs on an item in the control.")]
		public event EventHandler<ObjectItemRoutedEventArgs> ItemClick {
			add { this.AddHandler(ItemClickEvent, value); }
			remove { this.RemoveHandler(ItemClickEvent, value); }
		}	
 
		// SelectedItemChanged event
		/// <summary>Identifies the SelectedItemChanged routed event.</summary>
		public static readonly RoutedEvent SelectedItemChangedEvent = EventManager.RegisterRoutedEvent("SelectedItemChanged", RoutingStrategy.Bubble, typeof(EventHandler<ObjectPropertyChangedRoutedEventArgs>), typeof(GalleryBase));
		/// <summary>Occurs when the SelectedItem property is changed.</summary>
		[Description("Occurs when the SelectedItem property is changed.")]
		public event EventHandler<ObjectPropertyChangedRoutedEventArgs> SelectedItemChanged {
			add { this.AddHandler(SelectedItemChangedEvent, value); }
			remove { this.RemoveHandler(SelectedItemChangedEvent, value); }
		}	

		private static readonly DependencyPropertyKey itemSizePropertyKey = DependencyProperty.RegisterReadOnly("ItemSize", typeof(Size), typeof(GalleryBase), new FrameworkPropertyMetadata(Size.Empty));
		private static readonly DependencyPropertyKey activeItemPropertyKey = DependencyProperty.RegisterReadOnly("ActiveItem", typeof(object), typeof(GalleryBase), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnActiveItemPropertyChanged)));
		/// <summary>Identifies the ActiveItem dependency property.</summary>
		public static readonly DependencyProperty ActiveItemProperty = activeItemPropertyKey.DependencyProperty;
		/// <summary>Identifies the IsPreviewEnabled dependency property.</summary>
		public static readonly DependencyProperty IsPreviewEnabledProperty = DependencyProperty.Register("IsPreviewEnabled", typeof(bool), typeof(GalleryBase), new FrameworkPropertyMetadata(false));
		/// <summary>Identifies the IsSelectionHighlightVisible dependency property.</summary>
		public static readonly DependencyProperty IsSelectionHighlightVisibleProperty = DependencyProperty.Register("IsSelectionHighlightVisible", typeof(bool), typeof(GalleryBase), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnIsSelectionHighlightVisiblePropertyChanged)));
		/// <summary>Identifies the ItemSize dependency property.</summary>
		public static readonly DependencyProperty ItemSizeProperty = itemSizePropertyKey.DependencyProperty;
		/// <summary>Identifies the SelectedItem dependency property.</summary>
		public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(GalleryBase), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnSelectedItemPropertyChanged)));
		/// <summary>Identifies the ZoomedInItemTemplate dependency property.</summary>
		public static readonly DependencyProperty ZoomedInItemTemplateProperty = DependencyProperty.Register("ZoomedInItemTemplate", typeof(DataTemplate), typeof(GalleryBase), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnZoomedInItemTemplatePropertyChanged)));
		/// <summary>Identifies the ZoomedInItemTemplateSelector dependency property.</summary>
		public static readonly DependencyProperty ZoomedInItemTemplateSelectorProperty = DependencyProperty.Register("ZoomedInItemTemplateSelector", typeof(DataTemplateSelector), typeof(GalleryBase), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnZoomedInItemTemplateSelectorPropertyChanged)));

		private static bool AreEqual(object value1, object value2) {
			SolidColorBrush brush1 = value1 as SolidColorBrush;
			SolidColorBrush brush2 = value2 as SolidColorBrush;
			if ((brush1 != null) && (brush2 != null)) return ((brush1.Color == brush2.Color) && (brush1.Opacity == brush2.Opacity));
			return value1.Equals(value2);
		}
		
		/// <summary>Initializes static members of the GalleryBase class.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static GalleryBase() {
			// Override metadata
			System.Windows.Controls.Control.IsTabStopProperty.OverrideMetadata(typeof(GalleryBase), new FrameworkPropertyMetadata(false));
			UIElement.FocusableProperty.OverrideMetadata(typeof(GalleryBase), new FrameworkPropertyMetadata(false));
		}

		/// <summary>Initializes a new instance of the <see cref="GalleryBase"/> class.</summary>
		protected GalleryBase() : base() {
			this.ItemContainerGenerator.StatusChanged += this.item_containerGenerator_StatusChanged;
		}

		/// <summary>Gets a value indicating whether the <see cref="GalleryBasePanel"/> can zoom in.</summary>
		/// <value>
		/// <c>True</c> if the <see cref="GalleryBasePanel"/> can zoom in; otherwise, <c>false</c>.
		/// </value>
		internal bool CanZoomIn {
			get { 
				return ((this.ZoomedInItemTemplate != null) || (this.ZoomedInItemTemplateSelector != null));
			}
		}

		/// <summary>Gets the ItemSize of the gallery.</summary>
		/// <value>The ItemSize of the gallery.</value>
		public Size ItemSize {
			get { return (Size)this.GetValue(ItemSizeProperty); }
			internal set { this.SetValue(itemSizePropertyKey, value); }
		}

		/// <summary>Gets the active gallery item.</summary>
		/// <value>The active gallery item.</value>
		public object ActiveItem {
			get { return this.GetValue(ActiveItemProperty); }
			private set { this.SetValue(activeItemPropertyKey, value); }
		}

		/// <summary>Gets or sets a value indicating whether a gallery item is being previewed on mouse over.</summary>
		/// <value>
		/// <c>True</c> if the control is being used to preview a gallery item on mouse over; otherwise, <c>false</c>.
		/// </value>
		public bool IsPreviewEnabled {
			get { return (bool)this.GetValue(IsPreviewEnabledProperty); }
			set { this.SetValue(IsPreviewEnabledProperty, value); }
		}

		/// <summary>Gets or sets a value indicating whether to display the selected <see cref="GalleryItem"/>'s highlight.</summary>
		/// <value>
		/// <c>True</c> if the selected <see cref="GalleryItem"/>'s highlight is visible; otherwise, <c>false</c>.
		/// </value>
		public bool IsSelectionHighlightVisible {
			get { return (bool)this.GetValue(IsSelectionHighlightVisibleProperty); }
			set { this.SetValue(IsSelectionHighlightVisibleProperty, value); }
		}

		/// <summary>Gets or sets the selected gallery item.</summary>
		/// <value>The selected gallery item.</value>
		public object SelectedItem {
			get { return this.GetValue(SelectedItemProperty); }
			set { this.SetValue(SelectedItemProperty, value); }
		}
		
		/// <summary>Gets or sets a template that will be applied to each gallery item when the gallery is in a zoomed in state.</summary>
		/// <value>A template that will be applied to each gallery item when the gallery is in a zoomed in state.</value>
		public DataTemplate ZoomedInItemTemplate {
			get { return (DataTemplate)this.GetValue(ZoomedInItemTemplateProperty); }
			set { this.SetValue(ZoomedInItemTemplateProperty, value); }
		}
		
		/// <summary>Gets or sets a selector that will be used to select a template that will be applied to each gallery item when the gallery is in a zoomed in state.</summary>
		/// <value>A selector that will be used to select a template that will be applied to each gallery item when the gallery is in a zoomed in state.</value>
		public DataTemplateSelector ZoomedInItemTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(ZoomedInItemTemplateSelectorProperty); }
			set { this.SetValue(ZoomedInItemTemplateSelectorProperty, value); }
		}
	
		/// <summary>Canceled the preview of a gallery item.</summary>
		internal void CancelPreview() {
			if (this.ActiveItem != null) this.ExecuteCommand(ValueCommandParameterAction.CancelPreview, ExecuteReason.Unknown);
		}
			
		/// <summary>Commits a gallery item as the <see cref="SelectedItem"/>.</summary>
		/// <param name="container">The gallery item that has the data item to commit as the <see cref="SelectedItem"/>.</param>
		/// <param name="reason">The reason for commit.</param>
		internal void CommitItem(GalleryItem container, ExecuteReason reason) {
			this.SelectedItem = container.DataContext;
			this.ExecuteCommand(ValueCommandParameterAction.Commit, reason);
			this.OnItemClick(new ObjectItemRoutedEventArgs(container.DataContext));
		}

		/// <summary>Sets whether a gallery item can zoom in and starts previewing its data item.</summary>
		/// <param name="container">The gallery item that the mouse is over.</param>
		internal void SetCanZoomInOnControl(GalleryItem container) {
			container.CanZoomIn = this.CanZoomIn;
			this.StartPreview(container);
		}

		/// <summary>Start previewing a gallery data item.</summary>
		/// <param name="container">The gallery item that has the data item to begin previewing.</param>
		internal void StartPreview(GalleryItem container) {
			if (this.ActiveItem == container.DataContext) return;
			
			this.ActiveItem = container.DataContext;
			this.ExecuteCommand(ValueCommandParameterAction.Preview, ExecuteReason.Mouse);
		}

		/// <summary>
		/// Called when the value of the <see cref="ActiveItemProperty"/> property changes.
		/// </summary>
		/// <param name="d">
		/// The <see cref="DependencyObject"/> on which the property has changed value.
		/// </param>
		/// <param name="e">
		/// Event data that is issued by any event that tracks changes to the
		/// effective value of this property.
		/// </param>
		private static void OnActiveItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			GalleryBase control = d as GalleryBase;
			control.OnActiveItemChanged(e.OldValue, e.NewValue);
		}

		/// <summary>
		/// Called when the value of the <see cref="IsSelectionHighlightVisibleProperty"/> property changes.
		/// </summary>
		/// <param name="d">
		/// The <see cref="DependencyObject"/> on which the property has changed value.
		/// </param>
		/// <param name="e">
		/// Event data that is issued by any event that tracks changes to the
		/// effective value of this property.
		/// </param>
		private static void OnIsSelectionHighlightVisiblePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			GalleryBase control = d as GalleryBase;
			if (control.SelectedItem is DependencyObject) {
				GalleryItem container = control.ItemContainerGenerator.ContainerFromItem(control.SelectedItem) as GalleryItem;
				if (container != null) {
					if (true.Equals(e.NewValue))
						container.IsSelected = true;
					else
						container.IsSelected = false;
				}
			}
		}

		/// <summary>Handles the containers generation process.</summary>
		/// <param name="sender">
		/// The source of the event.
		/// </param>
		/// <param name="e">
		/// An <see cref="EventArgs"/> that contains the event data.
		/// </param>
		private void item_containerGenerator_StatusChanged(object sender, EventArgs e) {
			
			// Exit if not generated yet
			if (this.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated) return;

			// Exit if no selected item
			if (this.SelectedItem == null) return;

			// Try to get the selected item
			GalleryItem container = this.ItemContainerGenerator.ContainerFromItem(this.SelectedItem) as GalleryItem;
			if (container == null) return;

			// If selection highlight is disabled...
			if (!this.IsSelectionHighlightVisible)
				return;

			// Select the container
			container.IsSelected = true;
		}

		/// <summary>Raises the <see cref="GalleryBase.ItemClickEvent"/> event.</summary>
		/// <param name="e">The event data.</param>
		protected virtual void OnItemClick(ObjectItemRoutedEventArgs e) {
			e.RoutedEvent = GalleryBase.ItemClickEvent;
			e.Source = this;
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Called when the <see cref="ActiveItem"/> value changes.
		/// </summary>
		/// <param name="oldActiveItem">
		/// The old ActiveItem value.
		/// </param>
		/// <param name="newActiveItem">
		/// The new ActiveItem value.
		/// </param>
		protected virtual void OnActiveItemChanged(object oldActiveItem, object newActiveItem) {
			ObjectPropertyChangedRoutedEventArgs e = new ObjectPropertyChangedRoutedEventArgs(GalleryBase.ActiveItemChangedEvent, oldActiveItem, newActiveItem);
			e.Source = this;
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Called when the <see cref="SelectedItem"/> value changes.
		/// </summary>
		/// <param name="oldSelectedItem">
		/// The old SelectedItem value.
		/// </param>
		/// <param name="newSelectedItem">
		/// The new SelectedItem value.
		/// </param>
		protected virtual void OnSelectedItemChanged(object oldSelectedItem, object newSelectedItem) {
			ObjectPropertyChangedRoutedEventArgs e = new ObjectPropertyChangedRoutedEventArgs(GalleryBase.SelectedItemChangedEvent, oldSelectedItem, newSelectedItem);
			e.Source = this;
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Called when the value of the <see cref="SelectedItemProperty"/> property changes.
		/// </summary>
		/// <param name="d">
		/// The <see cref="DependencyObject"/> on which the property has changed value.
		/// </param>
		/// <param name="e">
		/// Event data that is issued by any event that tracks changes to the
		/// effective value of this property.
		/// </param>
		private static void OnSelectedItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			GalleryBase control = d as GalleryBase;

			if (control.IsSelectionHighlightVisible) {
				// Deselect old selection
				if (e.OldValue != null) {
					GalleryItem container = control.ItemContainerGenerator.ContainerFromItem(e.OldValue) as GalleryItem;
					if (container != null) container.IsSelected = false;
				}

				// Select new selection
				if (e.NewValue != null) {
					GalleryItem container = control.ItemContainerGenerator.ContainerFromItem(e.NewValue) as GalleryItem;
					if (container != null) container.IsSelected = true;
				}
			}
			control.OnSelectedItemChanged(e.OldValue, e.NewValue);
			
			control.ActiveItem = control.SelectedItem;
		}

		/// <summary>
		/// Called when the value of the <see cref="ZoomedInItemTemplateProperty"/> property changes.
		/// </summary>
		/// <param name="d">
		/// The <see cref="DependencyObject"/> on which the property has changed value.
		/// </param>
		/// <param name="e">
		/// Event data that is issued by any event that tracks changes to the
		/// effective value of this property.
		/// </param>
		private static void OnZoomedInItemTemplatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			GalleryBase control = (GalleryBase)d;
			foreach (object item in control.Items) {
				GalleryItem container = (item as GalleryItem) ?? (control.ItemContainerGenerator.ContainerFromItem(item) as GalleryItem);
				if (container != null) {
					container.CanZoomIn = control.CanZoomIn;
				}
			}
		}

		/// <summary>
		/// Called when the value of the <see cref="ZoomedInItemTemplateSelectorProperty"/> property changes.
		/// </summary>
		/// <param name="d">
		/// The <see cref="DependencyObject"/> on which the property has changed value.
		/// </param>
		/// <param name="e">
		/// Event data that is issued by any event that tracks changes to the
		/// effective value of this property.
		/// </param>
		private static void OnZoomedInItemTemplateSelectorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			GalleryBase control = (GalleryBase)d;
			foreach (object item in control.Items) {
				GalleryItem container = (item as GalleryItem) ?? (control.ItemContainerGenerator.ContainerFromItem(item) as GalleryItem);
				if (container != null) {
					container.CanZoomIn = control.CanZoomIn;
				}
			}
		}

		/// <summary>
		/// Executes the command with the value command parameter applied.
		/// </summary>
		/// <param name="action">The action to take.</param>
		/// <param name="reason">The reason for executing the command.</param>
		private void ExecuteCommand(ValueCommandParameterAction action, ExecuteReason reason) {
			if (action != ValueCommandParameterAction.Preview) this.ActiveItem = this.SelectedItem;
			this.UpdateCommandParameter(action);

			if (action == ValueCommandParameterAction.Commit) this.RaiseClickEvent(new ExecuteRoutedEventArgs(reason));
			else if (this.IsPreviewEnabled) RibbonCommand.Execute(this);
		}

		/// <summary>
		/// Updates the current command parameter with action information.
		/// </summary>
		/// <param name="action">The value update action.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void UpdateCommandParameter(ValueCommandParameterAction action) {
			IValueCommandParameter parameter = this.CommandParameter as IValueCommandParameter;
			if (parameter == null) return;

			parameter.Action = action;
			parameter.PreviewValue = this.ExtractDataItem(this.ActiveItem);

			try {
				parameter.ConversionException = null;
				parameter.Value = this.ExtractDataItem(this.SelectedItem);
			}
			catch (Exception e) {
				parameter.ConversionException = e;
				parameter.Value = this.ExtractDataItem(this.SelectedItem);
			}

			// Reset the updated value for the next pass
			parameter.UpdatedValue = parameter.Value;
		}

		#region Command Support
		
		/// <summary>Called when a command source is executed.</summary>
		/// <param name="e">The event data.</param>
		protected override void OnClick(ExecuteRoutedEventArgs e) {

			// Apply updated value as current value
			this.UpdateCommandParameter(ValueCommandParameterAction.Commit);

			// Continue
			base.OnClick(e);

			// Close the ribbon when this control executed a command
			if (this.IsKeyboardFocusWithin) Ribbon.CollapseRibbon(this, false);
		}		

		/// <summary>Called when a command source can execute changes.</summary>
		protected override void UpdateCanExecute() {

			// Update enabled state
			if (this.Command != null)
				this.IsEnabled = RibbonCommand.CanExecute(this);

			// Exit if not able to update
			if (this.IsKeyboardFocusWithin) return;

			// Try to get the command parameter
			IValueCommandParameter parameter = this.CommandParameter as IValueCommandParameter;
			if (parameter == null) return;

			// Exit if no conversion happened somewhere down the line
			if (!parameter.Handled) return;

			// Clear the selection if the updated value isn't set
			if (parameter.UpdatedValue == null) {
				this.SelectedItem = null;
			}
			else {
				// Select the gallery item after matching it
				object matchingItem = null;
				foreach (object item in this.Items) {
					if (AreEqual(this.ExtractDataItem(item), parameter.UpdatedValue)) {
						matchingItem = item;
						break;
					}
				}
				if (matchingItem != null) this.SelectedItem = matchingItem;
			}

			parameter.Handled = false;
		}

		#endregion Command Support


		#region OnPropertyChanged

		/// <summary>Coerces the value of the <see cref="ObjectValueCommandParameter"/> instance used by the command source.</summary>
		/// <param name="obj">The element on which the runtime command source is being applied.</param>
		/// <param name="value">The property value that is suggested by the base value for the <see cref="CommandParameter"/> property.</param>
		/// <returns>The coerced value to be used as the <see cref="CommandParameter"/>.</returns>
		protected override object CoerceCommandParameter(DependencyObject obj, object value) {
			if ((value == null) && (this.Command != null)) {
				if (this.lpmCommandParameter == null) this.lpmCommandParameter = new ObjectValueCommandParameter();
				return this.lpmCommandParameter;
			}
			return value;
		}

		/// <summary>Extracts the item that a container represents to its underlying data item.</summary>
		/// <param name="itemContainer">The item container.</param>
		/// <returns>The underlying data item.</returns>
		protected virtual object ExtractDataItem(object itemContainer) {
			GalleryItem container = itemContainer as GalleryItem;
			if (container != null) {
				if (container.Content != null) return container.Content;
			}
			return itemContainer;
		}
		
		/// <summary>Creates or identifies the element that is used to display the given item.</summary>
		/// <returns>The element that is used to display the given item.</returns>
		protected override DependencyObject GetContainerForItemOverride() {
			return new GalleryItem();
		}

		/// <summary>Determines if the specified item is (or is eligible to be) its own container.</summary>
		/// <param name="item">The item to check.</param>
		/// <returns>True if the item is (or is eligible to be) its own container; otherwise, false.</returns>
		protected override bool IsItemItsOwnContainerOverride(object item) {
			return item is GalleryItem;
		}

		/// <summary>
		/// Invoked when the mouse pointer leaves the bounds of this element.
		/// </summary>
		/// <param name="e">
		/// The event data.
		/// </param>
		protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e) {
			base.OnMouseLeave(e);

			Rect bounds = new Rect(new Point(0, 0), this.RenderSize);

			if (this.IsVisible) {
				if (!bounds.Contains(e.GetPosition(this))) {
					this.CancelPreview();
				}
			}
			else {
				this.CancelPreview();
			}
		}


		/// <summary>Prepares the specified element to display the specified item.</summary>
		/// <param name="element">The element that's used to display the specified item.</param>
		/// <param name="item">The item to display.</param>
		protected override void PrepareContainerForItemOverride(DependencyObject element, object item) {
			base.PrepareContainerForItemOverride(element, item);
			GalleryItem control = element as GalleryItem;
			if (control != null) {
				control.CanZoomIn = this.CanZoomIn;
				DependencyObject dependencyObject = item as DependencyObject;
				if ((dependencyObject != null) && (element != item)) {
					ScreenTipService.SetScreenTipDescription(control, ScreenTipService.GetScreenTipDescription(dependencyObject));
					ScreenTipService.SetScreenTipFooter(control, ScreenTipService.GetScreenTipFooter(dependencyObject));
					ScreenTipService.SetScreenTipHeader(control, ScreenTipService.GetScreenTipHeader(dependencyObject));
					ScreenTipService.SetScreenTipHelpUri(control, ScreenTipService.GetScreenTipHelpUri(dependencyObject));
					ScreenTipService.SetScreenTipImageSource(control, ScreenTipService.GetScreenTipImageSource(dependencyObject));
					ScreenTipService.SetScreenTipIsEnabled(control, ScreenTipService.GetScreenTipIsEnabled(dependencyObject));
				}
			}
		}
		#endregion OnPropertyChanged

	}
}
