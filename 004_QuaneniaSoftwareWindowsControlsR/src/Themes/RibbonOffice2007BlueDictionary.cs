namespace QuaneniaSoftware.Windows.Controls.Ribbon.Themes {
    using System;
    using QuaneniaSoftware.Windows.Themes;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    /// <summary>
    /// Defines a resource dictionary for facilitating the lookup of tinted resources based on the current system theme.  This class cannot be inherited.
    /// </summary>
    public sealed class RibbonOffice2007BlueDictionary : RibbonCommonDictionary {
        
        private static RibbonOffice2007BlueDictionary instance;

        #region Instance

        /// <summary>
        /// Gets a singleton instance of the dictionary.
        /// </summary>
        /// <value>The singleton instance of the dictionary.</value>
        public static RibbonOffice2007BlueDictionary Instance {
            get {
                if (instance == null)
                    instance = new RibbonOffice2007BlueDictionary();
                return instance;
            }
        }

        #endregion

        #region LocationUri

        /// <summary>
        /// Gets the location URI of the <see cref="ResourceDictionary"/> object.  That is, a URI that points to the actual location of the resource dictionary; for example, if it is a .xaml file.
        /// </summary>
        public override Uri LocationUri {
            get { return ThemedResourceDictionary.GetLocationUri(Assembly.GetExecutingAssembly(), "Office2007Blue"); }
        }

        #endregion

        #region Theme

        /// <summary>
        /// Gets the theme associated with the <see cref="ThemedResourceDictionary"/> object.
        /// </summary>
        public override string Theme {
            get { return QuaneniaSoftware.Windows.Themes.CommonThemeName.Office2007Blue.ToString(); }
        }

        #endregion
    }
}
