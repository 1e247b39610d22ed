using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

using QuaneniaSoftware.Products.Ribbon;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Customization {
	/// <summary>
	/// Represents a reference to a <see cref="RibbonControl"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
	public class RibbonControlReference : DependencyObject, IComparable {
		
		#region Static Public Fields

		/// <summary>
		/// Identifies the <see cref="Control"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ControlProperty = DependencyProperty.Register("Control", typeof(UIElement), typeof(RibbonControlReference), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// Identifies the <see cref="ControlType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ControlTypeProperty = DependencyProperty.Register("ControlType", typeof(CommonControlType), typeof(RibbonControlReference), new FrameworkPropertyMetadata(CommonControlType.Other));

		/// <summary>
		/// Identifies the <see cref="Label"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(RibbonControlReference), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// Identifies the <see cref="ImageSource"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(RibbonControlReference), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonControlReference"/> class.
		/// </summary>
		/// <param name="control">The control referenced.</param>
		public RibbonControlReference(UIElement control) {
			
			this.Control = control;
			if (control is Separator) {
				this.Label = SR.GetString(SRName.UICustomizeQatSeparatorText);
			}
			else {
				string label = ScreenTipService.GetScreenTipHeader(control) as string;
				if (label == null) label = RibbonControlService.GetLabel(control);
				if (label == null) label = "";
				this.Label = label;
			}
			this.ImageSource = RibbonControlService.GetImageSourceSmall(control);

			if (control is Button) this.ControlType = CommonControlType.Button;
			else if (control is CheckBox) this.ControlType = CommonControlType.CheckBox;
			else if (control is ComboBoxBase) this.ControlType = CommonControlType.ComboBox;
			else if (control is QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group) this.ControlType = CommonControlType.Group;
			else if (control is PopupButton) this.ControlType = CommonControlType.PopupButton;
			else if (control is RadioButton) this.ControlType = CommonControlType.RadioButton;
			else if (control is SplitButton) this.ControlType = CommonControlType.SplitButton;
			else if (control is TextBoxBase) this.ControlType = CommonControlType.TextBox;

		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Determines whether the specified control reference is contained in the specified <see cref="DeferrableObservableCollection{T}"/>.
		/// </summary>
		/// <param name="items">The <see cref="DeferrableObservableCollection{T}"/> that contains the objects to lookup.</param>
		/// <returns>
		/// <see langword="true"/> if the specified control reference is contained in the specified collection; otherwise, <see langword="false"/>.
		/// </returns>
		public bool IsAlreadyAdded(DeferrableObservableCollection<RibbonControlReference> items) {
			foreach (RibbonControlReference item in items) {
				if ((item.Control == this.Control) ||
					(CloneService.GetCloneSource(item.Control) == this.Control) ||
					((item.Control.GetType() == this.Control.GetType()) && 
					(RibbonControlService.GetId(this.Control) != null) && 
					(RibbonControlService.GetId(item.Control) == RibbonControlService.GetId(this.Control)))
					) return true;
			}
			return false;
		}

		#endregion

		#region Interface Implementation

		#region IComparable Interface

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>
		/// A value that indicates the relative order of the objects being compared.
		/// The return value has the following meanings: Value Meaning Less than zero This instance is less than <paramref name="obj"/>. Zero This instance is equal to <paramref name="obj"/>. Greater than zero This instance is greater than <paramref name="obj"/>.
		/// </returns>
		/// <exception cref="T:System.InvalidCastException">
		/// 	<paramref name="obj"/> is not the same type as this instance.
		/// </exception>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		int IComparable.CompareTo(object obj) {
			RibbonControlReference thatCtrlRef = (RibbonControlReference)obj;
			if (this.Label == null) return 0;
			if (thatCtrlRef.Label == null) return 0;
			return String.Compare(this.Label, thatCtrlRef.Label, true, CultureInfo.CurrentCulture);
		}

		#endregion

		#endregion

		#region Public Methods

		/// <summary>
		/// Clones the referenced <see cref="Control"/>.
		/// </summary>
		/// <returns>
		/// The cloned control.
		/// </returns>
		/// <remarks>A <see langword="null"/> reference is returned if the <see cref="Control"/> is not cloneable.</remarks>
		public UIElement Clone() {
			if (this.Control is Separator) return new Separator();
			else return (UIElement)CloneService.CreateClone(this.Control);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the referenced control.
		/// </summary>
		/// <value>The referenced <see cref="RibbonControl"/>.</value>
		public UIElement Control { 
			get { return (UIElement) this.GetValue(ControlProperty); }
			set { this.SetValue(ControlProperty, value); }
		}

		/// <summary>
		/// Gets or sets the ControlType.
		/// </summary>
		/// <value>
		/// The <see cref="CommonControlType"/> value.
		/// </value>
		public CommonControlType ControlType { 
			get { return (CommonControlType) this.GetValue(ControlTypeProperty); }
			set { this.SetValue(ControlTypeProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ImageSource"/>.
		/// </summary>
		/// <value>The <see cref="ImageSource"/>.</value>
		public ImageSource ImageSource {
			get { return (ImageSource) this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}

		/// <summary>
		/// Gets or sets the label.
		/// </summary>
		/// <value>The label.</value>
		public string Label { 
			get { return (string) this.GetValue(LabelProperty); }
			set { this.SetValue(LabelProperty, value); }
		}

		#endregion
	}
}
