using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents a binding that provides the value for a dependency property by retrieving a value from another control.
	/// </summary>
	public class SyncBinding : System.Windows.StaticResourceExtension {
		private IValueConverter converter;
		private string elementName;
		private string path;
		private RelativeSource relativeSource;
		private FrameworkElement source;
		private UpdatedBoundPropertyCallback updatedBoundPropertyCallback;
		private UpdateSourceTrigger updateSourceTrigger;

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncBinding"/> class.
		/// </summary>
		public SyncBinding() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncBinding"/> class.
		/// </summary>
		/// <param name="path">The property path.</param>
		public SyncBinding(string path) {
			this.path = path;
		}

		/// Creates the target object.
		private SyncBindingWorker CreateBindingCore(FrameworkElement source, object targetProperty) {
			if (source == null)
				throw new ArgumentNullException();
			if (targetProperty == null)
				throw new ArgumentNullException();

			// Find the source element
			FrameworkElement source2Element = null;

			// Source
			if (Source != null) {
				source2Element = Source;
			}

			// ElementName
			else if (!string.IsNullOrEmpty(ElementName)) {
				source2Element = source.FindName(ElementName) as FrameworkElement;
			}

			// RelativeSource
			else if (RelativeSource != null) {
				int ancestorLevel;
				
				switch (RelativeSource.Mode) {
					case RelativeSourceMode.FindAncestor:
						ancestorLevel = RelativeSource.AncestorLevel;
						source2Element = source;

						while (ancestorLevel-- > 0) {
							source2Element = Media.VisualTreeHelperExtended.GetAncestor(source2Element, RelativeSource.AncestorType) as FrameworkElement;
						}
						
						break;
					case RelativeSourceMode.Self:
						source2Element = source;
						break;
					case RelativeSourceMode.TemplatedParent:
						source2Element = source.TemplatedParent as FrameworkElement;
						break;
					case RelativeSourceMode.PreviousData:
						throw new InvalidOperationException();  // Run-time exception
				}
			}

			// Run-time exception
			if (source2Element == null)
				throw new InvalidOperationException();

			return new SyncBindingWorker(source2Element, Path, source, targetProperty, UpdateSourceTrigger, Converter, UpdatedBoundPropertyCallback);
		}

		#region Converter

		/// <summary>
		/// Gets or sets the converter.
		/// </summary>
		/// <value>The converter.</value>
		public IValueConverter Converter {
			get { return this.converter; }
			set { this.converter = value; }
		}

		#endregion

		/// <summary>
		/// Creates a synchronized binding for the element.
		/// </summary>
		/// <param name="targetElement">The target element.</param>
		/// <param name="targetProperty">The target property.</param>
		public void CreateBinding(FrameworkElement targetElement, object targetProperty) {
			var targetObject = CreateBindingCore(targetElement, targetProperty);
			targetObject.UpdateTarget();
		}

		/// <summary>
		/// Creates a synchronized binding between two elements.
		/// </summary>
		/// <param name="sourceElement">The source element.</param>
		/// <param name="sourceProperty">The source property.</param>
		/// <param name="targetElement">The target element.</param>
		/// <param name="targetProperty">The target property.</param>
		public static SyncBindingWorker CreateBinding(FrameworkElement sourceElement, DependencyProperty sourceProperty, FrameworkElement targetElement, DependencyProperty targetProperty) {
			return CreateBinding(sourceElement, sourceProperty, targetElement, targetProperty, UpdateSourceTrigger.Default, null, null);
		}

		/// <summary>
		/// Creates a synchronized binding between two elements.
		/// </summary>
		/// <param name="sourceElement">The source element.</param>
		/// <param name="sourceProperty">The source property.</param>
		/// <param name="targetElement">The target element.</param>
		/// <param name="targetProperty">The target property.</param>
		/// <param name="updateSourceTrigger">The update type.</param>
		public static SyncBindingWorker CreateBinding(FrameworkElement sourceElement, DependencyProperty sourceProperty, FrameworkElement targetElement, DependencyProperty targetProperty, UpdateSourceTrigger updateSourceTrigger) {
			return CreateBinding(sourceElement, sourceProperty, targetElement, targetProperty, updateSourceTrigger, null, null);
		}

		/// <summary>
		/// Creates a synchronized binding between two elements.
		/// </summary>
		/// <param name="sourceElement">The source element.</param>
		/// <param name="sourceProperty">The source property.</param>
		/// <param name="targetElement">The target element.</param>
		/// <param name="targetProperty">The target property.</param>
		/// <param name="updateSourceTrigger">The update type.</param>
		/// <param name="converter">The value converter.</param>
		public static SyncBindingWorker CreateBinding(FrameworkElement sourceElement, DependencyProperty sourceProperty, FrameworkElement targetElement, DependencyProperty targetProperty, UpdateSourceTrigger updateSourceTrigger, IValueConverter converter) {
			return CreateBinding(sourceElement, sourceProperty, targetElement, targetProperty, updateSourceTrigger, converter, null);
		}

		/// <summary>
		/// Creates a synchronized binding between two elements.
		/// </summary>
		/// <param name="sourceElement">The source element.</param>
		/// <param name="sourceProperty">The source property.</param>
		/// <param name="targetElement">The target element.</param>
		/// <param name="targetProperty">The target property.</param>
		/// <param name="updateSourceTrigger">The update type.</param>
		/// <param name="converter">The value converter.</param>
		/// <param name="updatedBoundPropertyCallback">The callback invoked when the bound property is updated.</param>
		public static SyncBindingWorker CreateBinding(FrameworkElement sourceElement, DependencyProperty sourceProperty, FrameworkElement targetElement, DependencyProperty targetProperty, UpdateSourceTrigger updateSourceTrigger, IValueConverter converter, UpdatedBoundPropertyCallback updatedBoundPropertyCallback) {
			var targetObject = new SyncBindingWorker(sourceElement, sourceProperty, targetElement, targetProperty, updateSourceTrigger, converter, updatedBoundPropertyCallback);
			targetObject.UpdateTarget();
			return targetObject;
		}

		#region ElementName

		/// <summary>
		/// Gets or sets the name of the element to use as the binding source.
		/// </summary>
		/// <value>The name of the source element. The default value is null.</value>
		public string ElementName {
		  get { return ((elementName)); }
			set { (elementName) = value; }
		}

		#endregion

		#region Path

		/// <summary>
		/// Gets or sets the property path.
		/// </summary>
		/// <value>The property path.</value>
		[ConstructorArgument("path")]
		public string Path {
			get { return this.path; }
			set { this.path = value; }
		}

		#endregion

		#region ProvideValue

		/// <summary>
		/// Returns the value of the <see cref="T:System.Windows.Markup.StaticResourceExtension" />.
		/// </summary>
		/// <param name="serviceProvider">Object that can provide services for the markup extension.</param>
		/// <returns>The object value to set on the property where the extension is applied.</returns>
		public override object ProvideValue(IServiceProvider serviceProvider) {
			if (serviceProvider == null)
				throw new InvalidOperationException();  // Run-time exception
			
			var targetProvider = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
			
			if (targetProvider != null) {
				var targetElement = targetProvider.TargetObject as FrameworkElement;
				
				if (targetElement == null)
					throw new InvalidOperationException();  // Run-time exception
				
				var targetObject = CreateBindingCore(targetElement, targetProvider.TargetProperty);
				return targetObject.GetSourceValue();
			}
			
			// Run-time exception
			throw new InvalidOperationException();
		}

		#endregion

		#region RelativeSource

		/// <summary>
		/// Gets or sets the relative source.
		/// </summary>
		/// <value>The relative source.</value>
		public RelativeSource RelativeSource {
			get { return this.relativeSource; }
			set { this.relativeSource = value; }
		}

		#endregion

		#region Source

		/// <summary>
		/// Gets or sets the source.
		/// </summary>
		/// <value>The source.</value>
		public FrameworkElement Source {
			get { return this.source; }
			set { this.source = value; }
		}

		#endregion

		#region UpdateBoundPropertyCallback

		/// <summary>
		/// Gets or sets the callback invoked when the source property is updated.
		/// </summary>
		/// <value>The callback invoked when the source property is updated.</value>
		public UpdatedBoundPropertyCallback UpdatedBoundPropertyCallback {
			get { return this.updatedBoundPropertyCallback; }
			set { this.updatedBoundPropertyCallback = value; }
		}

		#endregion

		#region UpdateSourceTrigger

		/// <summary>
		/// Gets or sets the <see cref="UpdateSourceTrigger" /> for the binding.
		/// </summary>
		/// <value>The <see cref="UpdateSourceTrigger" /> for the binding.</value>
		public UpdateSourceTrigger UpdateSourceTrigger {
			get { return this.updateSourceTrigger; }
			set { this.updateSourceTrigger = value; }
		}

		#endregion
	}
}
