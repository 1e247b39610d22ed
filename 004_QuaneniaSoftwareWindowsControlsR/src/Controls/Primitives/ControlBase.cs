namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents the base class of the ribbon controls that have a label, images, a context and a size variant.
	/// </summary>
	public abstract class ControlBase : RibbonItem, IVariantControl, ILabelProvider {
		
		/// <summary>
		/// Identifies the PreviewClick routed event, raised on a control before it executes.
		/// </summary>
		public static readonly RoutedEvent PreviewClickEvent = EventManager.RegisterRoutedEvent("PreviewClick", RoutingStrategy.Tunnel, typeof(RoutedEventHandler), typeof(ControlBase));
		
		/// <summary>
		/// Identifies the <see cref="Context"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ContextProperty = RibbonControlService.ContextProperty.AddOwner(typeof(ControlBase), new FrameworkPropertyMetadata(ControlContext.None, new PropertyChangedCallback(OnContextPropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="ImageSourceLarge"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = RibbonControlService.ImageSourceLargeProperty.AddOwner(typeof(ControlBase));
		
		/// <summary>
		/// Identifies the <see cref="ImageSourceSmall"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = RibbonControlService.ImageSourceSmallProperty.AddOwner(typeof(ControlBase));
		
		/// <summary>
		/// Identifies the <see cref="KeyTipAccessText"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = KeyTipService.KeyTipAccessTextProperty.AddOwner(typeof(ControlBase));
		
		/// <summary>
		/// Identifies the <see cref="Label"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelProperty = RibbonControlService.LabelProperty.AddOwner(typeof(ControlBase));
		
		/// <summary>
		/// Identifies the <see cref="VariantSize"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VariantSizeProperty = RibbonControlService.VariantSizeProperty.AddOwner(typeof(ControlBase), new FrameworkPropertyMetadata(VariantSize.Large, FrameworkPropertyMetadataOptions.AffectsMeasure, new PropertyChangedCallback(OnVariantSizePropertyChanged)));
		
		/// <summary>
		/// Initializes the <see cref="ControlBase"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ControlBase() {
			EventManager.RegisterClassHandler(typeof(ControlBase), ScreenTipService.ScreenTipOpeningEvent, new RoutedEventHandler(OnScreenTipOpeningThunk));
		}
		
		private static void OnContextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			((ControlBase)d).OnContextChanged((ControlContext)e.OldValue, (ControlContext)e.NewValue);
		}
		
		private static void OnScreenTipOpeningThunk(object sender, RoutedEventArgs e) {
			((ControlBase)sender).OnScreenTipOpening(e);
		}
		
		private static void OnVariantSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			((ControlBase)d).OnVariantSizeChanged((VariantSize)e.OldValue, (VariantSize)e.NewValue);
		}
		
		/// <summary>
		/// Gets or sets the context that the control is rendering in.
		/// </summary>
		/// <value>A <see cref="ControlContext"/>.</value>
		public ControlContext Context {
			get { return (ControlContext)this.GetValue(ContextProperty); }
			set { this.SetValue(ContextProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the large image of the control.
		/// </summary>
		/// <value>An <see cref="ImageSource"/>; by default the large image of the command.</value>
		public ImageSource ImageSourceLarge {
			get { return (ImageSource)this.GetValue(ImageSourceLargeProperty); }
			set { this.SetValue(ImageSourceLargeProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the small image of the control.
		/// </summary>
		/// <value>An <see cref="ImageSource"/>; by default the small image of the command.</value>
		public ImageSource ImageSourceSmall {
			get { return (ImageSource)this.GetValue(ImageSourceSmallProperty); }
			set { this.SetValue(ImageSourceSmallProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the text of the key tip that accesses the control.
		/// </summary>
		/// <value>The key tip text.</value>
		public string KeyTipAccessText {
			get { return (string)this.GetValue(KeyTipAccessTextProperty); }
			set { this.SetValue(KeyTipAccessTextProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the label of the control.
		/// </summary>
		/// <value>The label; by default the label of the command.</value>
		[Localizability(LocalizationCategory.Label)]
		public string Label {
			get { return (string)this.GetValue(LabelProperty); }
			set { this.SetValue(LabelProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the size variant of the control.
		/// </summary>
		/// <value>A <see cref="VariantSize"/>.</value>
		public VariantSize VariantSize {
			get { return (VariantSize)this.GetValue(VariantSizeProperty); }
			set { this.SetValue(VariantSizeProperty, value); }
		}
		
		/// <summary>
		/// Called when the <see cref="Context"/> property value changes.
		/// </summary>
		/// <param name="oldContext">The previous <see cref="ControlContext"/>.</param>
		/// <param name="newContext">The new <see cref="ControlContext"/>.</param>
		protected virtual void OnContextChanged(ControlContext oldContext, ControlContext newContext) {
		}
		
		/// <summary>
		/// Invoked when a <see cref="KeyTip"/> belonging to the control is accessed.
		/// </summary>
		/// <param name="keyTipAccessText">The access text for the accessed key tip.</param>
		/// <returns>
		/// <c>true</c> to cause the <see cref="KeyTip"/> to automatically dismiss; otherwise, <c>false</c>.
		/// </returns>
		protected virtual bool OnKeyTipAccessed(string keyTipAccessText) {
			this.Focus();
			return true;
		}
		
		/// <summary>
		/// Called to handle the <see cref="ScreenTipService.ScreenTipOpeningEvent"/> event.
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected virtual void OnScreenTipOpening(RoutedEventArgs e) {
		}
		
		/// <summary>
		/// Called when the <see cref="VariantSize"/> changes.
		/// </summary>
		/// <param name="oldVariantSize">The previous value.</param>
		/// <param name="newVariantSize">The new value.</param>
		protected virtual void OnVariantSizeChanged(VariantSize oldVariantSize, VariantSize newVariantSize) {
			this.InvalidateMeasure();
		}
		
		/// <summary>
		/// Lets the <see cref="KeyTipService"/> access the control.
		/// </summary>
		/// <param name="keyTipAccessText">The access text for the accessed key tip.</param>
		/// <returns><c>true</c> if the key tips are to be dismissed; otherwise, <c>false</c>.</returns>
		internal bool AccessKeyTip(string keyTipAccessText) {
			return this.OnKeyTipAccessed(keyTipAccessText);
		}
	}
}
