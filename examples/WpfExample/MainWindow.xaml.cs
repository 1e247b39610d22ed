using System;
using System.Collections.Generic;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Wizard;

namespace WpfExample {
	
	/// <summary>
	/// The example window: one tab for each library's controls.
	/// </summary>
	public partial class MainWindow : Window {
		
		/// <summary>
		/// Identifies the routed event raised before the wizard tab changes its page.
		/// </summary>
		public static readonly RoutedEvent SelectedPageChangeEvent = EventManager.RegisterRoutedEvent("SelectedPageChange", RoutingStrategy.Bubble, typeof(EventHandler<WizardSelectedPageChangeEventArgs>), typeof(MainWindow));
		
		private List<WizardPage> pages;
		
		/// <summary>
		/// Initializes a new instance of the MainWindow class.
		/// </summary>
		public MainWindow() {
			InitializeComponent();
			
			pages = new List<WizardPage> { (WizardPage)FindResource("WelcomePage"), (WizardPage)FindResource("OptionsPage"), (WizardPage)FindResource("FinishPage") };
			WizardPageHost.Content = pages[0];
			AddHandler(SelectedPageChangeEvent, new EventHandler<WizardSelectedPageChangeEventArgs>(OnSelectedPageChange));
		}
		
		/// <summary>
		/// Redirects a change to the options page, while it is to be skipped, to the page beyond it.
		/// </summary>
		private void OnSelectedPageChange(object sender, WizardSelectedPageChangeEventArgs e) {
			if ((e.NewSelectedPage == pages[1]) && (SkipOptions.IsChecked == true))
				e.NewSelectedPage = ((e.SelectionFlags & WizardPageSelectionFlags.Next) != 0) ? pages[2] : pages[0];
		}
		
		/// <summary>
		/// Raises the page change event for the page at the offset from the selected one, and selects the page the
		/// handlers leave in the event data unless one canceled the change.
		/// </summary>
		private void SelectPage(int offset, WizardPageSelectionFlags selectionFlags) {
			WizardPage oldPage = (WizardPage)WizardPageHost.Content;
			int index = pages.IndexOf(oldPage) + offset;
			if ((index < 0) || (index >= pages.Count)) return;
			
			WizardSelectedPageChangeEventArgs e = new WizardSelectedPageChangeEventArgs(oldPage, pages[index], selectionFlags, SelectedPageChangeEvent);
			WizardPageHost.RaiseEvent(e);
			if (!e.Cancel) WizardPageHost.Content = e.NewSelectedPage;
		}
		
		private void OnBackClick(object sender, RoutedEventArgs e) {
			SelectPage(-1, WizardPageSelectionFlags.Back);
		}
		
		private void OnNextClick(object sender, RoutedEventArgs e) {
			SelectPage(1, WizardPageSelectionFlags.Next);
		}

	}

}
