/*
 * Supplies licenses through the .NET LicenseProvider hook. At runtime a saved key becomes the
 * license and is copied onto the Splist instance; otherwise a key fetched from ibr20f7.a is saved
 * into the context and a license built from null is returned.
 */
using System;
using System.ComponentModel;
using nsoftware.core;
namespace nsoftware.InSP {
  internal class SplistExtraValues : LicenseProvider {
    public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
      int iMajor = 0;
      ibr20u licInst = null;
      string lic;
      Splist inst;
      if (null == context) {
        return null;
      }
      if (context.UsageMode == LicenseUsageMode.Runtime) {
        lic = context.GetSavedLicenseKey(type, null);
        if (lic != null) {
          licInst = new ibr20u(global::System.Text.Encoding.Default.GetBytes(lic + "\0"));
          inst = (Splist)instance;
          inst.RuntimeLicense = lic;
        }
        if (licInst != null) {
          return licInst;
        }
      }
      if (licInst == null) {
        lic = null;
        try {
          // Any exception here is swallowed, leaving lic null so nothing is saved.
          lic = ibr20f7.a(11, type, ref iMajor);
        } catch (Exception) {}
        if (lic != null) {
          context.SetSavedLicenseKey(type, lic);
        }
      }
      return new ibr20u(null);
    }
  }
}
