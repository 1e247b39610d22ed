namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	
	/// <summary>
	/// Represents a gallery whose items come from a source of categorized items, laid out in columns.
	/// </summary>
	public class PopupGallery : GalleryBase {
		
		/// <summary>
		/// Identifies the <see cref="CategorizedItemsSource"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CategorizedItemsSourceProperty = DependencyProperty.Register("CategorizedItemsSource", typeof(IEnumerable), typeof(PopupGallery), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnCategorizedItemsSourcePropertyChanged)));
		
		/// <summary>
		/// Identifies the Category attached property.
		/// </summary>
		public static readonly DependencyProperty CategoryProperty = DependencyProperty.RegisterAttached("Category", typeof(string), typeof(PopupGallery), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="InitialColumnCount"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty InitialColumnCountProperty = DependencyProperty.Register("InitialColumnCount", typeof(int), typeof(PopupGallery), new FrameworkPropertyMetadata(5));
		
		/// <summary>
		/// Identifies the <see cref="VerticalScrollBarVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = ScrollViewer.VerticalScrollBarVisibilityProperty.AddOwner(typeof(PopupGallery), new FrameworkPropertyMetadata(ScrollBarVisibility.Auto));
		
		/// <summary>
		/// Initializes the <see cref="PopupGallery"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PopupGallery() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PopupGallery), new FrameworkPropertyMetadata(typeof(PopupGallery)));
		}
		
		private static void OnCategorizedItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PopupGallery gallery = (PopupGallery)d;
			IEnumerable items = gallery.GetCategorizedItemsSource();
			if (items == null)
				gallery.ClearValue(ItemsSourceProperty);
			else
				gallery.ItemsSource = items;
		}
		
		/// <summary>
		/// Gets or sets the source of the categorized items of the gallery.
		/// </summary>
		/// <value>An <see cref="IEnumerable"/> whose items have a category set through <see cref="SetCategory"/>.</value>
		public IEnumerable CategorizedItemsSource {
			get { return (IEnumerable)this.GetValue(CategorizedItemsSourceProperty); }
			set { this.SetValue(CategorizedItemsSourceProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the number of columns the items are laid out in.
		/// </summary>
		public int InitialColumnCount {
			get { return (int)this.GetValue(InitialColumnCountProperty); }
			set { this.SetValue(InitialColumnCountProperty, value); }
		}
		
		/// <summary>
		/// Gets whether the items of the gallery come from <see cref="CategorizedItemsSource"/>.
		/// </summary>
		public bool IsCategorized {
			get { return this.CategorizedItemsSource != null; }
		}
		
		/// <summary>
		/// Gets or sets the visibility of the vertical scroll bar.
		/// </summary>
		public ScrollBarVisibility VerticalScrollBarVisibility {
			get { return (ScrollBarVisibility)this.GetValue(VerticalScrollBarVisibilityProperty); }
			set { this.SetValue(VerticalScrollBarVisibilityProperty, value); }
		}
		
		/// <summary>
		/// Gets the category of an item.
		/// </summary>
		public static string GetCategory(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (string)obj.GetValue(CategoryProperty);
		}
		
		/// <summary>
		/// Sets the category of an item.
		/// </summary>
		public static void SetCategory(DependencyObject obj, string value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(CategoryProperty, value);
		}
		
		/// <summary>
		/// Gets the items the gallery displays from its <see cref="CategorizedItemsSource"/>.
		/// </summary>
		/// <returns>The items to display, or <see langword="null"/> if there is no source.</returns>
		protected virtual IEnumerable GetCategorizedItemsSource() {
			return this.CategorizedItemsSource;
		}
	}
}
