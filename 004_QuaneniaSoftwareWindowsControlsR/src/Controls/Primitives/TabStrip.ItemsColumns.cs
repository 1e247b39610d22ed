using System;
using System.Collections;
namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	
	/// <summary>
	/// Represents a list of navigational controls that enables users to quickly access one of many content areas.
	/// </summary>
	public partial class TabStrip
    {
		/// <summary>
		/// An IComparer object that checks the item index of an arrangement array.
		/// </summary>
		private class ColumnColumnComparer : IComparer
		{
			#region IComparer Members

			/// <summary>
			/// Compares two double[] arrays.
			/// </summary>
			public int Compare(object x, object y)
			{
				return ((double[])x)[0].CompareTo(((double[])y)[0]);
			}

			#endregion
		}

        // >> Nested Classes
        /// <summary>
        /// Sorts columns by their contextual state and then by descending width.
        /// </summary>
        private class WantsHeader : IComparer
        {
            /// <summary>
            /// Whether contextual tabs are sorted before the other tabs.
            /// </summary>
            internal bool ContextualFirst;

            #region IComparer Members

            /// <summary>
            /// Compares two double[] arrays.
            /// </summary>
            public int Compare(object x, object y)
            {
                double[] xPosition = (double[])x;
                double[] yPosition = (double[])y;

                if (xPosition[ColumnContextual] != yPosition[ColumnContextual])
                {
                    if (xPosition[ColumnContextual] < yPosition[ColumnContextual])
                        return this.ContextualFirst ? 1 : -1;
                    else
                        return this.ContextualFirst ? -1 : 1;
                }
                else
                    return -1 * xPosition[ColumnMinPaddingWidth].CompareTo(yPosition[ColumnMinPaddingWidth]);
            }

            #endregion
        }
        // << Nested Classes
    }
}
