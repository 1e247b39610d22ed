using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Media;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors
{
  /// <summary>
  /// Represents a <see cref="TextBox"/> that allows a user to edit a <see cref="Brush"/>.
  /// </summary>
  [StyleTypedProperty(Property = "BrushEditorStyle", StyleTargetType = typeof(BrushEditor))]
  public class BrushEditBox : TypeSpecificEditBoxBase<Brush>
  {
    // Dependency Properties

    /// <summary>
    /// Identifies the <see cref="BrushEditorStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty BrushEditorStyleProperty = DependencyProperty.Register("BrushEditorStyle", typeof(Style), typeof(BrushEditBox), new FrameworkPropertyMetadata(null));

    /// <summary>
    /// Identifies the <see cref="BrushPreviewInactiveVisibility"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty BrushPreviewInactiveVisibilityProperty = DependencyProperty.Register("BrushPreviewInactiveVisibility", typeof(Visibility), typeof(BrushEditBox), new FrameworkPropertyMetadata(Visibility.Visible, new PropertyChangedCallback(BrushEditBox.OnBrushPreviewInactiveVisibilityChanged)));

    /// <summary>
    /// Identifies the <see cref="BrushPreviewMargin"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty BrushPreviewMarginProperty = DependencyProperty.Register("BrushPreviewMargin", typeof(Thickness), typeof(BrushEditBox), new FrameworkPropertyMetadata(new Thickness(2, 0, 0, 0)));

    /// <summary>
    /// Identifies the <see cref="BrushPreviewPlacementOrder"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty BrushPreviewPlacementOrderProperty = DependencyProperty.Register("BrushPreviewPlacementOrder", typeof(int), typeof(BrushEditBox), new FrameworkPropertyMetadata(1));

    /// <summary>
    /// Identifies the <see cref="BrushPreviewPlacementSlot"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty BrushPreviewPlacementSlotProperty = DependencyProperty.Register("BrushPreviewPlacementSlot", typeof(ItemPlacementSlot), typeof(BrushEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Left));

    /// <summary>
    /// Identifies the <see cref="BrushPreviewTemplate"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty BrushPreviewTemplateProperty = DependencyProperty.Register("BrushPreviewTemplate", typeof(DataTemplate), typeof(BrushEditBox), new FrameworkPropertyMetadata(null));

    /// <summary>
    /// Identifies the <see cref="BrushPreviewVisibility"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty BrushPreviewVisibilityProperty = DependencyProperty.Register("BrushPreviewVisibility", typeof(Visibility), typeof(BrushEditBox), new FrameworkPropertyMetadata(Visibility.Visible, null, new CoerceValueCallback(BrushEditBox.CoerceBrushPreviewVisibilityValue)));

    /// <summary>
    /// Identifies the <see cref="IsAlphaComponentEditable"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsAlphaComponentEditableProperty = BrushPartGroup.IsAlphaComponentEditableProperty.AddOwner(typeof(BrushEditBox));

    /// <summary>
    /// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsAlphaComponentVisibleProperty = BrushPartGroup.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushEditBox));
    
    /// <summary>
    /// Initializes static members of the <see cref="BrushEditBox"/> class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static BrushEditBox()
    {
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushEditBox), new FrameworkPropertyMetadata(typeof(BrushEditBox)));
      PartEditBox.DropDownButtonVisibilityProperty.OverrideMetadata(typeof(BrushEditBox), new FrameworkPropertyMetadata(Visibility.Visible, PartEditBox.DropDownButtonVisibilityProperty.DefaultMetadata.PropertyChangedCallback, PartEditBox.DropDownButtonVisibilityProperty.DefaultMetadata.CoerceValueCallback));
    }

    /// <summary>
    /// Coerces a brush preview visibility value.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="value">The unvalidated value.</param>
    /// <returns>The validated value.</returns>
    private static object CoerceBrushPreviewVisibilityValue(DependencyObject sender, object value)
    {
      var editBox = sender as BrushEditBox;
      if (editBox != null)
      {
        var visibility = (Visibility)value;
        if (visibility == Visibility.Visible)
        {
          // Use the inactive visibility when the element is not active
          var isFocusedWithin = editBox.IsKeyboardFocusWithin;
          if (!isFocusedWithin && editBox.IsMouseOver)
          {
            isFocusedWithin = true;
          }

          if (!isFocusedWithin)
          {
            return editBox.BrushPreviewInactiveVisibility;
          }
        }

        return visibility;
      }

      return value;
    }

    /// <summary>Called after the BrushPreviewInactiveVisibility property has changed.</summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="e">An <see cref="DependencyPropertyChangedEventArgs"/> that contains event data.</param>
    private static void OnBrushPreviewInactiveVisibilityChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      var editBox = sender as BrushEditBox;
      if (editBox != null)
        editBox.UpdateDefaultItemsVisibility();
    }

    /// <summary>Gets or sets the <see cref="Style"/> to apply to the internal <see cref="BrushEditor"/>.</summary>
    /// <value>The <see cref="Style"/> to apply to the internal <see cref="BrushEditor"/>.</value>
    public Style BrushEditorStyle
    {
      get
      {
        return (Style)GetValue(BrushEditorStyleProperty);
      }
      set
      {
        SetValue(BrushEditorStyleProperty, value);
      }
    }
    
    /// <summary>Gets or sets a value indicating the <see cref="Visibility"/> of the brush preview control when the editor is not active.</summary>
    /// <value>The <see cref="Visibility"/> of the brush preview control when the editor is not active.</value>
    public Visibility BrushPreviewInactiveVisibility
    {
      get
      {
        return (Visibility)GetValue(BrushPreviewInactiveVisibilityProperty);
      }
      set
      {
        SetValue(BrushPreviewInactiveVisibilityProperty, value);
      }
    }
    
    /// <summary>Gets or sets a value indicating the <see cref="Thickness"/> of the margin that surrounds the brush preview control.</summary>
    /// <value>The <see cref="Thickness"/> of the margin that surrounds the brush preview control.</value>
    public Thickness BrushPreviewMargin
    {
      get
      {
        return (Thickness)GetValue(BrushPreviewMarginProperty);
      }
      set
      {
        SetValue(BrushPreviewMarginProperty, value);
      }
    }

    /// <summary>Gets or sets a value indicating the order in which the brush preview control is placed in the <see cref="QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemCollection"/>, where a lesser value designates the item earlier.</summary>
    /// <value>The order in which the brush preview control is placed in the <see cref="QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemCollection"/>, where a lesser value designates the item earlier.</value>
    public int BrushPreviewPlacementOrder
    {
      get
      {
        return (int)GetValue(BrushPreviewPlacementOrderProperty);
      }
      set
      {
        SetValue(BrushPreviewPlacementOrderProperty, value);
      }
    }
    
    /// <summary>Gets or sets a value indicating the <see cref="ItemPlacementSlot"/> that the brush preview control will inhabit.</summary>
    /// <value>The <see cref="ItemPlacementSlot"/> that the brush preview control will inhabit.</value>
    public ItemPlacementSlot BrushPreviewPlacementSlot
    {
      get
      {
        return (ItemPlacementSlot)GetValue(BrushPreviewPlacementSlotProperty);
      }
      set
      {
        SetValue(BrushPreviewPlacementSlotProperty, value);
      }
    }
    
    /// <summary>Gets or sets a value indicating the data template that defines the visualization of the value inside the brush preview control.</summary>
    /// <value>The data template that defines the visualization of the value object.</value>
    public DataTemplate BrushPreviewTemplate
    {
      get
      {
        return (DataTemplate)GetValue(BrushPreviewTemplateProperty);
      }
      set
      {
        SetValue(BrushPreviewTemplateProperty, value);
      }
    }

    /// <summary>Gets or sets a value indicating the visibility of the brush preview control.</summary>
    /// <value>A value of <see cref="Visibility.Visible"/> if the brush preview control is rendered normally; <see cref="Visibility.Collapsed"/> if the brush preview control is invisible and does not take layout space; or, <see cref="Visibility.Hidden"/> if the brush preview control is invisible and occupies layout space.</value>
    public Visibility BrushPreviewVisibility
    {
      get
      {
        return (Visibility)GetValue(BrushPreviewVisibilityProperty);
      }
      set
      {
        SetValue(BrushPreviewVisibilityProperty, value);
      }
    }

    /// <summary>Converts the specified text to the object representation.</summary>
    /// <param name="text">The text to convert.</param>
    /// <returns>The converted object.</returns>
    protected internal override Brush ConvertFromString(string text)
    {
      try
      {
        var converter = StringValueConverter;
        if (converter != null)
        {
          if (converter.CanConvertFromString(text))
            return converter.ConvertFromString(text);
        }

        Color originalColor;
        BrushHelper.TryGetSolidColor(EffectiveValue, out originalColor);

        var partsValue = this.IsAlphaComponentEditable
          ? ColorEditableParts.RGBA
          : ColorEditableParts.RGB;
        var convertedColor = ColorHelper.MergeEditableParts(partsValue, originalColor, ColorHelper.ParseColor(text));

        if (convertedColor != null)
          return BrushHelper.Create(convertedColor.Value);
      }
      catch (Exception ex)
      {
        if (ExceptionHelper.IsCriticalException(ex))
          throw;
      }

      return null;
    }

    /// <summary>Converts the value to its <see cref="String"/> representation.</summary>
    /// <param name="value">The object to convert.</param>
    /// <returns>The converted text.</returns>
    protected internal override string ConvertToString(Brush value)
    {
      try
      {
        var converter = StringValueConverter;
        if (converter != null)
        {
          if (converter.CanConvertToString(value))
            return converter.ConvertToString(value);
        }

        return BrushHelper.ConvertToString(value, this.IsAlphaComponentVisible);
      }
      catch (Exception ex)
      {
        if (ExceptionHelper.IsCriticalException(ex))
          throw;
      }

      return null;
    }

    /// <summary>Generates default items.</summary>
    protected override void GenerateDefaultItems(SlottedItemCollection defaultItems)
    {
      base.GenerateDefaultItems(defaultItems);
      
      var brushPreview = new ContentPresenter();
      brushPreview.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding("BrushPreviewTemplate") { Source = this });
      brushPreview.SetBinding(MarginProperty, new Binding("BrushPreviewMargin") { Source = this });
      brushPreview.SetBinding(VisibilityProperty, new Binding("BrushPreviewVisibility") { Source = this });
      brushPreview.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new Binding("BrushPreviewPlacementSlot") { Source = this });
      brushPreview.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new Binding("BrushPreviewPlacementOrder") { Source = this });
      defaultItems.Add(brushPreview);

      var brushPartGroup = new BrushPartGroup();
      SyncBinding.CreateBinding(this, InitialValueProperty, brushPartGroup, Parts.Primitives.TypeSpecificPartGroupBase<Brush>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
      SyncBinding.CreateBinding(this, ValueProperty, brushPartGroup, Parts.Primitives.TypeSpecificPartGroupBase<Brush>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
      defaultItems.Add(brushPartGroup);
    }

    /// <summary>Gets or sets whether a user can edit the alpha component of a brush.</summary>
    /// <value>A value indicating whether a user can edit the alpha component of a brush.</value>
    public bool IsAlphaComponentEditable
    {
      get
      {
        return (bool)GetValue(IsAlphaComponentEditableProperty);
      }
      set
      {
        SetValue(IsAlphaComponentEditableProperty, value);
      }
    }
    
    /// <summary>Gets or sets whether a brush's alpha component is visible.</summary>
    /// <value>A value indicating whether a brush's alpha component is visible.</value>
    public bool IsAlphaComponentVisible
    {
      get
      {
        return (bool)GetValue(IsAlphaComponentVisibleProperty);
      }
      set
      {
        SetValue(IsAlphaComponentVisibleProperty, value);
      }
    }

    /// <summary>
    /// Updates the visibility of all default items that support it.
    /// </summary>
    protected override void UpdateDefaultItemsVisibility()
    {
      base.UpdateDefaultItemsVisibility();

      this.CoerceValue(BrushPreviewVisibilityProperty);
    }
  }
}
