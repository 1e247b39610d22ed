namespace QuaneniaSoftware.Windows.Media {
    using System.Windows.Media;

    /// <summary>
    /// Provides theme-related utility methods.
    /// </summary>
    internal static class UIThemeUtility {

        /// <summary>
        /// Returns a brush that has been tinted for the specified color.
        /// </summary>
        /// <param name="sourceBrush">The original brush.</param>
        /// <param name="tintColor">The color to blend in.</param>
        /// <returns>A brush blended with the color.</returns>
        public static Brush GetTintedBrush(Brush sourceBrush, Color tintColor) {
            if (tintColor.A == 0)
                return sourceBrush;

            SolidColorBrush solidBrush = sourceBrush as SolidColorBrush;
            if (solidBrush != null) {
                SolidColorBrush result = solidBrush.CloneCurrentValue();
                if (!result.IsFrozen) {
                    if (tintColor != Colors.Transparent)
                        result.Color = QuaneniaSoftware.Windows.Media.UIColor.GetTintedColor(result.Color, tintColor);
                }
                if (result.CanFreeze) result.Freeze();
                return result;
            }

            GradientBrush gradientBrush = sourceBrush as GradientBrush;
            if (gradientBrush != null) {
                GradientBrush result = gradientBrush.CloneCurrentValue();
                if (!result.IsFrozen) {
                    // Tint the gradient
                    if (tintColor != Colors.Transparent)
                        foreach (GradientStop gradientStop in result.GradientStops)
                            gradientStop.Color = QuaneniaSoftware.Windows.Media.UIColor.GetTintedColor(gradientStop.Color, tintColor);
                }
                // Freeze the brush
                if (result.CanFreeze) result.Freeze();
                return result;
            }

            return sourceBrush;
        }

    }
}
