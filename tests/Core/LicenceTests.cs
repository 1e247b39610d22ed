/*
 * Checks that creating a Splist fails with LicenseException both under the default licence context
 * and under one that returns a saved key for every type.
 */
using System;
using System.ComponentModel;
using nsoftware.InSP;
using Xunit;

namespace Tests.Core
{
    public class LicenceTests
    {
        /// <summary>
        /// This context answers every saved-key lookup with the same fixed text, whatever the type
        /// or assembly.
        /// </summary>
        private class SavedKeyContext : LicenseContext
        {
            public override string GetSavedLicenseKey(Type type, System.Reflection.Assembly resourceAssembly)
            {
                return "any saved key";
            }
        }

        [Fact]
        public void SplistWithoutALicenceIsRefused()
        {
            Assert.Throws<LicenseException>(() => new Splist());
        }

        [Fact]
        public void SplistWithASavedKeyIsRefused()
        {
            // LicenseManager.CurrentContext is global to the process, so it is saved here and put
            // back in the finally block; otherwise later tests would run under the fake context.
            LicenseContext previous = LicenseManager.CurrentContext;
            LicenseManager.CurrentContext = new SavedKeyContext();
            try
            {
                Assert.Throws<LicenseException>(() => new Splist());
            }
            finally
            {
                LicenseManager.CurrentContext = previous;
            }
        }
    }
}
