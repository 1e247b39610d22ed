using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Docking.Preview
{
	/// <summary>
	/// Provides the base class for all docking positional guides.
	/// </summary>
	public abstract class DockGuideBase : Control
	{
		// Define the dependency properties
		///<summary>Identifies the <see cref="SelectedDirection"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedDirectionProperty = DependencyProperty.Register("SelectedDirection", typeof(Direction), typeof(DockGuideBase), new FrameworkPropertyMetadata(Direction.None));
	
		/// <summary>
		/// Initializes the <see cref="DockGuideBase"/> class.
		/// </summary>
		static DockGuideBase() {
		}

		/// <summary>
		/// Gets the direction the user has selected.
		/// </summary>
		/// <value>One of the <see cref="Direction"/> values.</value>
		public Direction SelectedDirection {
			get { return (Direction)this.GetValue(DockGuideBase.SelectedDirectionProperty); }
			set { this.SetValue(DockGuideBase.SelectedDirectionProperty, value); }
		}

		/// <summary>
		/// Calculates the hit test results for the specified position.
		/// </summary>
		/// <param name="result">A <see cref="HitTestResult"/> object that was returned from the hit test.</param>
		/// <returns>The direction for the hit test result.</returns>
		internal static string CalculateHitTestDirection(HitTestResult result) {
			string direction = null;

			FrameworkElement element = (result != null ? result.VisualHit as FrameworkElement : null);
			while (element != null) {
				if (element.Name.StartsWith("btn", StringComparison.Ordinal)) {
					direction = element.Name;
					break;
				}
				else
					element = VisualTreeHelper.GetParent(element) as FrameworkElement;
			}

			return direction;
		}
	}
}
