namespace QuaneniaSoftware.Windows.Controls.Ribbon {
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents the base class of the ribbon controls, content controls holding the flags the ribbon services read.
	/// </summary>
	public abstract class RibbonItem : ContentControl {
		
		private RibbonControlService.ControlFlags controlFlags;
		
		/// <summary>
		/// Returns the flags of the control.
		/// </summary>
		/// <returns>The <see cref="RibbonControlService.ControlFlags"/> of the control.</returns>
		public RibbonControlService.ControlFlags GetControlFlags() {
			return this.controlFlags;
		}
		
		/// <summary>
		/// Sets or clears a flag of the control.
		/// </summary>
		/// <param name="flag">The flag.</param>
		/// <param name="value"><c>true</c> to set the flag; <c>false</c> to clear it.</param>
		internal void SetControlFlag(RibbonControlService.ControlFlags flag, bool value) {
			this.controlFlags = value ? (this.controlFlags | flag) : (this.controlFlags & ~flag);
		}
	}
}
