using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Products.Ribbon;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls
{
	/// <summary>
	/// Represents a popup gallery that displays colors.
	/// </summary>
	public class ColorPickerGallery : PopupGallery
	{

		private DeferrableObservableCollection<SolidColorBrush> categorizedItemsSource = null;

		/// <summary>
		/// Identifies the <c>LayoutBehavior</c> dependency property.
		/// </summary>
		public static readonly DependencyProperty LayoutBehaviorProperty = DependencyProperty.RegisterAttached("LayoutBehavior", typeof(ColorPickerGalleryItemLayoutBehavior), typeof(ColorPickerGallery), new FrameworkPropertyMetadata(ColorPickerGalleryItemLayoutBehavior.Default));
		
		/// <summary>
		/// Initializes the <see cref="ColorPickerGallery"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ColorPickerGallery() 
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorPickerGallery), new FrameworkPropertyMetadata(typeof(ColorPickerGallery)));

			PopupGallery.CategorizedItemsSourceProperty.OverrideMetadata(typeof(ColorPickerGallery), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnItemsSourcePropertyChanged)));
			PopupGallery.InitialColumnCountProperty.OverrideMetadata(typeof(ColorPickerGallery), new FrameworkPropertyMetadata(10));
			PopupGallery.VerticalScrollBarVisibilityProperty.OverrideMetadata(typeof(ColorPickerGallery), new FrameworkPropertyMetadata(ScrollBarVisibility.Hidden));
		}

		/// <summary>
		/// Handles when a collection changes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CategorizedItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.GenerateColors();
		}

		/// <summary>
		/// Handles when the value of the <see cref="PopupGallery.CategorizedItemsSource"/> property has changed.
		/// </summary>
		/// <param name="obj">The object hosting the property.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains information about the event.</param>
		private static void OnItemsSourcePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			ColorPickerGallery itemsControl = (ColorPickerGallery)obj;

			var oldValue = e.OldValue as INotifyCollectionChanged;
			if (oldValue != null) oldValue.CollectionChanged -= itemsControl.CategorizedItemsSource_CollectionChanged;

			var newValue = e.NewValue as INotifyCollectionChanged;
			if (newValue != null) newValue.CollectionChanged += itemsControl.CategorizedItemsSource_CollectionChanged;
		}

		/// <summary>
		/// Rebuilds the displayed colors from the source colors and their generated shades.
		/// </summary>
		private void GenerateColors()
		{	if (this.categorizedItemsSource == null)
				this.categorizedItemsSource = new DeferrableObservableCollection<SolidColorBrush>();
			else
				this.categorizedItemsSource.Clear();

			if(CategorizedItemsSource != null) {
			
			this.categorizedItemsSource.BeginUpdate();
			try
			{
				SolidColorBrush item = default(SolidColorBrush);

				//Copy the existing, non-generated items to the start of the gallery
				foreach (object sourceItem in CategorizedItemsSource)
				{	item = sourceItem as SolidColorBrush;
					if (item != null) categorizedItemsSource.Add(item);
				}

				//Brightness adjustments per shade row for white, black, light and dark colors
				int brightnessSets = 5;
				var brightnessAdjustment = new int[4][] {
					new int[] { -5, -15, -25, -35, -50 },
					new int[] {  50,  35,  25,  15,   5 },
					new int[] { -10, -25, -50, -75, -90 },
					new int[] {  80,  60,  40, -25, -50 },
				};

				//Create one shade of each shaded color for every brightness set
				List<SolidColorBrush> generatedItems = new List<SolidColorBrush>();
				for (int colorIndex = 0; colorIndex < brightnessSets; colorIndex++)
				{	var enumerator = categorizedItemsSource.GetEnumerator();
					try
					{	while (enumerator.MoveNext())
						{	item = enumerator.Current;
							if (GetLayoutBehavior(item) != ColorPickerGalleryItemLayoutBehavior.Shaded) continue;

							var baseUIColor = UIColor.FromColor(item.Color);
							var generatedColorBrush = new SolidColorBrush();
							PopupGallery.SetCategory(generatedColorBrush, PopupGallery.GetCategory(item));

							if (colorIndex == 0)
								SetLayoutBehavior(generatedColorBrush, ColorPickerGalleryItemLayoutBehavior.GroupStart);
							else if (colorIndex == brightnessSets-1)
								SetLayoutBehavior(generatedColorBrush, ColorPickerGalleryItemLayoutBehavior.GroupEnd);
							else
								SetLayoutBehavior(generatedColorBrush, ColorPickerGalleryItemLayoutBehavior.GroupInner);

							var toolTip = ScreenTipService.GetScreenTipHeader(item) as string;
							if (!string.IsNullOrEmpty(toolTip)) toolTip += "";

							int generatedColorType;
							if (item.Color == Colors.White)
								generatedColorType = 0;
							else if (item.Color == Colors.Black)
								generatedColorType = 1;
							else if (baseUIColor.W3CBrightness <= 178)
								generatedColorType = 3;
							else
								generatedColorType = 2;

							double delta = brightnessAdjustment[generatedColorType][colorIndex];

							if (delta >= 0)
							{	baseUIColor.HlsLightness = baseUIColor.HlsLightness + ((1 - baseUIColor.HlsLightness) * delta / 100);
								toolTip += SR.GetString(SRName.UIColorPickerGalleryItemShadeLighterToolTip) + delta + ")";
							}
							else
							{	baseUIColor.HlsLightness = baseUIColor.HlsLightness * (100 + delta) / 100;
								toolTip += SR.GetString(SRName.UIColorPickerGalleryItemShadeDarkerToolTip) + Math.Abs(delta) + ")";
							}
							ScreenTipService.SetScreenTipHeader(generatedColorBrush, toolTip);

							generatedColorBrush.Color = baseUIColor.ToColor();
							generatedItems.Add(generatedColorBrush);
						}
					}
					finally { enumerator.Dispose(); }
				}

				foreach (SolidColorBrush generatedItem in generatedItems)
					categorizedItemsSource.Add(generatedItem);
			}
			finally { categorizedItemsSource.EndUpdate(); }
			}
		}

		/// <summary>
		/// Gets a collection of default theme colors.
		/// </summary>
		/// <value>An <see cref="Array"/> of default theme colors.</value>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Color[] DefaultThemeColors
		{
			get
			{
				return new Color[]
					{
						#region Color Set
						Color.FromRgb(255, 255, 255), //   0 = White,     Text / Background - Light 1
						Color.FromRgb(0, 0, 0), //         1 = Black,     Text / Background - Dark 1
						Color.FromRgb(238, 236, 225), //   2 = Tan,       Text / Background - Light 2
						Color.FromRgb(31, 73, 125), //     3 = Dark Blue, Text / Background - Dark 2
						Color.FromRgb(79, 129, 189), //    4 = Blue,      Accent 1
						Color.FromRgb(192, 80, 77), //     5 = Red,       Accent 2
						Color.FromRgb(155, 187, 89), //    6 = Olive,     Accent 3
						Color.FromRgb(128, 100, 162), //   7 = Purple,    Accent 4
						Color.FromRgb(75, 172, 198), //    8 = Aqua,      Accent 5
						Color.FromRgb(247, 150, 70), //    9 = Orange,    Accent 6
						#endregion
					};
			}
		}

		/// <summary>
		/// Gets the collection of colors displayed by the gallery, including the generated shades.
		/// </summary>
		/// <returns>The collection of colors, or <see langword="null"/> if there is no source collection.</returns>
		protected override IEnumerable GetCategorizedItemsSource()
		{
			this.GenerateColors();
			if (CategorizedItemsSource == null) return null;
			return this.categorizedItemsSource;
		}

		/// <summary>
		/// Gets the value of the <see cref="LayoutBehaviorProperty"/> property for the specified object.
		/// </summary>
		/// <param name="obj">The object hosting the property.</param>
		/// <returns>A <see cref="ColorPickerGalleryItemLayoutBehavior"/> containing the current value of the property.</returns>
		public static ColorPickerGalleryItemLayoutBehavior GetLayoutBehavior(DependencyObject obj)
		{
			if (obj == null) throw new ArgumentNullException("obj");
			return (ColorPickerGalleryItemLayoutBehavior)obj.GetValue(LayoutBehaviorProperty);
		}

		/// <summary>
		/// Sets the value of the <see cref="LayoutBehaviorProperty"/> property for the specified object.
		/// </summary>
		/// <param name="obj">The object hosting the property.</param>
		/// <param name="value">A <see cref="ColorPickerGalleryItemLayoutBehavior"/> containing the value of the property.</param>
		public static void SetLayoutBehavior(DependencyObject obj, ColorPickerGalleryItemLayoutBehavior value)
		{
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(LayoutBehaviorProperty, value);
		}
		
		/// <summary>
		/// Gets a collection of standard colors.
		/// </summary>
		/// <value>An <see cref="Array"/> of standard colors.</value>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Color[] StandardColors
		{
			get
			{
				return new Color[] 
				{
					#region Color Set
					Color.FromRgb(192, 0, 0), //   0 = Dark Red
					Color.FromRgb(255, 0, 0), //   1 = Red
					Color.FromRgb(255, 192, 0), // 2 = Orange
					Color.FromRgb(255, 255, 0), // 3 = Yellow
					Color.FromRgb(146, 208, 80), //4 = Light Green
					Color.FromRgb(0, 176, 80), //  5 = Green
					Color.FromRgb(0, 176, 240), //  6 = Light Blue
					Color.FromRgb(0, 112, 192), //  7 = Blue
					Color.FromRgb(0, 32, 96), //    8 = Dark Blue
					Color.FromRgb(112, 48, 160), // 9 = Purple
					#endregion
				};
			}
		}
	}
}
