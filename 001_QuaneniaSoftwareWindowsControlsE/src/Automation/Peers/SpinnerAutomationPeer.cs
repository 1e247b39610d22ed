using System;
using System.Collections.Generic;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	/// <summary>
	/// Exposes <see cref="Spinner"/> types to UI Automation.
	/// </summary>
	public class SpinnerAutomationPeer : FrameworkElementAutomationPeer {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SpinnerAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="Spinner"/> instance associated with this <see cref="SpinnerAutomationPeer"/> instance.</param>
		public SpinnerAutomationPeer(Spinner owner) : base(owner) {
		}
		
		/// <summary>
		/// Gets the AutomationControlType for this <see cref="SpinnerAutomationPeer"/>.
		/// </summary>
		/// <returns>The AutomationControlType for this <see cref="SpinnerAutomationPeer"/>.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Spinner;
		}
		
		/// <summary>
		/// Returns the collection of child elements of the <see cref="SpinnerAutomationPeer"/> instance.
		/// </summary>
		/// <returns>A collection of child elements.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<AutomationPeer> GetChildrenCore() {
			List<AutomationPeer> children = base.GetChildrenCore();
			if (children != null) {
				for (int index = (children.Count - 1); index >= 0; index--) {
					if (children[index].IsOffscreen()) children.RemoveAt(index);
				}
			}
			return children;
		}

		/// <summary>
		/// Gets the name for this <see cref="SpinnerAutomationPeer"/>. The name is typically the Type name.
		/// </summary>
		/// <returns>The name for this <see cref="SpinnerAutomationPeer"/>.</returns>
		protected override String GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		/// <summary>
		/// Gets a value that indicates whether the element that is associated with this <see cref="SpinnerAutomationPeer"/> is laid out in a particular direction.
		/// </summary>
		/// <returns>The direction of the specified element.</returns>
		protected override System.Windows.Automation.Peers.AutomationOrientation GetOrientationCore() {
			Spinner spinner = (Spinner)this.Owner;
			return (spinner.Orientation == System.Windows.Controls.Orientation.Horizontal ? System.Windows.Automation.Peers.AutomationOrientation.Horizontal : System.Windows.Automation.Peers.AutomationOrientation.Vertical);
		}

	}

}
