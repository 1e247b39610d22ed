namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
  using System.Windows;
	
	/// <summary>
  /// Represents the base class for parts that need a minimum and maximum value range.
  /// </summary>
  /// <typeparam name="T">The object type of the value property.</typeparam>
	public abstract class RangeTypeSpecificPartBase<T> : TypeSpecificPartBase<T> {

		#region Public Properties
		
		/// <summary>
    /// Identifies the <see cref="Maximum" /> dependency property.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(T), typeof(RangeTypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), new PropertyChangedCallback(OnMaximumPropertyChanged)));
    /// <summary>
    /// Identifies the <see cref="Minimum" /> dependency property.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(T), typeof(RangeTypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), new PropertyChangedCallback(OnMinimumPropertyChanged)));
    #endregion
    
		#region Constructors
		
		/// <summary>
    /// Initializes a new instance of the <see cref="RangeTypeSpecificPartBase{T}" /> class.
    /// </summary>
		protected RangeTypeSpecificPartBase() {}
		#endregion

		#region Public Properties
		
		/// <summary>
    /// Gets or sets the maximum value.
    /// </summary>
    /// <value>
    /// The maximum value.
    /// </value>
    public T Maximum {
      get { return (T)GetValue(MaximumProperty); }
      set { SetValue(MaximumProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the minimum value.
    /// </summary>
    /// <value>
    /// The minimum value.
    /// </value>
    public T Minimum {
      get { return (T)GetValue(MinimumProperty); }
      set { SetValue(MinimumProperty, value); }
    }
    #endregion
    
    #region Protected Methods
		
		/// <summary>
    /// Coerces the specified value.
    /// </summary>
    /// <param name="value">The value to coerce.</param>
    /// <returns>The coerced value.</returns>
    protected override T CoerceValue(T value) {
      return (T)QuaneniaSoftware.Windows.Controls.Editors.Primitives.MinMaxHelper.Coerce(value, Minimum, Maximum);
		}
    
    /// <summary>
    /// Called when the <see cref="Maximum" /> property value has changed.
    /// </summary>
    protected virtual void OnMaximumChanged(T oldValue, T newValue) {}

    /// <summary>
    /// Called when the <see cref="Minimum" /> property value has changed.
    /// </summary>
    protected virtual void OnMinimumChanged(T oldValue, T newValue) {}
    #endregion
    
    #region Event Handlers
		
		private static void OnMaximumPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      RangeTypeSpecificPartBase<T> source = sender as RangeTypeSpecificPartBase<T>;
      if (source != null) {
        source.CoerceValue(ValueProperty);
        source.OnMaximumChanged((T)e.OldValue, (T)e.NewValue);
      }
    }

    private static void OnMinimumPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      RangeTypeSpecificPartBase<T> source = sender as RangeTypeSpecificPartBase<T>;
      if (source != null) {
        source.CoerceValue(ValueProperty);
        source.OnMinimumChanged((T)e.OldValue, (T)e.NewValue);
      }
    }
		#endregion
	}
}
