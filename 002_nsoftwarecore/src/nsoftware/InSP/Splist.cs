using System.ComponentModel;

namespace nsoftware.InSP {
  /// <summary>
  /// The Splist component. Its licence is checked through <see cref="SplistExtraValues"/> when it is
  /// created; without a valid licence the constructor throws <see cref="LicenseException"/>.
  /// </summary>
  [LicenseProvider(typeof(SplistExtraValues))]
  public class Splist : Component {
    /// <summary>Creates the component after checking its licence.</summary>
    public Splist() {
      LicenseManager.Validate(typeof(Splist), this);
    }

    /// <summary>The licence key the component runs under.</summary>
    public string RuntimeLicense { get; set; }
  }
}
