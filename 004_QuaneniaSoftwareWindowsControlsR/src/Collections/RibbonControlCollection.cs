using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Collections
{
	/// <summary>
	/// Represents a collection of ribbon controls.
	/// </summary>
	/// <typeparam name="T">The type of underlying element.</typeparam>
	public class RibbonControlCollection<T> : DeferrableObservableCollection<T> where T : DependencyObject
	{
		/// <summary>
		/// None means added controls keep whatever Context they already have.
		/// </summary>
		private ControlContext context;
		private VariantSize? itemVariantSize;
		private object owner;

		#region Constructors

		/// <summary>	
		/// Initializes a new instance of the <see cref="RibbonControlCollection{T}"/> class.	
		/// </summary>	
		public RibbonControlCollection()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonControlCollection{T}"/> class.
		/// </summary>
		/// <param name="owner">The owner of the collection.</param>
		/// <param name="context">The context the controls are used in.</param>
		public RibbonControlCollection(object owner, ControlContext context)
			: this()
		{
			this.owner = owner;
			this.context = context;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonControlCollection{T}"/> class.
		/// </summary>
		/// <param name="owner">The owner of the collection.</param>
		/// <param name="context">The context the controls are used in.</param>
		/// <param name="itemVariantSize">The value for the <see cref="IVariantControl.VariantSize"/> property for added <see cref="IVariantControl"/> controls.</param>
		public RibbonControlCollection(object owner, ControlContext context, VariantSize? itemVariantSize)
			: this(owner, context)
		{
			// Null leaves each added control's VariantSize as it is.
			this.itemVariantSize = itemVariantSize;
		}
		#endregion

		#region AddRange

		/// <summary>
		/// Adds the specified items to the end of the <see cref="ObservableCollection{T}"/>.
		/// </summary>
		/// <param name="items">The new controls.</param>
		public void AddRange(T[] items)
		{
			// Each item goes through the base Add on its own, so each raises its own Add
			// notification and gets its context, size and logical parent.
			foreach (T tmpObject in items) base.Add(tmpObject);
		}

		#endregion

		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		protected override void ClearItems()
		{
			// Copy the items first. The base clear raises only a Reset, which carries no old items
			// and so would release no logical children.
			var tmpItems = new T[this.Count];
			base.Items.CopyTo(tmpItems, 0);
			base.ClearItems();
			// This Remove event lists the cleared items so their logical parent can be released.
			this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, tmpItems));
		}

		/// <summary>
		/// Determines whether the collection contains a specified child element.
		/// </summary>
		/// <param name="label">The label of the particular child element to find.</param>
		public bool Contains(string label)
		{
			return !(this.IndexOf(label) == -1);
		}
		
		/// <summary>
		/// Gets the context the controls are used in.
		/// </summary>
		/// <value>A <see cref="ControlContext"/>.</value>
		public ControlContext Context
		{
			get
			{
				return this.context;
			}
		}

		/// <summary>
		/// Determines whether a child element in the collection has a specified label, and if so, returns the index of the element's position within the collection.
		/// </summary>
		/// <param name="label">The label of the particular child element to find.</param>
		/// <returns>An 32-bit integer.</returns>
		public int IndexOf(string label)
		{
			// This is a linear scan, and the first match wins when labels repeat. String equality
			// compares by value.
			for (int i = 0; i < this.Count;i++)
				if (RibbonControlService.GetLabel(this[i]) == label)
					return i;

			return -1;
		}
		/// <summary>	
		/// Raises the <emphasis>CollectionChanged</emphasis> event when the <see cref="RibbonControlCollection{T}"/> has changed.
		/// </summary>
		/// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// An owner that is not an ILogicalParent gets no logical-child updates, but context
			// and size are still applied.
			var tmpLogicalParent = this.owner as ILogicalParent;
			var tmpAction = e.Action;
			if ((tmpAction == NotifyCollectionChangedAction.Add) || (tmpAction == NotifyCollectionChangedAction.Replace))
			{
				foreach (object tmpNewItem in e.NewItems)
				{
					var tmpVariantControl = tmpNewItem as IVariantControl;
					if (tmpVariantControl != null)
					{
						if (this.context != ControlContext.None) tmpVariantControl.Context = this.context;

						if (this.itemVariantSize != null)
						{
							// A Group placed in the quick access toolbar is always collapsed,
							// whatever size the collection gives its items.
							if ((this.context == ControlContext.QuickAccessToolBarItem) && (tmpNewItem is Group))
								tmpVariantControl.VariantSize = VariantSize.Collapsed;
							else
								tmpVariantControl.VariantSize = this.itemVariantSize.Value;
						}
					}

					// Context and size are set before the item becomes a logical child of the
					// owner.
					if (tmpLogicalParent != null) tmpLogicalParent.AddLogicalChild(tmpNewItem);
				}
			}
			// This is not an else branch. A Replace runs both branches, adding the new items and
			// releasing the old ones.
			if ((tmpAction == NotifyCollectionChangedAction.Remove) || (tmpAction == NotifyCollectionChangedAction.Replace))
			{
				if (tmpLogicalParent != null)
				{
					foreach (object tmpOldItem in e.OldItems)
						tmpLogicalParent.RemoveLogicalChild(tmpOldItem);
				}
			}
			try { base.OnCollectionChanged(e); }
			catch (ArgumentOutOfRangeException) { }
		}

		/// <summary>
		/// Gets the owner of the collection.
		/// </summary>
		/// <value>An <see cref="Object"/>.</value>
		public object Owner
		{
			get
			{
				return this.owner;
			}
		}

		/// <summary>
		/// Gets the control with the specified label.
		/// </summary>
		/// <value>The <typeparamref name="T"/> element with the specified label.</value>
		public T this[string label]
		{
			get
			{
				int tmpIndex = this.IndexOf(label);
				// A missing label gives null rather than an exception, since T is a reference
				// type.
				if (tmpIndex != -1) return this[tmpIndex];
				return default(T);
			}
		}
	}

	#region ContextualTabGroupCollection

	/// <summary>
	/// Represents a collection of <see cref="ContextualTabGroup"/> instances.
	/// </summary>
	public class ContextualTabGroupCollection : RibbonControlCollection<ContextualTabGroup>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextualTabGroupCollection"/> class.
		/// </summary>
		public ContextualTabGroupCollection()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextualTabGroupCollection"/> class.
		/// </summary>
		/// <param name="owner">The owner of the collection.</param>
		public ContextualTabGroupCollection(object owner)
			: base(owner, ControlContext.None)
		{
		}

		#endregion
	}

	#endregion
}
