namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
  using System;
  using System.ComponentModel;
  using System.Windows;
  using System.Windows.Automation.Peers;
  using System.Windows.Controls.Primitives;
  using System.Windows.Input;
  using System.Windows.Media;
  using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
  using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
  using QuaneniaSoftware.Windows.Media;

  /// <summary>
  /// Represents an item within a <see cref="GalleryBase"/>.
  /// </summary>
  public class GalleryItem : Button {
    
    /// <summary>
    /// Occurs just before any screen tip on the control is closed.
    /// </summary>
    public static readonly RoutedEvent ScreenTipClosingEvent = ScreenTipService.ScreenTipClosingEvent.AddOwner(typeof(GalleryItem));

    /// <summary>
    /// Occurs just before any screen tip on the control is opened.
    /// </summary>
    public static readonly RoutedEvent ScreenTipOpeningEvent = ScreenTipService.ScreenTipOpeningEvent.AddOwner(typeof(GalleryItem));

    private static readonly DependencyPropertyKey canZoomInPropertyKey = DependencyProperty.RegisterReadOnly(
      "CanZoomIn",
      typeof(bool),
      typeof(GalleryItem),
      new FrameworkPropertyMetadata(false)
    );
    private static readonly DependencyPropertyKey isMouseOverBoundsPropertyKey = DependencyProperty.RegisterReadOnly(
      "IsMouseOverBounds",
      typeof(bool),
      typeof(GalleryItem),
      new FrameworkPropertyMetadata(false)
    );
    private static readonly DependencyPropertyKey isSelectedPropertyKey = DependencyProperty.RegisterReadOnly(
      "IsSelected",
      typeof(bool),
      typeof(GalleryItem),
      new FrameworkPropertyMetadata(false)
    );

    /// <summary>
    /// Identifies the <see cref="CanZoomIn"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty CanZoomInProperty = canZoomInPropertyKey.DependencyProperty;

    /// <summary>
    /// Identifies the <see cref="IsMouseOverBounds"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsMouseOverBoundsProperty = isMouseOverBoundsPropertyKey.DependencyProperty;
    
    /// <summary>
    /// Identifies the <see cref="IsSelected"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsSelectedProperty = isSelectedPropertyKey.DependencyProperty;
    
    /// <summary>
    /// Identifies the <see cref="ScreenTipDescription"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScreenTipDescriptionProperty = ScreenTipService.ScreenTipDescriptionProperty.AddOwner(typeof(GalleryItem));
    
    /// <summary>
    /// Identifies the <see cref="ScreenTipFooter"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScreenTipFooterProperty = ScreenTipService.ScreenTipFooterProperty.AddOwner(typeof(GalleryItem));
    
    /// <summary>
    /// Identifies the <see cref="ScreenTipHeader"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScreenTipHeaderProperty = ScreenTipService.ScreenTipHeaderProperty.AddOwner(typeof(GalleryItem));
    
    /// <summary>
    /// Identifies the <see cref="ScreenTipHelpUri"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScreenTipHelpUriProperty = ScreenTipService.ScreenTipHelpUriProperty.AddOwner(typeof(GalleryItem));
    
    /// <summary>
    /// Identifies the <see cref="ScreenTipImageSource"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScreenTipImageSourceProperty = ScreenTipService.ScreenTipImageSourceProperty.AddOwner(typeof(GalleryItem));

    /// <summary>
    /// Occurs before any screen tip on the control is closed.
    /// </summary>
    [Description("Occurs before any screen tip on the control is closed.")]
    public event RoutedEventHandler ScreenTipClosing {
      add { this.AddHandler(ScreenTipClosingEvent, value); }
      remove { this.RemoveHandler(ScreenTipClosingEvent, value); }
    }

    /// <summary>
    /// Occurs before any screen tip on the control is opened.
    /// </summary>
    [Description("Occurs before any screen tip on the control is opened.")]
    public event RoutedEventHandler ScreenTipOpening {
      add { this.AddHandler(ScreenTipOpeningEvent, value); }
      remove { this.RemoveHandler(ScreenTipOpeningEvent, value); }
    }

    /// <summary>
    /// Initializes static members of the <see cref="GalleryItem"/> class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static GalleryItem() {
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GalleryItem), new FrameworkPropertyMetadata(typeof(GalleryItem)));
      
      // Handle click so that the gallery is notified
      EventManager.RegisterClassHandler(
        typeof(GalleryItem),
        Primitives.ButtonBase.ClickEvent,
        new RoutedEventHandler(OnClick)
      );
      
      // Wire up screen tip events
      EventManager.RegisterClassHandler(typeof(GalleryItem), GalleryItem.ScreenTipClosingEvent, new RoutedEventHandler(OnScreenTipClosing));
      EventManager.RegisterClassHandler(typeof(GalleryItem), GalleryItem.ScreenTipOpeningEvent, new RoutedEventHandler(OnScreenTipOpening));
    }

    /// <summary>
    /// Gets a reference to the <see cref="GalleryBase"/> in which the control resides.
    /// </summary>
    internal GalleryBase Gallery { get {
      return (GalleryBase)VisualTreeHelperExtended.GetAncestor(this, typeof(GalleryBase));
    } }
    
    /// <summary>
    /// Called when a Click event occurs just prior to the the default invokation logic.
    /// </summary>
    private static void OnClick(object sender, RoutedEventArgs e) {
      GalleryItem galleryItem = (GalleryItem)sender;
      if (e.OriginalSource != galleryItem)
        return;
      GalleryBase gallery = galleryItem.Gallery;
      if (gallery == null)
        return;
      gallery.CommitItem(galleryItem, ExecuteReason.Unknown);
      e.Handled = true;
    }

    /// <summary>
    /// Called when the <see cref="ScreenTipClosingEvent"/> is bubbling on the control.
    /// </summary>
    private static void OnScreenTipClosing(object sender, RoutedEventArgs e) {
      ((GalleryItem)sender).OnScreenTipClosing(e);
    }

    /// <summary>
    /// Called when the <see cref="ScreenTipOpeningEvent"/> is bubbling on the control.
    /// </summary>
    private static void OnScreenTipOpening(object sender, RoutedEventArgs e) {
      ((GalleryItem)sender).OnScreenTipOpening(e);
    }
    
    /// <summary>
    /// Gets whether the <see cref="GalleryItem"/> can be zoomed into due to insufficient space to show the entire image.
    /// </summary>
    /// <value><c>true</c> if the control can be zoomed into due to insufficient space to show the entire image; otherwise, <c>false</c>.</value>
    public bool CanZoomIn {
      get { return (bool)this.GetValue(CanZoomInProperty); }
      internal set { this.SetValue(canZoomInPropertyKey, value); }
    }

    /// <summary>
    /// Gets whether the mouse is over the bounds of the item.
    /// </summary>
    /// <value><c>true</c> if the mouse is over the bounds of the item; otherwise, <c>false</c>.</value>
    public bool IsMouseOverBounds {
      get { return (bool)this.GetValue(IsMouseOverBoundsProperty); }
      private set { this.SetValue(isMouseOverBoundsPropertyKey, value); }
    }

    /// <summary>
    /// Gets whether the gallery item is the selected item within the gallery.
    /// </summary>
    /// <value><c>true</c> if the item is the selected item within the gallery; otherwise, <c>false</c>.</value>
    public bool IsSelected {
      get { return (bool)this.GetValue(IsSelectedProperty); }
      internal set { this.SetValue(isSelectedPropertyKey, value); }
    }
    
    /// <summary>
    /// Called before the <see cref="UIElement.MouseEnter"/> event occurs.
    /// </summary>
    /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data</param>
    protected override void OnMouseEnter(MouseEventArgs e) {
      base.OnMouseEnter(e);
      if (!this.IsMouseOverBounds)
        this.IsMouseOverBounds = true;
    }
    
    /// <summary>
    /// Called before the <see cref="UIElement.MouseLeave"/> event occurs.
    /// </summary>
    /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data</param>
    protected override void OnMouseLeave(MouseEventArgs e) {
      base.OnMouseLeave(e);
      if (this.IsMouseOverBounds)
        this.IsMouseOverBounds = false;
    }

    /// <summary>
    /// Called before the <see cref="UIElement.MouseMove"/> event occurs.
    /// </summary>
    /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data</param>
    protected override void OnMouseMove(MouseEventArgs e) {
      base.OnMouseMove(e);

      // Check to determine if a zoom in is possible
      GalleryBase gallery = this.Gallery;
      if (gallery != null)
        gallery.SetCanZoomInOnControl(this);

      Rect boundsRect = new Rect(new Point(0, 0), this.RenderSize);
      bool isMouseOverBounds = boundsRect.Contains(e.GetPosition(this));
      if (this.IsMouseOverBounds == isMouseOverBounds)
        return;
      this.IsMouseOverBounds = isMouseOverBounds;
    }
    
    /// <summary>
    /// Occurs just before any screen tip is closed.
    /// </summary>
    /// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "OnScreen")]
    protected virtual void OnScreenTipClosing(RoutedEventArgs e) {
    }
    
    /// <summary>
    /// Occurs just before any screen tip is opened.
    /// </summary>
    /// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "OnScreen")]
    protected virtual void OnScreenTipOpening(RoutedEventArgs e) {
    }
    
    /// <summary>
    /// Gets or sets the description content of a SuperTooltip.
    /// </summary>
    /// <value>The description content of a SuperTooltip.</value>
    [Localizability(LocalizationCategory.ToolTip)]
    public object ScreenTipDescription {
      get { return (object)this.GetValue(ScreenTipDescriptionProperty); }
      set { this.SetValue(ScreenTipDescriptionProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the footer content of a SuperTooltip.
    /// </summary>
    /// <value>The footer content of a SuperTooltip.</value>
    [Localizability(LocalizationCategory.ToolTip)]
    public object ScreenTipFooter {
      get { return (object)this.GetValue(ScreenTipFooterProperty); }
      set { this.SetValue(ScreenTipFooterProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the header content of a SuperTooltip.
    /// </summary>
    /// <value>The header content of a SuperTooltip.</value>
    [Localizability(LocalizationCategory.ToolTip)]
    public object ScreenTipHeader {
      get { return (object)this.GetValue(ScreenTipHeaderProperty); }
      set { this.SetValue(ScreenTipHeaderProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the help <see cref="Uri"/> of a SuperTooltip.  When specified, an image button will be added to the footer content of the SuperTooltip to take the user to the URL when clicked.
    /// </summary>
    /// <value>The help <see cref="Uri"/> of a SuperTooltip.</value>
    public Uri ScreenTipHelpUri {
      get { return (Uri)this.GetValue(ScreenTipHelpUriProperty); }
      set { this.SetValue(ScreenTipHelpUriProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the image source of a SuperTooltip.
    /// </summary>
    /// <value>The image source of a SuperTooltip.</value>
    public ImageSource ScreenTipImageSource {
      get { return (ImageSource)this.GetValue(ScreenTipImageSourceProperty); }
      set { this.SetValue(ScreenTipImageSourceProperty, value); }
    }
    
  }
}
