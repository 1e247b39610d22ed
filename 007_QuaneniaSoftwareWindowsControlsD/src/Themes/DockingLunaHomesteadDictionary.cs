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
    
    
    /// <summary>Represents the Docking Luna Homestead color scheme.</summary>
    public sealed class DockingLunaHomesteadDictionary : DockingCommonDictionary
    {
        
        private static DockingLunaHomesteadDictionary instance;
        
        /// <summary>
        /// Gets the singleton instance of the theme.
        /// </summary>
        public static new DockingLunaHomesteadDictionary Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DockingLunaHomesteadDictionary();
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
                return ThemedResourceDictionary.GetLocationUri(Assembly.GetExecutingAssembly(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingLunaHomesteadDictionary.xaml");
            }
        }
        
        /// <summary>
        /// Gets the name of the theme associated with this <see cref="ThemedResourceDictionary"/> instance.
        /// </summary>
        public override string Theme
        {
            get
            {
                return (CommonThemeName.LunaHomestead).ToString();
            }
        }
    }
}
