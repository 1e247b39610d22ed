namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
    using QuaneniaSoftware.Products.Ribbon;
    using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
    using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
    using QuaneniaSoftware.Windows.DocumentManagement;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Markup;
    using KeyEventArgs = System.Windows.Input.KeyEventArgs;

    /// <summary>
    /// A <see cref="Menu"/> which displays the last documents used.
    /// </summary>
    [ContentProperty(@"Manager")]
    public class RecentDocumentMenu : Menu {
        
        /// <summary>Identifies the <see cref="Label"/> dependency property.</summary>
        /// <dependencyPropertyType>ActualValue</dependencyPropertyType>
        public static readonly DependencyProperty LabelProperty = 
		    DependencyProperty.Register("Label", typeof(string), typeof(RecentDocumentMenu), new FrameworkPropertyMetadata((object)SR.GetString(SRName.UIRecentDocumentListHeaderText)));

        /// <summary>Identifies the <see cref="Manager"/> dependency property.</summary>
        /// <dependencyPropertyType>Simple</dependencyPropertyType>
	    public static readonly DependencyProperty ManagerProperty = 
		    DependencyProperty.Register("Manager", typeof(RecentDocumentManager), typeof(RecentDocumentMenu), new FrameworkPropertyMetadata((object)null, new PropertyChangedCallback(RecentDocumentMenu.OnManagerChanged)));

        /// <summary>
        /// Initializes static members of the <see cref="RecentDocumentMenu"/> class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static RecentDocumentMenu() {

		    FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RecentDocumentMenu), new FrameworkPropertyMetadata(typeof(RecentDocumentMenu)));
		    UIElement.FocusableProperty.OverrideMetadata(typeof(RecentDocumentMenu), new FrameworkPropertyMetadata(true));
			CommandManager.RegisterClassCommandBinding(typeof(RecentDocumentMenu), new CommandBinding(RibbonCommands.TogglePin, new ExecutedRoutedEventHandler(OnTogglePinExecuted)));

	    }

	    /// <summary>
	    /// Initializes a new instance of the <see cref="RecentDocumentMenu"/> class.
	    /// </summary>
	    public RecentDocumentMenu() {
		    this.Manager = new RecentDocumentManager();
	    }

	    /// <summary>
	    /// Invoked when the value of the <see cref="Manager"/> dependency property has changed.
	    /// </summary>
	    /// <param name="obj">The <see cref="DependencyObject"/> that raised the change.</param>
	    /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains information about the change.</param>
	    private static void OnManagerChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
		    var recentDocumentMenu = (RecentDocumentMenu)obj;
		    if (recentDocumentMenu.Manager != null)
			    recentDocumentMenu.ItemsSource = recentDocumentMenu.Manager.FilteredDocuments;
		    else
			    recentDocumentMenu.ItemsSource = null;
	    }

	    private static void OnTogglePinExecuted(object sender, ExecutedRoutedEventArgs e) {
		    var menu = (RecentDocumentMenu)sender;
		    var documentReference = e.Parameter as IDocumentReference;
            if (documentReference == null) return;
			e.Handled = true;

			documentReference.IsPinnedRecentDocument = !documentReference.IsPinnedRecentDocument;
            if (menu.Manager == null) return;

			menu.Focus();
			menu.Manager.RebindFilteredDocuments();
	    }

	    /// <summary>
	    /// Gets or sets the label to display.
	    /// </summary>
	    /// <value>The label to display.</value>
	    [
        Localizability(LocalizationCategory.Title),
	    ]
	    public string Label {
		    get { return (string)this.GetValue(RecentDocumentMenu.LabelProperty); }
		    set { this.SetValue(RecentDocumentMenu.LabelProperty, value); }
	    }

	    /// <summary>
	    /// Gets or sets the <see cref="RecentDocumentManager"/> for this ribbon control.
	    /// </summary>
	    /// <value>The <see cref="RecentDocumentManager"/> that is the element manager for this ribbon control.</value>
	    public RecentDocumentManager Manager {
		    get { return (RecentDocumentManager)this.GetValue(RecentDocumentMenu.ManagerProperty); }
		    set { this.SetValue(RecentDocumentMenu.ManagerProperty, value); }
	    }

	    /// <summary>
	    /// Carries out processing needed when a key is pressed.
	    /// </summary>
	    /// <param name="e">The <see cref="KeyEventArgs"/> that contains the event data.</param>
	    protected override void OnKeyDown(KeyEventArgs e) {
		    if (!e.Handled) {
			    Key key = e.Key;
			    MenuItem menuItem = this.CurrentSelection;
			    if (menuItem != null) {
				    int index = this.ItemContainerGenerator.IndexFromContainer(menuItem);
				    if (index != -1) {
					    if (key == Key.Up) {
						    if (index > 0) {
							    UIElement uiElement = this.ItemContainerGenerator.ContainerFromIndex(index - 1) as UIElement;
							    if (uiElement != null) {
								    e.Handled = true;
								    uiElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
							    }
						    }
					    } else if (key == Key.Down) {
						    if (index < this.Items.Count - 1) {
							    UIElement uiElement = this.ItemContainerGenerator.ContainerFromIndex(index + 1) as UIElement;
							    if (uiElement != null) {
								    e.Handled = true;
								    uiElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
							    }
						    }
					    }
				    }
			    }
		    }
		    base.OnKeyDown(e);
	    }
	
    }
}
