namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Represents a contextual menu that is displayed below its placement target by default.
	/// </summary>
	public class ContextMenu : System.Windows.Controls.ContextMenu
	{
		private static readonly DependencyPropertyKey AdditionalContentPropertyKey = DependencyProperty.RegisterReadOnly("AdditionalContent", typeof(object), typeof(ContextMenu), new FrameworkPropertyMetadata(null));
		private static readonly DependencyPropertyKey IsAdditionalContentBelowPropertyKey = DependencyProperty.RegisterReadOnly("IsAdditionalContentBelow", typeof(bool), typeof(ContextMenu), new FrameworkPropertyMetadata(false));
		
		/// <summary>Identifies the <see cref="ContextMenu.AdditionalContent"/> dependency property.</summary>
		public static readonly DependencyProperty AdditionalContentProperty = AdditionalContentPropertyKey.DependencyProperty;
		/// <summary>Identifies the <see cref="ContextMenu.IsAdditionalContentBelow"/> dependency property.</summary>
		public static readonly DependencyProperty IsAdditionalContentBelowProperty = IsAdditionalContentBelowPropertyKey.DependencyProperty;

		/// <summary>Identifies the <see cref="ContextMenu.MiniToolBar"/> dependency property.</summary>
		public static readonly DependencyProperty MiniToolBarProperty = DependencyProperty.Register("MiniToolBar", typeof(MiniToolBar), typeof(ContextMenu), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Initializes static members of the <see cref="ContextMenu"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Performing type initialization here allows properties to exist as DependencyProperty objects")]
		static ContextMenu() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ContextMenu), new FrameworkPropertyMetadata(typeof(ContextMenu)));
			PlacementProperty.OverrideMetadata(typeof(ContextMenu), new FrameworkPropertyMetadata(PlacementMode.Bottom));
			EventManager.RegisterClassHandler(typeof(ContextMenu), ControlBase.PreviewClickEvent, new RoutedEventHandler(OnMenuChildButtonClicked));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextMenu"/> class.
		/// </summary>
		public ContextMenu() {
			this.MinHeight = 16;
			this.MinWidth = 16;
			this.Placement = PlacementMode.Bottom;
			Menu.SetIsMenuItemInputGestureTextVisible(this, true);
			this.FontFamily = Ribbon.SystemHasSegoeUIFont ? new FontFamily(@"Segoe UI") : SystemFonts.MenuFontFamily;
			this.FontSize = RibbonMeasurements.UIFontSize;
		}

		private static void OnMenuChildButtonClicked(object sender, RoutedEventArgs e) {
			ContextMenu menu = (ContextMenu)sender;
			Primitives.ButtonBase button = e.OriginalSource as Primitives.ButtonBase;
			if ((button == null) || (!button.StaysOpenOnClick))
				menu.IsOpen = false;
		}

		/// <summary>
		/// Gets additional content for the context menu.
		/// </summary>
		/// <returns>
		/// The additional content within a context menu. The default value is null.
		/// </returns>
		public object AdditionalContent {
			get { return this.GetValue(AdditionalContentProperty); }
			internal set { this.SetValue(AdditionalContentPropertyKey, value); }
		}

		/// <summary>
		/// Gets a value which indicates whether additional content is located below the items.
		/// </summary>
		public bool IsAdditionalContentBelow {
			get { return (bool)this.GetValue(IsAdditionalContentBelowProperty); }
			internal set { this.SetValue(IsAdditionalContentBelowPropertyKey, value); }
		}

		/// <summary>
		/// Determines if the specified item is (or is eligible to be) its own container.
		/// </summary>
		/// <param name="item">The item to check.</param>
		/// <returns>true if the item is (or is eligible to be) its own container; otherwise, false.</returns>
		protected override bool IsItemItsOwnContainerOverride(object item) {
			return true;
		}

		/// <summary>
		/// Called when the <see cref="ContextMenu"/> becomes visible.
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnOpened(RoutedEventArgs e) {
			base.OnOpened(e);

			MiniToolBarService.ApplyAutoCloseMiniToolBar(this);
		}

		/// <summary>
		/// Gets or sets an optional mini-toolbar to display when the context menu is opened.
		/// </summary>
		/// <returns>The default value is <c>null</c>.</returns>
		public MiniToolBar MiniToolBar {
			get {
				return (MiniToolBar)this.GetValue(MiniToolBarProperty);
			}
			set {
				this.SetValue(MiniToolBarProperty, value);
			}
		}
	}
}
