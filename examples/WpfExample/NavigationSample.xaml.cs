using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Serialization;
using QuaneniaSoftware.Windows.Controls.Navigation;
using QuaneniaSoftware.Windows.Controls.Navigation.Serialization;

namespace WpfExample {
	
	/// <summary>
	/// The navigation tab: a breadcrumb of nested folders, and a navigation bar layout written to XML and read back.
	/// </summary>
	public partial class NavigationSample : UserControl {
		
		/// <summary>
		/// Initializes a new instance of the NavigationSample class.
		/// </summary>
		public NavigationSample() {
			InitializeComponent();
			
			FolderBreadcrumb.AddHandler(BreadcrumbItem.SelectedEvent, new RoutedEventHandler(OnItemSelected));
			FolderBreadcrumb.SelectedPath = @"Computer\C:\Users\Public";
		}
		
		/// <summary>
		/// Shows the path of the selected item once the breadcrumb has taken the new selection in.
		/// </summary>
		private void OnItemSelected(object sender, RoutedEventArgs e) {
			Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() => PathBox.Text = FolderBreadcrumb.SelectedPath));
		}
		
		/// <summary>
		/// Selects the item at the typed path.
		/// </summary>
		private void OnGoClick(object sender, RoutedEventArgs e) {
			FolderBreadcrumb.SelectedPath = PathBox.Text;
		}
		
		/// <summary>
		/// Writes a navigation bar layout to XML, reads it back and shows the XML and what was read.
		/// </summary>
		private void OnLayoutClick(object sender, RoutedEventArgs e) {
			XmlNavigationBarLayout layout = new XmlNavigationBarLayout() { MaxLargePaneCount = 3, SelectedPaneName = "Calendar" };
			layout.Items.Add(new XmlNavigationPane() { Name = "Mail" });
			layout.Items.Add(new XmlNavigationPane() { Name = "Calendar" });
			layout.Items.Add(new XmlNavigationPane() { Name = "Tasks" });
			
			XmlSerializer serializer = new XmlSerializer(typeof(XmlNavigationBarLayout));
			StringWriter writer = new StringWriter();
			serializer.Serialize(writer, layout);
			string xml = writer.ToString();
			
			XmlNavigationBarLayout readLayout = (XmlNavigationBarLayout)serializer.Deserialize(new StringReader(xml));
			LayoutText.Text = String.Format("{0}{1}{1}Read back: {2} panes, selected pane '{3}', at most {4} large panes.", xml, Environment.NewLine, readLayout.Items.Count, readLayout.SelectedPaneName, readLayout.MaxLargePaneCount);
		}

	}

}
