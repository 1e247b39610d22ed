using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Input;

namespace WpfExample {
	
	/// <summary>
	/// A ribbon whose button, font family combo box and color picker gallery run ribbon commands on a sample text;
	/// the combo box and the gallery preview a value while the mouse is over it.
	/// </summary>
	public partial class RibbonSample : UserControl {
		
		/// <summary>
		/// Resets the font and color of the sample text.
		/// </summary>
		public static readonly RibbonCommand ResetCommand = new RibbonCommand("Reset", typeof(RibbonSample), "Reset", (ImageSource)null, null, "Gives the sample text its first font and color again.");
		
		/// <summary>
		/// Previews or sets the font family of the sample text.
		/// </summary>
		public static readonly RibbonCommand FontFamilyCommand = new RibbonCommand("FontFamily", typeof(RibbonSample), "Font");
		
		/// <summary>
		/// Previews or sets the color of the sample text.
		/// </summary>
		public static readonly RibbonCommand ColorCommand = new RibbonCommand("Color", typeof(RibbonSample), "Font Color");
		
		private FontFamily fontFamily;
		private Brush foreground;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonSample"/> class.
		/// </summary>
		public RibbonSample() {
			InitializeComponent();
			fontFamily = SampleText.FontFamily;
			foreground = SampleText.Foreground;
			
			// Theme colors get generated shades; standard colors are shown as they are
			List<SolidColorBrush> colors = new List<SolidColorBrush>();
			foreach (Color color in ColorPickerGallery.DefaultThemeColors) {
				SolidColorBrush brush = new SolidColorBrush(color);
				ColorPickerGallery.SetLayoutBehavior(brush, ColorPickerGalleryItemLayoutBehavior.Shaded);
				colors.Add(brush);
			}
			foreach (Color color in ColorPickerGallery.StandardColors)
				colors.Add(new SolidColorBrush(color));
			ColorGallery.CategorizedItemsSource = colors;
			
			CommandBindings.Add(new CommandBinding(ResetCommand, OnResetExecuted));
			CommandBindings.Add(new CommandBinding(FontFamilyCommand, OnFontFamilyExecuted, OnFontFamilyCanExecute));
			CommandBindings.Add(new CommandBinding(ColorCommand, OnColorExecuted));
		}
		
		private void OnColorExecuted(object sender, ExecutedRoutedEventArgs e) {
			ObjectValueCommandParameter parameter = (ObjectValueCommandParameter)e.Parameter;
			switch (parameter.Action) {
				case ValueCommandParameterAction.Preview:
					SampleText.Foreground = parameter.PreviewValue as Brush ?? foreground;
					break;
				case ValueCommandParameterAction.CancelPreview:
					SampleText.Foreground = foreground;
					break;
				default:
					foreground = parameter.Value as Brush ?? foreground;
					SampleText.Foreground = foreground;
					break;
			}
		}
		
		private void OnFontFamilyCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			// Tell the combo box which font the text has
			FontFamilyValueCommandParameter parameter = e.Parameter as FontFamilyValueCommandParameter;
			if (parameter != null) {
				parameter.UpdatedValue = fontFamily;
				parameter.Handled = true;
			}
			e.CanExecute = true;
		}
		
		private void OnFontFamilyExecuted(object sender, ExecutedRoutedEventArgs e) {
			FontFamilyValueCommandParameter parameter = (FontFamilyValueCommandParameter)e.Parameter;
			switch (parameter.Action) {
				case ValueCommandParameterAction.Preview:
					SampleText.FontFamily = parameter.PreviewValue ?? fontFamily;
					break;
				case ValueCommandParameterAction.CancelPreview:
					SampleText.FontFamily = fontFamily;
					break;
				default:
					fontFamily = parameter.Value ?? fontFamily;
					SampleText.FontFamily = fontFamily;
					break;
			}
		}
		
		private void OnResetExecuted(object sender, ExecutedRoutedEventArgs e) {
			SampleText.ClearValue(TextBlock.FontFamilyProperty);
			SampleText.ClearValue(TextBlock.ForegroundProperty);
			fontFamily = SampleText.FontFamily;
			foreground = SampleText.Foreground;
			CommandManager.InvalidateRequerySuggested();
		}

	}

}
