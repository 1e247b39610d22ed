using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents a tool window that can be docked at the sides of a <see cref="DockSite"/>, auto-hidden or rafted.
	/// </summary>
	public class ToolWindow : DockingWindow {

		/// <summary>
		/// Identifies the <see cref="CanDock"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CanDockProperty;
		/// <summary>
		/// Identifies the <see cref="CanDockBottom"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CanDockBottomProperty;
		/// <summary>
		/// Identifies the <see cref="CanDockLeft"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CanDockLeftProperty;
		/// <summary>
		/// Identifies the <see cref="CanDockRight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CanDockRightProperty;
		/// <summary>
		/// Identifies the <see cref="CanDockTop"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CanDockTopProperty;

		private Point? raftingLocation;

		/// <summary>
		/// The <see cref="ToolWindow"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static ToolWindow() {
			ToolWindow.CanDockProperty = DependencyProperty.Register("CanDock", typeof(bool), typeof(ToolWindow), new FrameworkPropertyMetadata(true));
			ToolWindow.CanDockBottomProperty = DependencyProperty.Register("CanDockBottom", typeof(bool?), typeof(ToolWindow), new FrameworkPropertyMetadata(null));
			ToolWindow.CanDockLeftProperty = DependencyProperty.Register("CanDockLeft", typeof(bool?), typeof(ToolWindow), new FrameworkPropertyMetadata(null));
			ToolWindow.CanDockRightProperty = DependencyProperty.Register("CanDockRight", typeof(bool?), typeof(ToolWindow), new FrameworkPropertyMetadata(null));
			ToolWindow.CanDockTopProperty = DependencyProperty.Register("CanDockTop", typeof(bool?), typeof(ToolWindow), new FrameworkPropertyMetadata(null));
		}

		/// <summary>
		/// Gets or sets whether the window can be docked; the default for the sides that are not set.
		/// </summary>
		/// <value><c>true</c> if the window can be docked; otherwise, <c>false</c>.</value>
		public bool CanDock {
			get { return (bool)this.GetValue(ToolWindow.CanDockProperty); }
			set { this.SetValue(ToolWindow.CanDockProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the window can be docked at the bottom, or <c>null</c> to use <see cref="CanDock"/>.
		/// </summary>
		/// <value>Whether the window can be docked at the bottom.</value>
		public bool? CanDockBottom {
			get { return (bool?)this.GetValue(ToolWindow.CanDockBottomProperty); }
			set { this.SetValue(ToolWindow.CanDockBottomProperty, value); }
		}

		/// <summary>
		/// Gets whether the window can be docked at the bottom, resolved against <see cref="CanDock"/>.
		/// </summary>
		public bool CanDockBottomResolved {
			get { return this.CanDockBottom ?? this.CanDock; }
		}

		/// <summary>
		/// Gets or sets whether the window can be docked at the left, or <c>null</c> to use <see cref="CanDock"/>.
		/// </summary>
		/// <value>Whether the window can be docked at the left.</value>
		public bool? CanDockLeft {
			get { return (bool?)this.GetValue(ToolWindow.CanDockLeftProperty); }
			set { this.SetValue(ToolWindow.CanDockLeftProperty, value); }
		}

		/// <summary>
		/// Gets whether the window can be docked at the left, resolved against <see cref="CanDock"/>.
		/// </summary>
		public bool CanDockLeftResolved {
			get { return this.CanDockLeft ?? this.CanDock; }
		}

		/// <summary>
		/// Gets or sets whether the window can be docked at the right, or <c>null</c> to use <see cref="CanDock"/>.
		/// </summary>
		/// <value>Whether the window can be docked at the right.</value>
		public bool? CanDockRight {
			get { return (bool?)this.GetValue(ToolWindow.CanDockRightProperty); }
			set { this.SetValue(ToolWindow.CanDockRightProperty, value); }
		}

		/// <summary>
		/// Gets whether the window can be docked at the right, resolved against <see cref="CanDock"/>.
		/// </summary>
		public bool CanDockRightResolved {
			get { return this.CanDockRight ?? this.CanDock; }
		}

		/// <summary>
		/// Gets or sets whether the window can be docked at the top, or <c>null</c> to use <see cref="CanDock"/>.
		/// </summary>
		/// <value>Whether the window can be docked at the top.</value>
		public bool? CanDockTop {
			get { return (bool?)this.GetValue(ToolWindow.CanDockTopProperty); }
			set { this.SetValue(ToolWindow.CanDockTopProperty, value); }
		}

		/// <summary>
		/// Gets whether the window can be docked at the top, resolved against <see cref="CanDock"/>.
		/// </summary>
		public bool CanDockTopResolved {
			get { return this.CanDockTop ?? this.CanDock; }
		}

		/// <summary>
		/// Gets the location of the rafting window that last held the window, or <c>null</c> if it has not been rafted.
		/// </summary>
		/// <value>The last rafting location.</value>
		public Point? RaftingLocation {
			get { return raftingLocation; }
			internal set { raftingLocation = value; }
		}
	}
}
