using System;
using System.Collections;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls
{
	/// <summary>
	/// Represents a variant layout of a <see cref="Group"/>.
	/// </summary>
	public class GroupVariant
	{
		private int priority;
		/// <summary>
		/// A new variant defaults to priority 0, the highest, at Large size.
		/// </summary>
		private VariantSize size = VariantSize.Large;
		/// <summary>
		/// It starts at 1 and is only reachable inside the assembly.
		/// </summary>
		private int stepCount = 1;

		#region Constructors

		/// <summary>	
		/// Initializes a new instance of the <see cref="GroupVariant"/> class.	
		/// </summary>	
		public GroupVariant()
			: base()
		{
		}

		/// <summary>	
		/// Initializes a new instance of the <see cref="GroupVariant"/> class.	
		/// </summary>	
		/// <param name="priority">A number representing the priority to use the <see cref="Size"/> value, where 0 is highest.</param>
		/// <param name="size">The <see cref="VariantSize"/>.</param>
		public GroupVariant(int priority, VariantSize size)
			: this()
		{
			// Any int is accepted, and lower values rank ahead of higher ones.
			this.priority = priority;
			this.size = size;
		}

		#endregion

		internal int StepCount
		{
			get { return this.stepCount; }
			set { this.stepCount = value; }
		}

		#region Properties

		/// <summary>	
		/// Gets or sets the priority of the <see cref="GroupVariant"/>.	
		/// </summary>	
		/// <value>An <see cref="Int32"/>.</value>
		public int Priority
		{
			get
			{
				return this.priority;
			}
			set
			{
				this.priority = value;
			}
		}

		/// <summary>	
		/// Gets or sets the <see cref="VariantSize"/>.	
		/// </summary>	
		/// <value>A <see cref="VariantSize"/>.</value>
		public VariantSize Size
		{
			get
			{
				return this.size;
			}
			set
			{
				this.size = value;
			}
		}

		#endregion
		/// <summary>
		/// This is a non-generic comparer for untyped sorts. Items that are not GroupVariant throw
		/// on the cast.
		/// </summary>
		internal class PriorityComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				// The sort is ascending, so priority 0 comes first. There is no tie-break, so an
				// unstable sort may reorder variants of equal priority.
				return ((GroupVariant)x).priority.CompareTo(((GroupVariant)y).priority);
			}
		}

	}
}
