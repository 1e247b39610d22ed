#define CODE_ANALYSIS

using System;
using System.Windows;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Docking;
using QuaneniaSoftware.Windows.Controls.Docking;

/// <summary>
/// Represents an element that carries the unique identifier of a <see cref="DockSite"/>.
/// </summary>
class DockSiteHostControl : FrameworkElement {
	
	/// <summary>
	/// Initializes the <see cref="DockSiteHostControl"/> class.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
	static DockSiteHostControl() {
		// Set metadata overrides
		DefaultStyleKeyProperty.OverrideMetadata(typeof(DockSiteHostControl), new FrameworkPropertyMetadata(typeof(DockSiteHostControl)));
		// The element is never focusable, so keyboard focus passes over it.
		FocusableProperty.OverrideMetadata(typeof(DockSiteHostControl), new FrameworkPropertyMetadata(false));
		// Collapsed by default, it takes no layout space.
		VisibilityProperty.OverrideMetadata(typeof(DockSiteHostControl), new FrameworkPropertyMetadata(Visibility.Collapsed));
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="DockSiteHostControl"/> class.
	/// </summary>
	public DockSiteHostControl() {
		// With no parent, Guid.Empty marks no owning layout.
		this.UniqueId = Guid.Empty;
	}
	
	/// <summary>
	/// Initializes a new instance of the <see cref="DockSiteHostControl"/> class.
	/// </summary>
	/// <param name="parent">The parent element.</param>
	public DockSiteHostControl(DependencyObject parent) {
		// Any parent other than a DockHost, including null, is rejected, so every instance built
		// this way holds the identifier that DockSite.GetUniqueId returns for its host.
		if (parent is DockHost) 
			this.UniqueId = DockSite.GetUniqueId(parent);
		else
			throw new ArgumentException(SR.GetString(SRName.DockSite_HostControl_DetectedOtherParentInternal, parent));
	}
	
	/// <summary>
	/// Gets the unique identifier.
	/// </summary>
	public Guid UniqueId {
		get { return (Guid)GetValue(DockSite.UniqueIdProperty); }
		// The setter writes through the read-only key, so only this assembly can assign the value
		// while callers read it like any dependency property.
		internal set { SetValue(DockSite.UniqueIdPropertyKey, value); }
	}
}
