using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Customization {
	/// <summary>
	/// Represents an item in a <see cref="RibbonControlPath"/>.
	/// </summary>
	public class RibbonControlPathItem : DependencyObject {
		/// <summary>
		/// Identifies the <see cref="Id"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IdProperty = DependencyProperty.Register("Id", typeof(string), typeof(RibbonControlPathItem), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="Instance"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty InstanceProperty = DependencyProperty.Register("Instance", typeof(DependencyObject), typeof(RibbonControlPathItem), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="Label"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(RibbonControlPathItem), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="Type"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TypeProperty = DependencyProperty.Register("Type", typeof(Type), typeof(RibbonControlPathItem), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonControlPathItem"/> class.
		/// </summary>
		public RibbonControlPathItem() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonControlPathItem"/> class.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> that this item represents.</param>
		public RibbonControlPathItem(DependencyObject obj)
			: this() {
			// Populate to help match this item up to a DependencyObject
			this.Type = obj.GetType();
			this.Id = RibbonControlService.GetId(obj);
			this.Label = RibbonControlService.GetLabel(obj);
		}

		/// <summary>
		/// Gets or sets the <see cref="RibbonControlService.Id"/> for the <see cref="DependencyObject"/> this item represents.
		/// </summary>
		[DefaultValue((string)null)]
		public string Id {
			get { return (string)GetValue(IdProperty); }
			set { SetValue(IdProperty, value); }
		}

		/// <summary>
		/// Gets or sets the instance of a <see cref="DependencyObject"/> that is represented by this item.
		/// </summary>
		[DefaultValue((string)null)]
		public DependencyObject Instance {
			get { return (DependencyObject)GetValue(InstanceProperty); }
			set { SetValue(InstanceProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="RibbonControlService.Label"/> for the <see cref="DependencyObject"/> this item represents.
		/// </summary>
		[DefaultValue((string)null)]
		public string Label {
			get { return (string)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}

		/// <summary>
		/// Gets or sets the type of control.
		/// </summary>
		/// <value>The type of control.</value>
		[DefaultValue((string)null)]
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public Type Type {
			get { return (Type)GetValue(TypeProperty); }
			set { SetValue(TypeProperty, value); }
		}
	}
}
