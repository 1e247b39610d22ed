using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives
{
	/// <summary>
	/// Provides the base class of the bound columns whose cells host an element that takes its standard values,
	/// such as its style, from the column, and takes them again when a column property changes.
	/// </summary>
	public abstract class DataGridBoundColumnBase : DataGridBoundColumn
	{
		/// <summary>
		/// Applies the column's standard values to the element of a cell: its style, the editing element style
		/// while the cell is being edited and the element style otherwise, once the element is in its cell.
		/// </summary>
		/// <param name="targetElement">The element of a cell.</param>
		protected virtual void ApplyStandardValues(FrameworkElement targetElement)
		{
			DataGridCell cell = targetElement.Parent as DataGridCell;
			if (cell != null)
				targetElement.Style = (cell.IsEditing ? this.EditingElementStyle : this.ElementStyle);
		}

		/// <summary>
		/// Applies the column's standard values to an element generated for a cell, which is not in its cell yet,
		/// and gives it the editing element style or the element style.
		/// </summary>
		/// <param name="targetElement">The generated element.</param>
		/// <param name="isEditing">Whether the element is generated for editing.</param>
		/// <returns>The element.</returns>
		protected FrameworkElement ApplyStandardValues(FrameworkElement targetElement, bool isEditing)
		{
			this.ApplyStandardValues(targetElement);
			targetElement.Style = (isEditing ? this.EditingElementStyle : this.ElementStyle);
			return targetElement;
		}

		/// <summary>
		/// Copies a column property to a property of an element, the column's default value included, so that
		/// the element shows what the column's property says.
		/// </summary>
		/// <param name="sourceProperty">The column property.</param>
		/// <param name="targetElement">The element.</param>
		/// <param name="targetProperty">The element property.</param>
		protected void ApplyValue(DependencyProperty sourceProperty, FrameworkElement targetElement, DependencyProperty targetProperty)
		{
			targetElement.SetValue(targetProperty, this.GetValue(sourceProperty));
		}

		/// <summary>
		/// Returns whether the event is a press of the left mouse button.
		/// </summary>
		/// <param name="e">The mouse button event data.</param>
		protected static bool IsMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			return (e.ChangedButton == MouseButton.Left) && (e.ButtonState == MouseButtonState.Pressed);
		}

		/// <summary>
		/// Tells the cells of the column that a column property they take has changed.
		/// </summary>
		/// <param name="d">The column.</param>
		/// <param name="e">The event data.</param>
		protected static void OnNotifyablePropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DataGridBoundColumnBase column = d as DataGridBoundColumnBase;
			if (column != null)
				column.NotifyPropertyChanged(e.Property.Name);
		}

		/// <summary>
		/// Applies the standard values again to the element of a cell after a column property changed.
		/// </summary>
		/// <param name="element">The cell.</param>
		/// <param name="propertyName">The name of the changed property.</param>
		protected override void RefreshCellContent(FrameworkElement element, string propertyName)
		{
			base.RefreshCellContent(element, propertyName);

			DataGridCell cell = element as DataGridCell;
			FrameworkElement content = (cell != null ? cell.Content as FrameworkElement : null);
			if (content != null)
				this.ApplyStandardValues(content);
		}
	}
}
