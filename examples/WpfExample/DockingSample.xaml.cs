using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Docking.Serialization;

namespace WpfExample {
	
	/// <summary>
	/// A dock site with two tool windows at different sides and two documents, a menu of docking commands, and its layout written as XML.
	/// </summary>
	public partial class DockingSample : UserControl {
		
		/// <summary>
		/// Initializes a new instance of the DockingSample class.
		/// </summary>
		public DockingSample() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Writes an XmlDockSiteLayout of the site's tool windows with XmlSerializer, then reads it back.
		/// </summary>
		private void OnWriteLayoutClick(object sender, RoutedEventArgs e) {
			XmlDockSiteLayout layout = new XmlDockSiteLayout();
			layout.AutoHideHost = new XmlAutoHideHost();
			Dictionary<RaftingHost, XmlRaftingHost> xmlRaftingHosts = new Dictionary<RaftingHost, XmlRaftingHost>();
			foreach (ToolWindow toolWindow in Site.ToolWindows) {
				XmlToolWindow xmlToolWindow = new XmlToolWindow();
				xmlToolWindow.UniqueId = toolWindow.UniqueId;
				xmlToolWindow.Title = Convert.ToString(toolWindow.Header);
				xmlToolWindow.State = DockingWindow.GetState(toolWindow);
				RaftingHost raftingHost = RaftingHost.GetRaftingHost(toolWindow);
				if (xmlToolWindow.State == DockingWindowState.AutoHide)
					layout.AutoHideHost.ToolWindows.Add(xmlToolWindow);
				else if (raftingHost != null) {
					XmlRaftingHost xmlRaftingHost;
					if (!xmlRaftingHosts.TryGetValue(raftingHost, out xmlRaftingHost)) {
						xmlRaftingHost = new XmlRaftingHost();
						Point location = raftingHost.Location.GetValueOrDefault();
						xmlRaftingHost.Left = location.X;
						xmlRaftingHost.Top = location.Y;
						xmlRaftingHosts.Add(raftingHost, xmlRaftingHost);
						layout.RaftingHosts.Add(xmlRaftingHost);
					}
					xmlRaftingHost.ToolWindows.Add(xmlToolWindow);
				}
				else
					layout.ToolWindows.Add(xmlToolWindow);
			}
			
			XmlSerializer serializer = new XmlSerializer(typeof(XmlDockSiteLayout));
			string xml;
			using (StringWriter writer = new StringWriter()) {
				serializer.Serialize(writer, layout);
				xml = writer.ToString();
			}
			
			XmlDockSiteLayout readBack;
			using (StringReader reader = new StringReader(xml))
				readBack = (XmlDockSiteLayout)serializer.Deserialize(reader);
			LayoutXml.Text = xml + Environment.NewLine + "Read back: " + readBack.ToolWindows.Count + " docked and " + readBack.AutoHideHost.ToolWindows.Count + " auto-hidden tool windows, " + readBack.RaftingHosts.Count + " rafting hosts.";
		}

	}

}
