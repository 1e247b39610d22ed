using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Themes {
	
	/// <summary>
	/// Represents a <see cref="ResourceDictionary"/> holding the resources of another dictionary, with the colors of
	/// its brushes tinted toward a color, group by group.
	/// </summary>
	/// <remarks>
	/// A brush belongs to the group named by its <see cref="TintGroupProperty"/>. Brushes of a group in
	/// <see cref="TintGroups"/> are tinted toward that group's color, brushes of an untinted group are left as they
	/// are, and all other brushes are tinted toward the dictionary's tint color.
	/// </remarks>
	public class TintedResourceDictionary : ResourceDictionary {
		
		/// <summary>
		/// Identifies the TintGroup attached property, which names the tint group of a brush.
		/// </summary>
		public static readonly DependencyProperty TintGroupProperty = DependencyProperty.RegisterAttached("TintGroup", typeof(string), typeof(TintedResourceDictionary));
		
		/// <summary>
		/// The untinted values of the source dictionary; the tinted values are rebuilt from them whenever the
		/// tint groups change.
		/// </summary>
		private Dictionary<object, object> sourceValues = new Dictionary<object, object>();
		private ObservableCollection<TintGroup> tintGroups = new ObservableCollection<TintGroup>();
		private Color tintColor;
		private ICollection<TintGroup> untintedGroups;
		
		/// <summary>
		/// Initializes a new instance of the TintedResourceDictionary class.
		/// </summary>
		/// <param name="source">The dictionary whose resources, including those of its merged dictionaries, are copied.</param>
		/// <param name="tintColor">The color that brushes outside any tint group are tinted toward.</param>
		/// <param name="untintedGroups">The groups whose brushes are left as they are.</param>
		public TintedResourceDictionary(ResourceDictionary source, Color tintColor, ICollection<TintGroup> untintedGroups) {
			this.tintColor = tintColor;
			this.untintedGroups = untintedGroups;
			this.CopyValues(source);
			this.ApplyTint();
			tintGroups.CollectionChanged += delegate { this.ApplyTint(); };
		}
		
		/// <summary>
		/// Gets the groups whose brushes are tinted toward a color of their own.
		/// </summary>
		public Collection<TintGroup> TintGroups {
			get { return tintGroups; }
		}
		
		/// <summary>
		/// Gets the tint group of the specified brush.
		/// </summary>
		/// <param name="obj">The brush.</param>
		/// <returns>The name of the group.</returns>
		public static string GetTintGroup(DependencyObject obj) {
			return (string)obj.GetValue(TintGroupProperty);
		}
		
		/// <summary>
		/// Copies the values of a dictionary, those of its merged dictionaries first so that its own win.
		/// </summary>
		private void CopyValues(ResourceDictionary source) {
			foreach (ResourceDictionary mergedDictionary in source.MergedDictionaries)
				this.CopyValues(mergedDictionary);
			foreach (DictionaryEntry entry in source)
				sourceValues[entry.Key] = entry.Value;
		}
		
		/// <summary>
		/// Stores each source value in the dictionary, its brushes tinted for their group.
		/// </summary>
		private void ApplyTint() {
			foreach (KeyValuePair<object, object> entry in sourceValues) {
				Brush brush = entry.Value as Brush;
				this[entry.Key] = (brush != null) ? GetTintedBrush(brush, this.GetGroupColor(GetTintGroup(brush))) : entry.Value;
			}
		}
		
		/// <summary>
		/// Returns the color the brushes of a group are tinted toward; transparent for an untinted group.
		/// </summary>
		private Color GetGroupColor(string groupName) {
			foreach (TintGroup tintGroup in tintGroups) {
				if (tintGroup.Name == groupName) return tintGroup.Color;
			}
			if (untintedGroups != null) {
				foreach (TintGroup tintGroup in untintedGroups) {
					if (tintGroup.Name == groupName) return Colors.Transparent;
				}
			}
			return tintColor;
		}
		
		/// <summary>
		/// Returns a frozen copy of a solid or gradient brush with its colors tinted; other brushes and a
		/// transparent tint color leave the brush as it is.
		/// </summary>
		private static Brush GetTintedBrush(Brush brush, Color color) {
			if (color.A == 0) return brush;
			
			SolidColorBrush solidBrush = brush as SolidColorBrush;
			if (solidBrush != null) {
				SolidColorBrush result = solidBrush.CloneCurrentValue();
				result.Color = UIColor.GetTintedColor(result.Color, color);
				if (result.CanFreeze) result.Freeze();
				return result;
			}
			
			GradientBrush gradientBrush = brush as GradientBrush;
			if (gradientBrush != null) {
				GradientBrush result = gradientBrush.CloneCurrentValue();
				foreach (GradientStop gradientStop in result.GradientStops)
					gradientStop.Color = UIColor.GetTintedColor(gradientStop.Color, color);
				if (result.CanFreeze) result.Freeze();
				return result;
			}
			
			return brush;
		}

	}

}
