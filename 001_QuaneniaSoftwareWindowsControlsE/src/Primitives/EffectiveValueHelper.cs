using System;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>Provides assistance for calculating effective default values for dependency properties.</summary>
	internal static class EffectiveValueHelper {

		/// <summary>Gets the effective default value given an effective type.</summary>
		/// <param name="type">The effective type for the value.</param>
		/// <returns>The default effective value.</returns>
		private static object getDefaultEffectiveValue(Type type) {
			if (type.IsGenericType) {
				if (type.GetGenericTypeDefinition() == typeof(Nullable<>)) {
					Type[] genericTypes = type.GetGenericArguments();
					if ((genericTypes != null) && (genericTypes.Length > 0))
						type = genericTypes[0];
				}
			}

			if (type == typeof(Color))
				return Colors.White;
			else if (type == typeof(Brush))
				return Brushes.White;
			else if (type == typeof(DateTime))
				return DateTime.Today;

			if (type.IsValueType)
				return Activator.CreateInstance(type);

			return null;
		}

		/// <summary>Returns the effective value.</summary>
		/// <param name="value">The value to process.</param>
		/// <returns>The effective value.</returns>
		public static T GetEffectiveValue<T>(T value) {
			if (value == null) {
				object effectiveValue = getDefaultEffectiveValue(typeof(T));
				if (effectiveValue is T)
					return (T)effectiveValue;
				else
					return default(T);
			}
			else
				return value;
		}

	}

}
