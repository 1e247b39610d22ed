namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {
	using System;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
	
	/// <summary>
	/// Provides the attached properties, events and drawing helpers shared by the ribbon controls.
	/// </summary>
	public static class RibbonControlService {
		
		/// <summary>
		/// Specifies flags that change how a ribbon control is treated by the ribbon services.
		/// </summary>
		[Flags]
		public enum ControlFlags {
			
			/// <summary>
			/// No flags.
			/// </summary>
			None = 0,
			
			/// <summary>
			/// The context menu of the control is not copied to its clones.
			/// </summary>
			ContextMenuNotCloned = 1,
		}
		
		/// <summary>
		/// Identifies the ActiveItemChanged routed event.
		/// </summary>
		public static readonly RoutedEvent ActiveItemChangedEvent = EventManager.RegisterRoutedEvent("ActiveItemChanged", RoutingStrategy.Bubble, typeof(EventHandler<ObjectPropertyChangedRoutedEventArgs>), typeof(RibbonControlService));
		
		/// <summary>
		/// Identifies the ItemClick routed event.
		/// </summary>
		public static readonly RoutedEvent ItemClickEvent = EventManager.RegisterRoutedEvent("ItemClick", RoutingStrategy.Bubble, typeof(EventHandler<ObjectItemRoutedEventArgs>), typeof(RibbonControlService));
		
		/// <summary>
		/// Identifies the Context attached property.
		/// </summary>
		public static readonly DependencyProperty ContextProperty = DependencyProperty.RegisterAttached("Context", typeof(ControlContext), typeof(RibbonControlService), new FrameworkPropertyMetadata(ControlContext.None));
		
		/// <summary>
		/// Identifies the Id attached property.
		/// </summary>
		public static readonly DependencyProperty IdProperty = DependencyProperty.RegisterAttached("Id", typeof(string), typeof(RibbonControlService), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the ImageSourceLarge attached property.
		/// </summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = DependencyProperty.RegisterAttached("ImageSourceLarge", typeof(ImageSource), typeof(RibbonControlService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(CoerceImageSourceLarge)));
		
		/// <summary>
		/// Identifies the ImageSourceSmall attached property.
		/// </summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = DependencyProperty.RegisterAttached("ImageSourceSmall", typeof(ImageSource), typeof(RibbonControlService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(CoerceImageSourceSmall)));
		
		/// <summary>
		/// Identifies the IsExternalContentRendered attached property.
		/// </summary>
		public static readonly DependencyProperty IsExternalContentRenderedProperty = DependencyProperty.RegisterAttached("IsExternalContentRendered", typeof(bool), typeof(RibbonControlService), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsParentArrange));
		
		/// <summary>
		/// Identifies the IsExternalContentSupported attached property.
		/// </summary>
		public static readonly DependencyProperty IsExternalContentSupportedProperty = DependencyProperty.RegisterAttached("IsExternalContentSupported", typeof(bool), typeof(RibbonControlService), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Identifies the Label attached property.
		/// </summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.RegisterAttached("Label", typeof(string), typeof(RibbonControlService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(CoerceLabel)));
		
		/// <summary>
		/// Identifies the VariantSize attached property.
		/// </summary>
		public static readonly DependencyProperty VariantSizeProperty = DependencyProperty.RegisterAttached("VariantSize", typeof(VariantSize), typeof(RibbonControlService), new FrameworkPropertyMetadata(VariantSize.Large));
		
		/// <summary>
		/// The width and height of a small image.
		/// </summary>
		private const double SmallImageSize = 16;
		
		/// <summary>
		/// The space kept on each side of an externally rendered image.
		/// </summary>
		private const double ExternalImageMargin = 3;
		
		private static IRibbonCommandUIProvider GetCommandProvider(DependencyObject d) {
			ICommandSource commandSource = d as ICommandSource;
			return (commandSource != null) && (commandSource.Command != null) ? RibbonCommandUIManager.GetProvider(commandSource.Command) : null;
		}
		
		// An unset label or image falls back to the one of the command
		private static object CoerceImageSourceLarge(DependencyObject d, object value) {
			IRibbonCommandUIProvider provider = GetCommandProvider(d);
			return ((value == null) && (provider != null)) ? provider.ImageSourceLarge : value;
		}
		
		private static object CoerceImageSourceSmall(DependencyObject d, object value) {
			IRibbonCommandUIProvider provider = GetCommandProvider(d);
			return ((value == null) && (provider != null)) ? provider.ImageSourceSmall : value;
		}
		
		private static object CoerceLabel(DependencyObject d, object value) {
			IRibbonCommandUIProvider provider = GetCommandProvider(d);
			return ((value == null) && (provider != null)) ? provider.Label : value;
		}
		
		/// <summary>
		/// Moves the handler of a command source from the <see cref="ICommand.CanExecuteChanged"/> event of its old command to that of its new one,
		/// coerces the command parameter, label and images again, and calls the handler.
		/// </summary>
		/// <param name="d">The command source.</param>
		/// <param name="e">The event data of the change of its command.</param>
		/// <param name="canExecuteChangedHandler">The handler, held by the command source, as routed commands only keep a weak reference to it.</param>
		internal static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e, EventHandler canExecuteChangedHandler) {
			if (e.OldValue != null) ((ICommand)e.OldValue).CanExecuteChanged -= canExecuteChangedHandler;
			if (e.NewValue != null) ((ICommand)e.NewValue).CanExecuteChanged += canExecuteChangedHandler;
			d.CoerceValue(ButtonBase.CommandParameterProperty);
			d.CoerceValue(LabelProperty);
			d.CoerceValue(ImageSourceLargeProperty);
			d.CoerceValue(ImageSourceSmallProperty);
			canExecuteChangedHandler(d, EventArgs.Empty);
		}
		
		/// <summary>
		/// Raises the Click event of a command source, then executes its command.
		/// </summary>
		/// <param name="control">The command source.</param>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains the event data.</param>
		internal static void RaiseClick(UIElement control, ExecuteRoutedEventArgs e) {
			e.RoutedEvent = ButtonBase.ClickEvent;
			e.Source = control;
			control.RaiseEvent(e);
			RibbonCommand.Execute((ICommandSource)control);
		}
		
		/// <summary>
		/// Raises the PreviewClick event of a control that is enabled.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <returns><c>true</c> if the control is enabled, and goes on to its click; otherwise, <c>false</c>.</returns>
		internal static bool RaisePreviewClick(UIElement control) {
			if (!control.IsEnabled) return false;
			control.RaiseEvent(new RoutedEventArgs(ControlBase.PreviewClickEvent, control));
			return true;
		}
		
		/// <summary>
		/// Draws the externally rendered image of a child of a panel.
		/// </summary>
		/// <param name="drawingContext">The drawing context of the panel.</param>
		/// <param name="child">The child whose image is drawn.</param>
		/// <param name="bounds">The bounds of the child's row, in the coordinates of the panel.</param>
		public static void DrawChild(DrawingContext drawingContext, UIElement child, Rect bounds) {
			if ((!GetIsExternalContentSupported(child)) || (!GetIsExternalContentRendered(child))) return;
			ImageSource imageSource = GetImageSourceSmall(child);
			if (imageSource == null) return;
			
			if (!child.IsEnabled) drawingContext.PushOpacity(0.5);
			drawingContext.DrawImage(imageSource, new Rect(bounds.Left + ExternalImageMargin, bounds.Top, SmallImageSize, SmallImageSize));
			if (!child.IsEnabled) drawingContext.Pop();
		}
		
		/// <summary>
		/// Draws text so that it reads correctly in both flow directions.
		/// </summary>
		/// <param name="drawingContext">The drawing context.</param>
		/// <param name="flowDirection">The flow direction of the element that draws.</param>
		/// <param name="formattedText">The text to draw.</param>
		/// <param name="origin">The location of the text.</param>
		public static void DrawText(DrawingContext drawingContext, FlowDirection flowDirection, FormattedText formattedText, Point origin) {
			if (flowDirection == FlowDirection.RightToLeft) {
				// The element's drawing is mirrored, so mirror the text back around its own center
				drawingContext.PushTransform(new MatrixTransform(-1, 0, 0, 1, 2 * origin.X + formattedText.Width, 0));
				drawingContext.DrawText(formattedText, origin);
				drawingContext.Pop();
			}
			else
				drawingContext.DrawText(formattedText, origin);
		}
		
		/// <summary>
		/// Returns the size taken by the externally rendered image of an element.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns>The size of the image and its margins, or an empty size if the element's image is not rendered externally.</returns>
		public static Size GetImageSize(UIElement element) {
			if ((!GetIsExternalContentSupported(element)) || (!GetIsExternalContentRendered(element)) || (GetImageSourceSmall(element) == null)) return new Size(0, 0);
			return new Size(SmallImageSize + 2 * ExternalImageMargin, SmallImageSize);
		}
		
		/// <summary>
		/// Returns whether a set of flags contains a flag.
		/// </summary>
		/// <param name="flags">The set of flags.</param>
		/// <param name="flag">The flag to look for.</param>
		/// <returns><c>true</c> if the flag is set; otherwise, <c>false</c>.</returns>
		public static bool IsSet(this ControlFlags flags, ControlFlags flag) {
			return (flags & flag) == flag;
		}
		
		/// <summary>
		/// Handles an access key pressed within a ribbon control, making the control the target of the access key.
		/// </summary>
		/// <param name="sender">The control.</param>
		/// <param name="e">The event data.</param>
		public static void OnAccessKeyPressed(object sender, AccessKeyPressedEventArgs e) {
			if ((e.Handled) || (e.Scope != null) || (e.Target != null)) return;
			e.Target = sender as UIElement;
			e.Handled = true;
		}
		
		#region Attached property accessors
		
		/// <summary>
		/// Gets the identifier of a control, used to match it with its clones and saved paths.
		/// </summary>
		public static string GetId(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (string)obj.GetValue(IdProperty);
		}
		
		/// <summary>
		/// Sets the identifier of a control, used to match it with its clones and saved paths.
		/// </summary>
		public static void SetId(DependencyObject obj, string value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(IdProperty, value);
		}
		
		/// <summary>
		/// Gets the small image of a control.
		/// </summary>
		public static ImageSource GetImageSourceSmall(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (ImageSource)obj.GetValue(ImageSourceSmallProperty);
		}
		
		/// <summary>
		/// Sets the small image of a control.
		/// </summary>
		public static void SetImageSourceSmall(DependencyObject obj, ImageSource value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(ImageSourceSmallProperty, value);
		}
		
		/// <summary>
		/// Gets whether the image of a control is drawn by its parent panel instead of the control.
		/// </summary>
		public static bool GetIsExternalContentRendered(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(IsExternalContentRenderedProperty);
		}
		
		/// <summary>
		/// Sets whether the image of a control is drawn by its parent panel instead of the control.
		/// </summary>
		public static void SetIsExternalContentRendered(DependencyObject obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(IsExternalContentRenderedProperty, value);
		}
		
		/// <summary>
		/// Gets whether a control lets its parent panel draw its image.
		/// </summary>
		public static bool GetIsExternalContentSupported(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(IsExternalContentSupportedProperty);
		}
		
		/// <summary>
		/// Gets the label of a control.
		/// </summary>
		public static string GetLabel(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (string)obj.GetValue(LabelProperty);
		}
		
		/// <summary>
		/// Sets the label of a control.
		/// </summary>
		public static void SetLabel(DependencyObject obj, string value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(LabelProperty, value);
		}
		
		#endregion
	}
}
