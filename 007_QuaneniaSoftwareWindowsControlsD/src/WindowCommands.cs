using System.Windows;
using System.Windows.Input;

using QuaneniaSoftware.Products.Docking;

namespace QuaneniaSoftware.Windows.Controls.Docking {
  /// <summary>
  /// Represents commands that can be mapped to <see cref="WindowControl"/> controller events.
  /// </summary>
  public static class WindowCommands {

    private static RoutedUICommand close = null;
    private static RoutedUICommand maximize = null;
    private static RoutedUICommand minimize = null;
    private static RoutedUICommand restore = null;

    /// <summary>
    /// Gets the close window command.
    /// </summary>
    /// <value>The close window command.</value>
    public static RoutedUICommand Close {
      get {
        if (close == null)
          close = new RoutedUICommand(
            SR.GetString(SRName.UICommandCloseWindowText),
            "Close",
            typeof(WindowControl)
          );
        return close;
      }
    }

    /// <summary>
    /// Gets the maximize window command.
    /// </summary>
    /// <value>The maximize window command.</value>
    public static RoutedUICommand Maximize {
      get {
        if (maximize == null)
          maximize = new RoutedUICommand(
            SR.GetString(SRName.UICommandMaximizeWindowText),
            "Maximize",
            typeof(WindowControl)
          );
        return maximize;
      }
    }

    /// <summary>
    /// Gets the minimize window command.
    /// </summary>
    /// <value>The minimize window command.</value>
    public static RoutedUICommand Minimize {
      get {
        if (minimize == null)
          minimize = new RoutedUICommand(
            SR.GetString(SRName.UICommandMinimizeWindowText),
            "Minimize",
            typeof(WindowControl)
          );
        return minimize;
      }
    }

    /// <summary>
    /// Gets the restore window command.
    /// </summary>
    /// <value>The restore window command.</value>
    public static RoutedUICommand Restore {
      get {
        if (restore == null)
          restore = new RoutedUICommand(
            SR.GetString(SRName.UICommandRestoreWindowText),
            "Restore",
            typeof(WindowControl)
          );
        return restore;
      }
    }

  }
}
