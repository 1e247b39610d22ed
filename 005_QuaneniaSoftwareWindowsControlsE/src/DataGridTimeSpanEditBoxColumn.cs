using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.DataGrid
{
	/// <summary>
	/// Represents a column that hosts a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.TimeSpanEditBox"/> bound to
	/// the column's <see cref="P:System.Windows.Controls.DataGridBoundColumn.Binding"/> in its cells.
	/// </summary>
	public class DataGridTimeSpanEditBoxColumn : DataGridPartEditBoxColumnBase
	{
		/// <summary>
		/// Returns the value held by the specified <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.TimeSpanEditBox"/>.
		/// </summary>
		/// <param name="editBox">The object for which to return a value.</param>
		/// <returns>The current <paramref name="editBox"/> value.</returns>
		protected override object GetEditBoxValue(PartEditBox editBox) {
			return ((TimeSpanEditBox)editBox).Value;
		}

		/// <summary>
		/// Generates a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.TimeSpanEditBox"/> whose value is bound to the column's binding.
		/// </summary>
		/// <param name="isEditing">Whether the element is being generated for editing.</param>
		/// <param name="cell">The cell for which the element is generated.</param>
		/// <returns>The new edit box.</returns>
		protected override PartEditBox GenerateEditBox(bool isEditing, DataGridCell cell) {
			TimeSpanEditBox editBox = new TimeSpanEditBox();
			if (this.Binding != null)
				BindingOperations.SetBinding(editBox, TimeSpanEditBox.ValueProperty, this.Binding);
			return editBox;
		}
	}
}
