using System;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Provides the unique identifier of a content control in a dock hierarchy.
	/// </summary>
	public interface IUniqueIdContentControl {

		/// <summary>
		/// Gets the unique identifier of the control.
		/// </summary>
		Guid UniqueId { get; }
	}
}
