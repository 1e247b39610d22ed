namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	
	/// <summary>
	/// Represents the tool tip shown for a ribbon control: a header, an image with a description, a keyboard shortcut and a footer.
	/// </summary>
	public class ScreenTip : ToolTip {
		
		/// <summary>
		/// Identifies the <see cref="Description"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DescriptionProperty = ScreenTipService.ScreenTipDescriptionProperty.AddOwner(typeof(ScreenTip));
		
		/// <summary>
		/// Identifies the <see cref="Footer"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FooterProperty = ScreenTipService.ScreenTipFooterProperty.AddOwner(typeof(ScreenTip));
		
		/// <summary>
		/// Identifies the <see cref="Header"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HeaderProperty = ScreenTipService.ScreenTipHeaderProperty.AddOwner(typeof(ScreenTip));
		
		/// <summary>
		/// Identifies the <see cref="HelpUri"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HelpUriProperty = ScreenTipService.ScreenTipHelpUriProperty.AddOwner(typeof(ScreenTip));
		
		/// <summary>
		/// Identifies the <see cref="ImageSource"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ImageSourceProperty = ScreenTipService.ScreenTipImageSourceProperty.AddOwner(typeof(ScreenTip));
		
		/// <summary>
		/// Identifies the <see cref="KeyboardShortcut"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty KeyboardShortcutProperty = DependencyProperty.Register("KeyboardShortcut", typeof(string), typeof(ScreenTip), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Initializes the <see cref="ScreenTip"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ScreenTip() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ScreenTip), new FrameworkPropertyMetadata(typeof(ScreenTip)));
		}
		
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		public object Description {
			get { return this.GetValue(DescriptionProperty); }
			set { this.SetValue(DescriptionProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the footer.
		/// </summary>
		public object Footer {
			get { return this.GetValue(FooterProperty); }
			set { this.SetValue(FooterProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the header.
		/// </summary>
		public object Header {
			get { return this.GetValue(HeaderProperty); }
			set { this.SetValue(HeaderProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the help reference.
		/// </summary>
		public Uri HelpUri {
			get { return (Uri)this.GetValue(HelpUriProperty); }
			set { this.SetValue(HelpUriProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the image shown beside the description.
		/// </summary>
		public ImageSource ImageSource {
			get { return (ImageSource)this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the keyboard shortcut text shown after the header.
		/// </summary>
		public string KeyboardShortcut {
			get { return (string)this.GetValue(KeyboardShortcutProperty); }
			set { this.SetValue(KeyboardShortcutProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the element the screen tip is shown for.
		/// </summary>
		public UIElement OwnerElement { get; set; }
	}
}
