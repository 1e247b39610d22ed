#pragma warning disable 1591

namespace QuaneniaSoftware.Windows.Controls.Docking.Themes
{
    using System;
    using System.Reflection;
    using System.Resources;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using QuaneniaSoftware.Windows.Themes;
    using QuaneniaSoftware.Windows;
    
    
    /// <summary>Represents the Docking Luna Metallic color scheme.</summary>
    public sealed class DockingLunaMetallicDictionary : DockingCommonDictionary
    {
        
        private static DockingLunaMetallicDictionary instance;
        
        /// <summary>
        /// Gets the singleton instance of the theme.
        /// </summary>
        public static new DockingLunaMetallicDictionary Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DockingLunaMetallicDictionary();
                }
                return instance;
            }
        }
        
        /// <summary>
        /// Returns the URI for the location of the dictionary.
        /// </summary>
        public override System.Uri LocationUri
        {
            get
            {
                return ThemedResourceDictionary.GetLocationUri(Assembly.GetExecutingAssembly(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingLunaMetallicDictionary.xaml");
            }
        }
        
        /// <summary>
        /// Gets the name of the theme associated with this <see cref="ThemedResourceDictionary"/> instance.
        /// </summary>
        public override string Theme
        {
            get
            {
                return (CommonThemeName.LunaMetallic).ToString();
            }
        }
    }
}
