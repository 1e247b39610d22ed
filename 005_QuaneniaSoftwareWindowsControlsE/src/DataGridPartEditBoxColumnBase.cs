using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives
{
	/// <summary>
	/// Provides a base column type that, when used as a cell for a <see cref="T:Microsoft.Windows.Controls.DataGrid"/> control, hosts a 
	/// <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.PartEditBox"/> in View mode and Edit mode.
	/// </summary>
	public abstract class DataGridPartEditBoxColumnBase : DataGridBoundColumnBase
	{
		private static Style _elementStyle;
		private static Style _editingElementStyle;

		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.CenterSlotHorizontalAlignment"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CenterSlotHorizontalAlignmentProperty = SlottedItemsControl.CenterSlotHorizontalAlignmentProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(HorizontalAlignment.Stretch, OnNotifyablePropertyValueChanged));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.CenterSlotMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CenterSlotMarginProperty = SlottedItemsControl.CenterSlotMarginProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(new Thickness(0), OnNotifyablePropertyValueChanged));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.CheckBoxVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CheckBoxVisibilityProperty = PartEditBox.CheckBoxVisibilityProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(Visibility.Collapsed, OnNotifyablePropertyValueChanged));

		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.DropDownButtonVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DropDownButtonVisibilityProperty = PartEditBox.DropDownButtonVisibilityProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(Visibility.Collapsed, OnNotifyablePropertyValueChanged));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.LeftSlotMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LeftSlotMarginProperty = SlottedItemsControl.LeftSlotMarginProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(new Thickness(0), OnNotifyablePropertyValueChanged));

		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.MaxDropDownHeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaxDropDownHeightProperty = PartEditBox.MaxDropDownHeightProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(SystemParameters.PrimaryScreenHeight / 3, OnNotifyablePropertyValueChanged));

		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.MaxDropDownWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaxDropDownWidthProperty = PartEditBox.MaxDropDownWidthProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(Double.NaN, OnNotifyablePropertyValueChanged));

		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.MinDropDownHeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDropDownHeightProperty = PartEditBox.MinDropDownHeightProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(0.0, OnNotifyablePropertyValueChanged));

		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.MinDropDownWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDropDownWidthProperty = PartEditBox.MinDropDownWidthProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(Double.NaN, OnNotifyablePropertyValueChanged));

		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.RightSlotMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RightSlotMarginProperty = SlottedItemsControl.RightSlotMarginProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(new Thickness(0), OnNotifyablePropertyValueChanged));

		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.SpinBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SpinBehaviorProperty = PartEditBox.SpinBehaviorProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(SpinBehavior.Default, OnNotifyablePropertyValueChanged));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives.DataGridPartEditBoxColumnBase.SpinnerVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SpinnerVisibilityProperty = PartEditBox.SpinnerVisibilityProperty.AddOwner(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(Visibility.Collapsed, OnNotifyablePropertyValueChanged));

		/// <summary>
		/// Static constructor
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DataGridPartEditBoxColumnBase() 
		{
			// Override element style metadata
			DataGridBoundColumn.EditingElementStyleProperty.OverrideMetadata(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(DefaultEditingElementStyle));
			DataGridBoundColumn.ElementStyleProperty.OverrideMetadata(typeof(DataGridPartEditBoxColumnBase), new FrameworkPropertyMetadata(DefaultElementStyle));
		}

		/// <summary>
		/// Sets standardized cell content properties.
		/// </summary>
		/// <param name="targetElement">The element whose standard properties should be set.</param>
		protected override void ApplyStandardValues(FrameworkElement targetElement) 
		{
			if (targetElement is PartEditBox) {
				ApplyValue(CenterSlotHorizontalAlignmentProperty, targetElement, SlottedItemsControl.CenterSlotHorizontalAlignmentProperty);
				ApplyValue(CenterSlotMarginProperty, targetElement, SlottedItemsControl.CenterSlotMarginProperty);
				ApplyValue(CheckBoxVisibilityProperty, targetElement, PartEditBox.CheckBoxVisibilityProperty);
				ApplyValue(DropDownButtonVisibilityProperty, targetElement, PartEditBox.DropDownButtonVisibilityProperty);
				ApplyValue(LeftSlotMarginProperty, targetElement, SlottedItemsControl.LeftSlotMarginProperty);
				ApplyValue(MaxDropDownHeightProperty, targetElement, PartEditBox.MaxDropDownHeightProperty);
				ApplyValue(MaxDropDownWidthProperty, targetElement, PartEditBox.MaxDropDownWidthProperty);
				ApplyValue(MinDropDownHeightProperty, targetElement, PartEditBox.MinDropDownHeightProperty);
				ApplyValue(MinDropDownWidthProperty, targetElement, PartEditBox.MinDropDownWidthProperty);
				ApplyValue(RightSlotMarginProperty, targetElement, SlottedItemsControl.RightSlotMarginProperty);
				ApplyValue(SpinBehaviorProperty, targetElement, PartEditBox.SpinBehaviorProperty);
				ApplyValue(SpinnerVisibilityProperty, targetElement, PartEditBox.SpinnerVisibilityProperty);
			}

			base.ApplyStandardValues(targetElement);
		}
		
		/// <summary>
		/// Gets or sets the horizontal alignment of the center slot.
		/// </summary>
		public HorizontalAlignment CenterSlotHorizontalAlignment {
			get { return (HorizontalAlignment)GetValue(CenterSlotHorizontalAlignmentProperty); }
			set { SetValue(CenterSlotHorizontalAlignmentProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin used for the center slot.
		/// </summary>
		public Thickness CenterSlotMargin {
			get { return (Thickness)GetValue(CenterSlotMarginProperty); }
			set { SetValue(CenterSlotMarginProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets how the "check box" is displayed in the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.PartEditBox"/> object.
		/// </summary>
		public Visibility CheckBoxVisibility {
			get { return (Visibility)GetValue(CheckBoxVisibilityProperty); }
			set { SetValue(CheckBoxVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets the default <see cref="T:System.Windows.Style"/> applied to editing cells.
		/// </summary>
		public static Style DefaultEditingElementStyle {
			get {
				if (_editingElementStyle == null) {
					_editingElementStyle = GenerateBaseStyle(typeof(PartEditBox), true);
					_editingElementStyle.Seal();
				}

				return _editingElementStyle;
			}
		}

		/// <summary>
		/// Gets the default <see cref="T:System.Windows.Style"/> applied to elements.
		/// </summary>
		public static Style DefaultElementStyle {
			get {
				if (_elementStyle == null) {
					_elementStyle = GenerateBaseStyle(typeof(PartEditBox), false);
					_elementStyle.Seal();
				}

				return _elementStyle;
			}
		}

		/// <summary>
		/// Gets or sets how the "drop-down button" is displayed in the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.PartEditBox"/> object.
		/// </summary>
		public Visibility DropDownButtonVisibility {
			get { return (Visibility)GetValue(DropDownButtonVisibilityProperty); }
			set { SetValue(DropDownButtonVisibilityProperty, value); }
		}

		/// <summary>
		/// Returns a generated base style for the column.
		/// </summary>
		/// <param name="targetType">The target type for the style.</param>
		/// <param name="isEditing">Whether the element is being generated during editing.</param>
		protected static Style GenerateBaseStyle(Type targetType, bool isEditing) {
			Style style = new Style(targetType);
			
			style.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(0)));
			style.Setters.Add(new Setter(Control.PaddingProperty, new Thickness(0)));
			style.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(0)));
			style.Setters.Add(new Setter(PartEditBox.DropDownButtonMarginProperty, new Thickness(0)));

			// Bind the foreground to the DataGridCell's foreground
			style.Setters.Add(new Setter(Control.ForegroundProperty, new Binding("Foreground") { RelativeSource = new RelativeSource { AncestorType = typeof(DataGridCell) } }));

			// Initialize the grid cell's appearance
			if (!isEditing) {
				style.Setters.Add(new Setter(Control.BackgroundProperty, Brushes.Transparent));
				style.Setters.Add(new Setter(PartEditBox.IsDropDownButtonTransparencyModeEnabledProperty, true));
				style.Setters.Add(new Setter(UIElement.IsHitTestVisibleProperty, false));
				style.Setters.Add(new Setter(UIElement.FocusableProperty, false));
			}

			return style;
		}

		/// <summary>
		/// When overridden in a derived class, returns the value held by the specified <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.PartEditBox"/>.
		/// </summary>
		/// <param name="editBox">The object for which to return a value.</param>
		/// <returns>The current <paramref name="editBox"/> value.</returns>
		protected abstract object GetEditBoxValue(PartEditBox editBox);

		/// <summary>
		/// Generates an element to edit or view the values in a <see cref="T:Microsoft.Windows.Controls.DataGridCell"/> object.
		/// </summary>
		/// <param name="isEditing">Whether the element is being generated for editing.</param>
		/// <param name="cell">The cell object for which to return a value.</param>
		/// <returns>The element to edit or view the values in a <see cref="T:Microsoft.Windows.Controls.DataGridCell"/>.</returns>
		protected abstract PartEditBox GenerateEditBox(bool isEditing, DataGridCell cell);

		/// <summary>
		/// Generates an editing element for use in editing mode.
		/// </summary>
		/// <param name="cell">Cell that is being generated.</param>
		/// <param name="dataItem">The source item for the row.</param>
		/// <returns>A new editable element that is bound to the column's property value.</returns>
		protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem) {
			return ApplyStandardValues(GenerateEditBox(true, cell), true);
		}

		/// <summary>
		/// Generates a read-only element that is bound to the column's property value.
		/// </summary>
		/// <param name="cell">Cell that is being generated.</param>
		/// <param name="dataItem">Row item bound to the row containing the cell.</param>
		/// <returns>A new element that is bound to the column's property value.</returns>
		protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) {
			return ApplyStandardValues(GenerateEditBox(false, cell), false);
		}
		
		/// <summary>
		/// Gets or sets the margin used for the left slot.
		/// </summary>
		public Thickness LeftSlotMargin {
			get { return (Thickness)GetValue(LeftSlotMarginProperty); }
			set { SetValue(LeftSlotMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the maximum height of the object's drop-down popup.
		/// </summary>
		public double MaxDropDownHeight {
			get { return (double)GetValue(MaxDropDownHeightProperty); }
			set { SetValue(MaxDropDownHeightProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the maximum width of the object's drop-down popup.
		/// </summary>
		public double MaxDropDownWidth {
			get { return (double)GetValue(MaxDropDownWidthProperty); }
			set { SetValue(MaxDropDownWidthProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the minimum height of the object's drop-down popup.
		/// </summary>
		public double MinDropDownHeight {
			get { return (double)GetValue(MinDropDownHeightProperty); }
			set { SetValue(MinDropDownHeightProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum width of the object's drop-down popup.
		/// </summary>
		public double MinDropDownWidth {
			get { return (double)GetValue(MinDropDownWidthProperty); }
			set { SetValue(MinDropDownWidthProperty, value); }
		}

		/// <summary>
		/// Prepares the editing element for editing and returns its unedited value.
		/// </summary>
		/// <param name="editingElement">The element that is being edited.</param>
		/// <param name="editingEventArgs">The event raised by editing.</param>
		/// <returns>The unedited value.</returns>
		protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs) {
			PartEditBox editBox = editingElement as PartEditBox;
			if (editBox != null) {
				editBox.Focus();

				// Store the original value
				object originalValue = GetEditBoxValue(editBox);

				// If the source event is due to a left mouse click, check whether the drop-down button was clicked
				MouseButtonEventArgs mouseEventArgs = editingEventArgs as MouseButtonEventArgs;
				if ((mouseEventArgs != null) && (IsMouseLeftButtonDown(mouseEventArgs))) {
					// Find the drop-down button
					ToggleButton dropDownButton = null;
					HitTestFilterCallback hitTestFilterCallback = (r) => {
						FrameworkElement element = r as FrameworkElement;
						if ((element != null) && (element.IsVisible)) {
							if (element is ToggleButton) {
								dropDownButton = element as ToggleButton;
								return HitTestFilterBehavior.Stop;
							}
						}
			
						return HitTestFilterBehavior.Continue;
					};
			
					VisualTreeHelper.HitTest(editBox, hitTestFilterCallback, (r) => HitTestResultBehavior.Stop, new PointHitTestParameters(mouseEventArgs.GetPosition(editBox)));

					// Toggle the drop-down popup
					if (dropDownButton != null) dropDownButton.IsChecked = !(dropDownButton.IsChecked == true);
				}

				return originalValue;
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets or sets the margin used for the right slot.
		/// </summary>
		public Thickness RightSlotMargin {
			get { return (Thickness)GetValue(RightSlotMarginProperty); }
			set { SetValue(RightSlotMarginProperty, value); }
		}
        
		/// <summary>
		/// Gets or sets the type of spin behavior used by the up and down buttons.
		/// </summary>
		public SpinBehavior SpinBehavior {
			get { return (SpinBehavior)GetValue(SpinBehaviorProperty); }
			set { SetValue(SpinBehaviorProperty, value); }
		}

		/// <summary>
		/// Gets or sets how the spinner displayed in the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.PartEditBox"/> object.
		/// </summary>
		public Visibility SpinnerVisibility {
			get { return (Visibility)GetValue(SpinnerVisibilityProperty); }
			set { SetValue(SpinnerVisibilityProperty, value); }
		}
	}
}
