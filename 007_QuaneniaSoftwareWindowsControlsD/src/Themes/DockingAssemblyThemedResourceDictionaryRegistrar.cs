/*
 * Registers the docking theme dictionaries with ThemeManager, pairing each theme name from
 * CommonThemeName with a generated XAML resource path and the dictionary type that serves it. A
 * static flag makes Register do its work only on the first call, whichever registrar instance
 * makes it.
 */
#pragma warning disable 1591

namespace QuaneniaSoftware.Windows.Controls.Docking.Themes
{
    using System.Resources;
    using QuaneniaSoftware.Windows.Themes;
    using QuaneniaSoftware.Windows;
    
    
    /// <summary>Registers this assembly with the <see cref="ThemeManager"/>.</summary>
    /// <remarks>It is important for this class to remain as part of the same assembly as the enclosing <see cref="ThemedResourceDictionary"/> instances.</remarks>
    public class DockingAssemblyThemedResourceDictionaryRegistrar : AssemblyThemedResourceDictionaryRegistrar
    {
        
        /// <summary>
        /// Static, so the flag is shared across all registrar instances.
        /// </summary>
        private static bool isRegistered;
        
        /// <summary>
        /// Performs the registration of <see cref="ThemedResourceDictionary"/> instances contained within this assembly.
        /// </summary>
        public override void Register()
        {
            if (isRegistered)
            {
                return;
            }
            // The flag is set before any ThemeManager.Register call, so if one of those calls
            // throws, later calls to Register return early and do not retry.
            isRegistered = true;
            // Each path here matches the string the named dictionary type passes to GetLocationUri
            // in its LocationUri property, so a renamed XAML file must be changed in both places.
            ThemeManager.Register(CommonThemeName.AeroNormalColor.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingAeroNormalColorDictionary.xaml", typeof(DockingAeroNormalColorDictionary));
            ThemeManager.Register(CommonThemeName.Classic.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingClassicDictionary.xaml", typeof(DockingClassicDictionary));
            // ExpressionDark is registered with the Classic dictionary's path and type, so it
            // reuses the Classic resources rather than a dictionary of its own.
            ThemeManager.Register(CommonThemeName.ExpressionDark.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingClassicDictionary.xaml", typeof(DockingClassicDictionary));
            ThemeManager.Register(CommonThemeName.LunaHomestead.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingLunaHomesteadDictionary.xaml", typeof(DockingLunaHomesteadDictionary));
            ThemeManager.Register(CommonThemeName.LunaMetallic.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingLunaMetallicDictionary.xaml", typeof(DockingLunaMetallicDictionary));
            ThemeManager.Register(CommonThemeName.LunaNormalColor.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingLunaNormalColorDictionary.xaml", typeof(DockingLunaNormalColorDictionary));
            ThemeManager.Register(CommonThemeName.Office2007Black.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingOffice2007BlackDictionary.xaml", typeof(DockingOffice2007BlackDictionary));
            ThemeManager.Register(CommonThemeName.Office2007Blue.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingOffice2007BlueDictionary.xaml", typeof(DockingOffice2007BlueDictionary));
            ThemeManager.Register(CommonThemeName.Office2007Silver.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingOffice2007SilverDictionary.xaml", typeof(DockingOffice2007SilverDictionary));
            ThemeManager.Register(CommonThemeName.RoyaleNormalColor.ToString(), "Generated/QuaneniaSoftware/Windows/Controls/Docking/Themes/DockingRoyaleNormalColorDictionary.xaml", typeof(DockingRoyaleNormalColorDictionary));
        }
    }
}
