namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {

  using System;
  using System.Windows;
	using System.Windows.Media;
  using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
  /// Represents the base class that color component parts derive from.
  /// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class ColorComponentPartBase : RangeTypeSpecificPartBase<Color?>, ISpinnable {

    private ColorProcessMode colorProcessMode;

    #region Public Properties

    // (DependencyProperties)

    /// <summary>
    /// Identifies the <see cref="Format" /> dependency property.
    /// </summary>
    public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ColorComponentPartBase), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnFormatPropertyChanged)), new ValidateValueCallback(ValidateFormatValueCallback));

    #endregion

    /// <summary>
    /// Gets the effective part maximum value.
    /// </summary>
    /// <value>The effective part maximum value.</value>
    protected abstract byte EffectivePartMaximum { get; }

    /// <summary>
    /// Gets the effective part minimum value.
    /// </summary>
    /// <value>The effective part minimum value.</value>
    protected abstract byte EffectivePartMinimum { get; }

    /// <summary>
    /// Gets the part value that corresponds to the specified <see cref="Color" />.
    /// </summary>
    /// <param name="color">The <see cref="Color" /> whose part value is desired.</param>
    /// <returns>A part value.</returns>
    protected abstract byte GetPartValue(Color color);

    /// <summary>
    /// Gets the <see cref="Color" /> represented by the specified <see cref="Color" /> with the specified value set to the part.
    /// </summary>
    /// <param name="color">The <see cref="Color" /> whose part value property is to be set.</param>
    /// <param name="value">The value of the specified color.</param>
    /// <returns>A <see cref="Color" />.</returns>
    protected abstract Color SetPartValue(Color color, byte value);

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ColorComponentPartBase" /> class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    protected ColorComponentPartBase() {
      this.SetMask();
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Indicates whether the color could be decremented in its current state.
    /// </summary>
    /// <returns>
    /// true if the color can be decremented in its current state; otherwise, false.
    /// </returns>
    public bool CanDecrement {
      get {
        if (SpinBehavior != SpinBehavior.NoWrap) return true;

        Color? value = DisplayValue;
        return ((value == null) || (this.EffectivePartMinimum != this.GetPartValue((Color)value)));
      }
    }

    /// <summary>
    /// Indicates whether the color could be incremented in its current state.
    /// </summary>
    /// <returns>
    /// true if the color can be incremented in its current state; otherwise, false.
    /// </returns>
    public bool CanIncrement {
      get {
        if (SpinBehavior != SpinBehavior.NoWrap) return true;

        Color? value = DisplayValue;
        return ((value == null) || (this.EffectivePartMaximum != this.GetPartValue((Color)value)));
      }
    }

    /// <summary>
    /// Gets or sets the format to use when displaying the value.
    /// </summary>
    /// <value>
    /// The format to use when displaying the value.
    /// The default is null (will use default settings).
    /// </value>
    public string Format {
      get { return (string)this.GetValue(FormatProperty); }
      set { this.SetValue(FormatProperty, value); }
    }
    #endregion

    #region Protected Methods

    /// <summary>
    /// Gets the string representation of the specified <see cref="Color" />.
    /// </summary>
    /// <param name="value">The value who's string representation is to be retrieved.</param>
    /// <returns>The string representation of the specified value.</returns>
    protected override string GetString(Color? value) {
      return (value == null ? null : this.ColorToString(this.GetPartValue((Color)value)));
    }

    /// <summary>
    /// Called when the format changes.
    /// </summary>
    protected virtual void OnFormatChanged(string oldValue, string newValue) {
      this.SetMask();
    }

    /// <summary>
    /// Overridden. Attempts to get the effective value for the specified string value.
    /// </summary>
    /// <param name="stringValue">The string value to evaluate.</param>
    /// <param name="value">When this method returns, contains the effective value if successful; otherwise, undefined.</param>
    /// <returns>true if the effective value was available; otherwise, false to indicate the effective value could not be retrieved for the specified string value.</returns>
    protected override bool TryGetEffectiveValue(string stringValue, out Color? value) {
      value = null;

      if (!string.IsNullOrEmpty(stringValue)) {
        byte partValue;
        if (!ColorHelper.TryParse(stringValue, colorProcessMode, out partValue)) return false;

        Color? effectiveValue = this.EffectiveValue;
        if (effectiveValue == null) return false;

        value = SetPartValue(effectiveValue.Value, partValue);
        return true;
      }

      return this.IsNullAllowed;
    }

    #endregion

    #region Event Handlers

    private static void OnFormatPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      ColorComponentPartBase source = sender as ColorComponentPartBase;
      if (source != null) source.OnFormatChanged((string)e.OldValue, (string)e.NewValue);
    }

    #endregion

    #region Private Methods

    private string ColorToString(byte partValue) {
      return ColorHelper.ColorToString(partValue, this.Format, this.colorProcessMode);
    }

    private void SetMask() {
      string mask;
      ColorHelper.ParseFormat(this.Format, out mask, out this.colorProcessMode);
      this.Mask = mask;

      this.BeginStringValueUpdate();
      try {
        this.StringValue = this.GetString(this.DisplayValue);
      }
      finally {
        this.EndStringValueUpdate();
      }
    }

    private static bool ValidateFormatValueCallback(object value) {
      return ColorHelper.IsValidFormat(value as string);
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Decrements the value this instance contains by the cycle amount specified by the spin behavior.
    /// </summary>
    public void Decrement() {
      // Get the value
      Color? value = this.DisplayValue;
      if (value == null) {
        // Use the effective value
        this.DisplayValue = this.EffectiveValue;
      }
      else {
        // Adjust the value
        Color color = (Color)value;
        byte partValue = this.GetPartValue(color);
        if (this.colorProcessMode != QuaneniaSoftware.Windows.Controls.Editors.Primitives.ColorProcessMode.Percent) {
          partValue = ColorHelper.DecrementValue(partValue, this.EffectivePartMinimum, this.EffectivePartMaximum, this.SpinBehavior);
        }
        else {
          double dValue = DoubleHelper.DecrementValue((double)partValue / (double)255, (double)this.EffectivePartMinimum / (double)255, (double)this.EffectivePartMaximum / (double)255, 0.01, this.SpinBehavior);
          partValue = (byte)(255 * (Math.Round(dValue * 100, MidpointRounding.AwayFromZero) / 100));
        }

        // Update the display value
        this.DisplayValue = this.SetPartValue(color, partValue);
      }

      // Commit the new value
      this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
    }

    /// <summary>
    /// Increments the value this instance contains by the cycle amount specified by the spin behavior.
    /// </summary>
    public void Increment() {
      // Get the value
      Color? value = this.DisplayValue;
      if (value == null) {
        // Use the effective value
        this.DisplayValue = this.EffectiveValue;
      }
      else {
        // Adjust the value
        Color color = (Color)value;
        byte partValue = this.GetPartValue(color);
        if (this.colorProcessMode != QuaneniaSoftware.Windows.Controls.Editors.Primitives.ColorProcessMode.Percent) {
          partValue = ColorHelper.IncrementValue(partValue, this.EffectivePartMinimum, this.EffectivePartMaximum, this.SpinBehavior);
        }
        else {
          double dValue = DoubleHelper.IncrementValue((double)partValue / (double)255, (double)this.EffectivePartMinimum / (double)255, (double)this.EffectivePartMaximum / (double)255, 0.01, this.SpinBehavior);
          partValue = (byte)(255 * (Math.Round(dValue * 100, MidpointRounding.AwayFromZero) / 100));
        }

        // Update the display value
        this.DisplayValue = this.SetPartValue(color, partValue);
      }

      // Commit the new value
      this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
    }

    #endregion
  }
}
