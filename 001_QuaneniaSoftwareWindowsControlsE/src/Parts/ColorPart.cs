namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

  using System;
  using System.Windows;
  using System.Windows.Media;
  using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

  /// <summary>
  /// Represents the part that handles the display and editing of a <see cref="Color" />.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class ColorPart : Primitives.RangeTypeSpecificPartBase<Color?> {

    #region Public Properties

    // (DependencyProperties)

    /// <summary>
    /// Identifies the <see cref="EditableParts" /> dependency property.
    /// </summary>
    public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(ColorEditableParts), typeof(ColorPart), new FrameworkPropertyMetadata(ColorEditableParts.All, new PropertyChangedCallback(OnEditablePartsPropertyChanged)));
    /// <summary>
    /// Identifies the <see cref="IsAlphaComponentVisible" /> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsAlphaComponentVisibleProperty = DependencyProperty.Register("IsAlphaComponentVisible", typeof(bool), typeof(ColorPart), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnIsAlphaComponentVisiblePropertyChanged)));

    #endregion

    /// <summary>
    /// Initializes the <see cref="ColorPart" /> class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static ColorPart() {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorPart), new FrameworkPropertyMetadata(typeof(ColorPart)));
    }

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ColorPart" /> class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public ColorPart() {
      this.SetMask();
    }
        
    #endregion 

    #region Public Properties
    
    /// <summary>
    /// Gets or sets the editable parts of a color that the user may modify.
    /// </summary>
    /// <value>
    /// The editable parts of a color that the user may modify.
    /// The default is <see cref="ColorEditableParts.All" />.
    /// </value>
    public ColorEditableParts EditableParts {
      get { return (ColorEditableParts)this.GetValue(EditablePartsProperty); }
      set { this.SetValue(EditablePartsProperty, value); }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Gets the string representation of the specified color.
    /// </summary>
    /// <param name="value">The value who's string representation is to be retrieved.</param>
    /// <returns>The string representation of the specified value.</returns>
    protected override string GetString(Color? value) {
      return ColorHelper.ColorToString(value, ColorHelper.DefaultColorFormatString, this.IsAlphaComponentVisible);
    }

    /// <summary>
    /// Gets or sets whether the alpha component of the color should be displayed and editable.
    /// </summary>
    /// <value>
    /// true to allow editing the alpha component of a color; otherwise, false.
    /// The default is true.
    /// </value>
    public bool IsAlphaComponentVisible {
      get { return (bool)this.GetValue(IsAlphaComponentVisibleProperty); }
      set { this.SetValue(IsAlphaComponentVisibleProperty, value); }
    }

    /// <summary>
    /// Called when the <see cref="TypeSpecificPartBase{T}.Value" /> property value has changed.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value.</param>
    protected override void OnValueChanged(Color? oldValue, Color? newValue) {
      base.OnValueChanged(oldValue, newValue);
      this.SetMask();
    }

    /// <summary>
    /// Attempts to get the effective value for the specified string value.
    /// </summary>
    /// <param name="stringValue">The string value to evaluate.</param>
    /// <param name="value">When this method returns, contains the effective value if successful; otherwise, undefined.</param>
    /// <returns>true if the effective value was available; otherwise, false to indicate the effective value could not be retrieved for the specified string value.</returns>
    protected override bool TryGetEffectiveValue(string stringValue, out Color? value) {
      value = null;

      // Check if there's no content
      if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

      try {
        value = ColorHelper.MergeEditableParts(this.EditableParts, this.EffectiveValue, ColorHelper.ParseColor(stringValue));
      }
      catch (FormatException) {
        return false;
      }

      return true;
    }

    #endregion

    #region Event Handlers

    private static void OnEditablePartsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      ColorPart source = sender as ColorPart;
      if (source != null) source.SetMask();
    }

    private static void OnIsAlphaComponentVisiblePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
      ColorPart source = sender as ColorPart;
      if (source != null) source.SetMask();
    }
    #endregion

    #region Private Methods

    private void SetMask() {
      // Compose mask
      string mask;
      if (this.EditableParts == ColorEditableParts.All) {
        if (this.IsAlphaComponentVisible) {
          mask = ColorHelper.AlphaColorMask;
        }
        else {
          mask = ColorHelper.ColorMask;
        }
      }
      else {
        Color? effectiveValueStruct = this.EffectiveValue;
        if (effectiveValueStruct == null) effectiveValueStruct = Color.FromArgb(0, 0, 0, 0);

        // Alpha
        string A = string.Empty;
        if (this.IsAlphaComponentVisible) {
          A = ((this.EditableParts & ColorEditableParts.Alpha) != 0 ? ColorHelper.ComponentMask : ((Color)effectiveValueStruct).A.ToString(ColorHelper.HexStringFormat, System.Globalization.CultureInfo.CurrentCulture));
        }

        // Red
        string R = ((this.EditableParts & ColorEditableParts.Red) != 0 ? ColorHelper.ComponentMask : ((Color)effectiveValueStruct).R.ToString(ColorHelper.HexStringFormat, System.Globalization.CultureInfo.CurrentCulture));

        // Green
        string G = ((this.EditableParts & ColorEditableParts.Green) != 0 ? ColorHelper.ComponentMask : ((Color)effectiveValueStruct).G.ToString(ColorHelper.HexStringFormat, System.Globalization.CultureInfo.CurrentCulture));

        // Blue
        string B = ((this.EditableParts & ColorEditableParts.Blue) != 0 ? ColorHelper.ComponentMask : ((Color)effectiveValueStruct).B.ToString(ColorHelper.HexStringFormat, System.Globalization.CultureInfo.CurrentCulture));

        mask = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}{1}{2}{3}", A, R, G, B);
      }

      if (mask == this.Mask) return;

      this.Mask = mask;

      this.BeginStringValueUpdate();
      try {
        this.StringValue = this.GetString(this.DisplayValue);
      }
      finally {
        this.EndStringValueUpdate();
      }
    }
    #endregion
  }
}
