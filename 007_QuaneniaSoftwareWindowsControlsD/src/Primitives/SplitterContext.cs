namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Holds the bounds within which a <see cref="Splitter"/> may be dragged.
	/// </summary>
	internal class SplitterContext {

		private double maximum = double.PositiveInfinity;
		private double minimum = double.PositiveInfinity;

		/// <summary>
		/// Gets or sets how far the splitter may move toward the right or bottom.
		/// </summary>
		/// <value>The distance the splitter may move forward.</value>
		public double Maximum {
			get { return maximum; }
			set { maximum = value; }
		}

		/// <summary>
		/// Gets or sets how far the splitter may move toward the left or top.
		/// </summary>
		/// <value>The distance the splitter may move backward.</value>
		public double Minimum {
			get { return minimum; }
			set { minimum = value; }
		}
	}
}
