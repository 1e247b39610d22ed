using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Docking {
	/// <summary>
	/// Represents the content container for the upper-most area of a <see cref="DocumentSite" /> or <see cref="DockSite" />.
	/// </summary>
	public abstract class HierarchyRootContainer : ContentControl, IUniqueIdContentControl {

		// Static Constructors

		/// <summary>
		/// Initializes the <see cref="HierarchyRootContainer"/> type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static HierarchyRootContainer() {
			// Derived types fall back to this type's default style unless they override the key
			// themselves.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(HierarchyRootContainer), new FrameworkPropertyMetadata(typeof(HierarchyRootContainer)));
			// Instances never take keyboard focus unless a derived type or style overrides this.
			FocusableProperty.OverrideMetadata(typeof(HierarchyRootContainer), new FrameworkPropertyMetadata(false));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HierarchyRootContainer"/> class.
		/// </summary>
		protected HierarchyRootContainer() : base() {
			// Each instance gets a fresh Guid; the setter writes through the read-only key, so
			// only this assembly can replace it.
			this.UniqueId = Guid.NewGuid();
		}

		/// <summary>
		/// When overridden in a derived class, participates in rendering operations that are directed by the layout system. The layout system calls this method to display a component at the specified size.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
		/// <returns>The actual size that is used after the element is arranged in layout.</returns>
		protected override Size ArrangeOverride(Size finalSize) {
			DockSite.SetControlSize(this, finalSize);
			// The size is recorded before base arrangement runs, so the host site sees the final
			// size this container was given rather than the size its content reports back.
			return base.ArrangeOverride(finalSize);
		}

		// Public Properties

		/// <summary>
		/// Gets the unique id control instance.
		/// </summary>
		public Guid UniqueId {
			get { return (Guid)this.GetValue(DockSite.UniqueIdProperty); }
			internal set { this.SetValue(DockSite.UniqueIdPropertyKey, value); }
		}

	}

}
