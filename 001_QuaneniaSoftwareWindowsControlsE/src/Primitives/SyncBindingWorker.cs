namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Data;

	/// <summary>
	/// Keeps a property of a target element in step with a dependency property of a source element, in both directions.
	/// </summary>
	public class SyncBindingWorker {

		private readonly IValueConverter converter;
		private bool isUpdating;
		private readonly FrameworkElement source;
		private readonly DependencyProperty sourceProperty;
		private readonly FrameworkElement target;
		private readonly object targetProperty;
		private readonly UpdatedBoundPropertyCallback updatedBoundPropertyCallback;

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncBindingWorker"/> class whose source property is named by a path.
		/// </summary>
		/// <param name="source">The source element.</param>
		/// <param name="path">The name of a dependency property of the source element.</param>
		/// <param name="target">The target element.</param>
		/// <param name="targetProperty">The <see cref="DependencyProperty"/> or <see cref="PropertyInfo"/> of the target element.</param>
		/// <param name="updateSourceTrigger">When changes of the target are written back to the source.</param>
		/// <param name="converter">The converter between the source and target values, or <c>null</c>.</param>
		/// <param name="updatedBoundPropertyCallback">The method called after a bound property is written, or <c>null</c>.</param>
		public SyncBindingWorker(FrameworkElement source, string path, FrameworkElement target, object targetProperty, UpdateSourceTrigger updateSourceTrigger, IValueConverter converter, UpdatedBoundPropertyCallback updatedBoundPropertyCallback)
			: this(source, FindProperty(source, path), target, targetProperty, updateSourceTrigger, converter, updatedBoundPropertyCallback) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncBindingWorker"/> class.
		/// </summary>
		/// <param name="source">The source element.</param>
		/// <param name="sourceProperty">The dependency property of the source element.</param>
		/// <param name="target">The target element.</param>
		/// <param name="targetProperty">The <see cref="DependencyProperty"/> or <see cref="PropertyInfo"/> of the target element.</param>
		/// <param name="updateSourceTrigger">When changes of the target are written back to the source.</param>
		/// <param name="converter">The converter between the source and target values, or <c>null</c>.</param>
		/// <param name="updatedBoundPropertyCallback">The method called after a bound property is written, or <c>null</c>.</param>
		public SyncBindingWorker(FrameworkElement source, DependencyProperty sourceProperty, FrameworkElement target, object targetProperty, UpdateSourceTrigger updateSourceTrigger, IValueConverter converter, UpdatedBoundPropertyCallback updatedBoundPropertyCallback) {
			if ((source == null) || (sourceProperty == null) || (target == null) || (targetProperty == null)) throw new ArgumentNullException();

			this.source = source;
			this.sourceProperty = sourceProperty;
			this.target = target;
			this.targetProperty = targetProperty;
			this.converter = converter;
			this.updatedBoundPropertyCallback = updatedBoundPropertyCallback;

			// Follow the source
			DependencyPropertyDescriptor.FromProperty(sourceProperty, source.GetType()).AddValueChanged(source, delegate { this.UpdateTarget(); });

			// Follow the target, when it is a dependency property
			DependencyProperty targetDependencyProperty = targetProperty as DependencyProperty;
			if (targetDependencyProperty != null) {
				switch (updateSourceTrigger) {
					case UpdateSourceTrigger.Default:
					case UpdateSourceTrigger.PropertyChanged:
						DependencyPropertyDescriptor.FromProperty(targetDependencyProperty, target.GetType()).AddValueChanged(target, delegate { this.UpdateSource(); });
						break;
					case UpdateSourceTrigger.LostFocus:
						target.LostKeyboardFocus += delegate { this.UpdateSource(); };
						break;
				}
			}
		}

		/// <summary>
		/// Returns the source value, converted for the target.
		/// </summary>
		public object GetSourceValue() {
			object value = this.source.GetValue(this.sourceProperty);
			if (this.converter != null) value = this.converter.Convert(value, this.TargetType, null, CultureInfo.CurrentCulture);
			return value;
		}

		/// <summary>
		/// Writes the target value, converted back, to the source.
		/// </summary>
		public void UpdateSource() {
			if (this.isUpdating) return;

			object value = this.GetTargetValue();
			if (this.converter != null) value = this.converter.ConvertBack(value, this.sourceProperty.PropertyType, null, CultureInfo.CurrentCulture);
			if ((value == Binding.DoNothing) || (value == DependencyProperty.UnsetValue)) return;
			if (object.Equals(value, this.source.GetValue(this.sourceProperty))) return;

			this.isUpdating = true;
			try {
				this.source.SetValue(this.sourceProperty, value);
			}
			finally { this.isUpdating = false; }

			if (this.updatedBoundPropertyCallback != null) this.updatedBoundPropertyCallback(this.source, this.sourceProperty);

			// Show the value the source took, should it have coerced the one written
			this.UpdateTarget();
		}

		/// <summary>
		/// Writes the source value, converted, to the target.
		/// </summary>
		public void UpdateTarget() {
			if (this.isUpdating) return;

			object value = this.GetSourceValue();
			if ((value == Binding.DoNothing) || (value == DependencyProperty.UnsetValue)) return;
			if (object.Equals(value, this.GetTargetValue())) return;

			this.isUpdating = true;
			try {
				DependencyProperty targetDependencyProperty = this.targetProperty as DependencyProperty;
				if (targetDependencyProperty != null) this.target.SetValue(targetDependencyProperty, value);
				else ((PropertyInfo)this.targetProperty).SetValue(this.target, value, null);
			}
			finally { this.isUpdating = false; }

			if (this.updatedBoundPropertyCallback != null) this.updatedBoundPropertyCallback(this.target, this.targetProperty);
		}

		/// <summary>
		/// Returns the dependency property of the source element named by the path.
		/// </summary>
		private static DependencyProperty FindProperty(FrameworkElement source, string path) {
			if (source == null) throw new ArgumentNullException("source");
			DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromName(path, source.GetType(), source.GetType());
			if (descriptor == null) throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "'{0}' is not a dependency property of '{1}'.", path, source.GetType().Name));
			return descriptor.DependencyProperty;
		}

		/// <summary>
		/// Returns the current value of the target property.
		/// </summary>
		private object GetTargetValue() {
			DependencyProperty targetDependencyProperty = this.targetProperty as DependencyProperty;
			if (targetDependencyProperty != null) return this.target.GetValue(targetDependencyProperty);
			return ((PropertyInfo)this.targetProperty).GetValue(this.target, null);
		}

		/// <summary>
		/// Gets the type of the target property.
		/// </summary>
		private Type TargetType {
			get {
				DependencyProperty targetDependencyProperty = this.targetProperty as DependencyProperty;
				return (targetDependencyProperty != null ? targetDependencyProperty.PropertyType : ((PropertyInfo)this.targetProperty).PropertyType);
			}
		}
	}
}
