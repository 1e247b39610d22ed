namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
  using System;
  using System.Collections;
  using System.ComponentModel.Design.Serialization;
  using System.Windows;
  using System.Windows.Automation.Peers;
  using System.Windows.Controls;
  using System.Windows.Input;
  using System.Windows.Interop;
  using System.Windows.Media;
  using System.Windows.Shapes;
  using QuaneniaSoftware.Windows.Controls.Ribbon.Collections;
  using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
  using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

  /// <summary>
  /// Represents the application menu within a <see cref="Ribbon"/>.
  /// </summary>
  [TemplatePart(Name = PART_AdditionalContent, Type = typeof(ContentPresenter))]
  [TemplatePart(Name = PART_ApplicationButton, Type = typeof(Rectangle))]
  public class ApplicationMenu : ItemsControlBase, ILogicalParent {
    
    private const string PART_AdditionalContent = "PART_AdditionalContent";
    private const string PART_ApplicationButton = "PART_ApplicationButton";

    private const int menuButtonHeightGrow = 26;

    private RibbonControlCollection<UIElement> footerButtons = null;
    private WeakReference applicationButtonReference = null;

    /// <summary>
    /// Identifies the <see cref="AdditionalContent"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty AdditionalContentProperty = DependencyProperty.Register(
      "AdditionalContent",
      typeof(object),
      typeof(ApplicationMenu),
      new FrameworkPropertyMetadata((PropertyChangedCallback)null)
    );

    /// <summary>
    /// Identifies the <see cref="CornerRadius"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(
      "CornerRadius",
      typeof(double),
      typeof(ApplicationMenu),
      new FrameworkPropertyMetadata((double)2)
    );

    /// <summary>
    /// Initializes static members of the <see cref="ApplicationMenu"/> class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static ApplicationMenu() {
      Control.IsTabStopProperty.OverrideMetadata(typeof(ApplicationMenu), new FrameworkPropertyMetadata(false));
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ApplicationMenu), new FrameworkPropertyMetadata(typeof(ApplicationMenu)));
      ItemsControlBase.KeyTipAccessTextProperty.OverrideMetadata(typeof(ApplicationMenu), new FrameworkPropertyMetadata("A", null, new CoerceValueCallback(KeyTipService.CoerceKeyTipAccessText)));
      KeyTipService.IsKeyTipScopeProperty.OverrideMetadata(typeof(ApplicationMenu), new FrameworkPropertyMetadata(true));
      UIElement.FocusableProperty.OverrideMetadata(typeof(ApplicationMenu), new FrameworkPropertyMetadata(false));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationMenu"/> class.
    /// </summary>
    public ApplicationMenu()
      : base() {
      if (BrowserInteropHelper.IsBrowserHosted)
        this.CornerRadius = 0d;
    }

    void ILogicalParent.AddLogicalChild(object child) {
      base.AddLogicalChild(child);
    }

    void ILogicalParent.RemoveLogicalChild(object child) {
      base.RemoveLogicalChild(child);
    }

    /// <summary>
    /// Gets a reference to the <see cref="ContentPresenter"/> that hosts the
    /// additional content of the <see cref="ApplicationMenu"/>.
    /// </summary>
    /// <value>The <see cref="ContentPresenter"/> that hosts the additional
    /// content of the <see cref="ApplicationMenu"/>.</value>
    internal ContentPresenter AdditionalContentControl { get {
      return this.GetTemplateChild(PART_AdditionalContent) as ContentPresenter;
    } }

    /// <summary>
    /// Gets a reference to the <see cref="Rectangle"/> that hoss the
    /// application button of the <see cref="ApplicationMenu"/>.
    /// </summary>
    /// <value>The <see cref="Rectangle"/> that hosts the application button
    /// of the <see cref="ApplicationMenu"/>.</value>
    private Rectangle ApplicationButton { get {
      return this.GetTemplateChild(PART_ApplicationButton) as Rectangle;
    } }

    /// <summary>
    /// Gets the bounds of the menu within a specified element.
    /// </summary>
    /// <param name="relativeTo">The <see cref="UIElement"/> relative to which the bounds should be calculated.</param>
    /// <returns>A <see cref="Rect"/> that is the bounds of the menu within the specified element.</returns>
    internal Rect GetMenuBounds(UIElement relativeTo) {
      Rect menuBounds = Rect.Empty;

      // First do the content
      ContentPresenter contentPresenter = this.AdditionalContentControl;
      if (contentPresenter != null) {
        menuBounds = new Rect(new Point(0, 0), contentPresenter.RenderSize);
        menuBounds = new Rect(menuBounds.Left - 1, menuBounds.Top + 1, menuBounds.Width + 1, menuBounds.Height - 1);
        GeneralTransform gt = contentPresenter.TransformToVisual(relativeTo);
        menuBounds = gt.TransformBounds(menuBounds);
      }

      return menuBounds;
    }
    
    /// <summary>
    /// Initializes the <see cref="ApplicationMenu"/> at the beginning of its presentation.
    /// </summary>
    /// <param name="applicationButton">The <see cref="ApplicationButton"/> to which the menu is attached.</param>
    internal void OnShown(ApplicationButton applicationButton) {
      ApplyTemplate();
      if (this.ApplicationButton == null)
        return;
      this.ApplicationButton.Fill = new VisualBrush(applicationButton);
      this.applicationButtonReference = new WeakReference(applicationButton);

      Point menuPoint = new Point();
      Point buttonPoint = new Point();
      if (!BrowserInteropHelper.IsBrowserHosted) {
        try {
          menuPoint = applicationButton.PointToScreen(new Point(0, 0));
          buttonPoint = this.PointToScreen(new Point(0, (double)-menuButtonHeightGrow));
        }
        catch (InvalidOperationException) {
        }
      }
      this.ApplicationButton.Visibility = (menuPoint.Y == buttonPoint.Y ? Visibility.Visible : Visibility.Collapsed);
      if (this.ApplicationButton.Visibility == Visibility.Visible)
        this.ApplicationButton.RenderTransform = new TranslateTransform(menuPoint.X - buttonPoint.X, (double)-menuButtonHeightGrow);
    }

    /// <summary>
    /// Gets or sets the content located to the right of the command buttons.
    /// </summary>
    public object AdditionalContent { get {
      return (object)this.GetValue(AdditionalContentProperty);
    } set {
      this.SetValue(AdditionalContentProperty, value);
    } }

    /// <summary>
    /// Gets or sets the radius for the corners of the menu's Border.
    /// </summary>
    /// <value>A non-negative value that specifies the radius for the corners of the menu's Border.</value>
    public double CornerRadius { get {
      return (double)this.GetValue(CornerRadiusProperty);
    } set {
      this.SetValue(CornerRadiusProperty, value);
    } }

    /// <summary>
    /// Gets a collection of controls located alongside the logo and exit metadata.
    /// </summary>
    /// <remarks>These controls will be variant to <see cref="VariantSize.Medium"/>.</remarks>
    public RibbonControlCollection<UIElement> FooterButtons { get {
      if (this.footerButtons == null)
        this.footerButtons = new RibbonControlCollection<UIElement>(this, ControlContext.ApplicationMenuFooterButton, VariantSize.Medium);
      return this.footerButtons;
    } }

    /// <summary>
    /// Called after a left button mouse down event has occurred on an element.
    /// </summary>
    /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data</param>
    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
      base.OnMouseLeftButtonDown(e);

      if (this.ApplicationButton == null)
        return;
      if (!ApplicationButton.IsMouseOver)
        return;
      if (this.applicationButtonReference == null)
        return;
      if (!this.applicationButtonReference.IsAlive)
        return;
      if (this.ApplicationButton.Visibility != Visibility.Visible)
        return;
      ((QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ApplicationButton)this.applicationButtonReference.Target).ProcessMouseLeftButtonDown(e, true);
    }

    /// <summary>
    /// Called when the items of an items control are validated before being added.
    /// </summary>
    /// <param name="items">The items to be validated.</param>
    protected override void OnValidateItems(IList items) {
      Type[] types = new Type[] {
        typeof(ApplicationMenu),
        typeof(ButtonGroup),
        typeof(ContextualTabGroup),
        typeof(Group),
        typeof(Menu),
        typeof(Ribbon),
        typeof(RowPanel),
        typeof(StackPanel),
        typeof(Tab)
      };
      foreach (object item in items) {
        if (Array.IndexOf(types, item.GetType()) != -1)
          throw new ArgumentException(ExceptionStringTable.ItemMustBeOneOfKnownTypesText);
      }
    }

    #region Properties

    /// <summary>
    /// Gets an enumerator for the logical child elements of the control.
    /// </summary>
    protected override IEnumerator LogicalChildren { get {
      ArrayList list = new ArrayList();
      IEnumerator baseEnum = base.LogicalChildren;
      if (baseEnum != null) {
        baseEnum.Reset();
        while (baseEnum.MoveNext())
          list.Add(baseEnum.Current);
      }
      // Add footer controls as children
      list.AddRange(this.FooterButtons);
      if (list.Count > 0)
        return list.GetEnumerator();
      return null;
    } }

    #endregion Properties

  }
}
