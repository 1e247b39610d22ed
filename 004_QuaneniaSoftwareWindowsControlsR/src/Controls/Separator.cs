namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Data;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	
	/// <summary>
	/// Displays a separator in the ribbon.
	/// </summary>
	public class Separator : ControlBase {
		
		/// <summary>
		/// Initializes static members of the <see cref="Separator"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Performing type initialization here allows properties to exist as DependencyProperty objects")]
		static Separator() {
			IsTabStopProperty.OverrideMetadata(typeof(Separator), new FrameworkPropertyMetadata(false));
			FocusableProperty.OverrideMetadata(typeof(Separator), new FrameworkPropertyMetadata(false));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Separator), new FrameworkPropertyMetadata(typeof(Separator)));
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="Separator"/> class.
		/// </summary>
		public Separator() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Separator"/> class.
		/// </summary>
		/// <param name="label">The label of the separator.</param>
		public Separator(string label) : this() {
			this.Label = label;
		}
		
		private void UpdateStyleBasedOnContext() {
			if (DesignerProperties.GetIsInDesignMode(this))
				return;

			switch (this.Context) {
				case ControlContext.None:
					Ribbon.ApplyPropertyValue(this, StyleProperty, (Style)this.FindResource(new ComponentResourceKey(typeof(Ribbon), 
						this.VariantSize == VariantSize.Large ? "RibbonSeparatorStyleKey" : "RibbonCondensedSeparatorStyleKey")));
					break;
				case ControlContext.MenuItem:
					Ribbon.ApplyPropertyValue(this, StyleProperty, (Style)this.FindResource(new ComponentResourceKey(typeof(Ribbon), 
						this.VariantSize == VariantSize.Large ? "MenuSeparatorStyleKey" : "MenuCondensedSeparatorStyleKey")));
					break;
				default:
					if (this.VariantSize == VariantSize.Large)
						Ribbon.ApplyPropertyValue(this, StyleProperty, (Style)this.FindResource(new ComponentResourceKey(typeof(Ribbon), "RibbonLargeSeparatorStyleKey")));
					else
						BindingOperations.ClearBinding(this, StyleProperty);
					break;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this separator is the first item in the container.
		/// </summary>
		public bool IsFirstItem {
			get {
				ItemsControl owner = this.Parent as ItemsControl;
				if (owner != null) {
					if (owner.Items.Count > 0) {
						object item = owner.ItemContainerGenerator.ItemFromContainer(this);
						if (item != null)
							return Object.ReferenceEquals(owner.Items[0], this);
					}
				}
				return false;
			}
		}
		
		/// <summary>
		/// Called when the context changes for the control.
		/// </summary>
		/// <param name="oldContext">The old context.</param>
		/// <param name="newContext">The new context.</param>
		protected override void OnContextChanged(ControlContext oldContext, ControlContext newContext) {
			base.OnContextChanged(oldContext, newContext);
			this.UpdateStyleBasedOnContext();
		}

		/// <summary>
		/// Creates the automation peer that represents this object.
		/// </summary>
		/// <returns>An automation peer.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new RibbonControlAutomationPeer(this, AutomationControlType.Separator);
		}
		
		/// <summary>
		/// Called to handle the <see cref="ScreenTip.OpeningEvent"/> event.
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnScreenTipOpening(RoutedEventArgs e) {
			e.Handled = true;
		}

		/// <summary>
		/// Called when the variant size of the control is changed.
		/// </summary>
		/// <param name="oldVariantSize">The old variant size of the control.</param>
		/// <param name="newVariantSize">The new variant size of the control.</param>
		protected override void OnVariantSizeChanged(VariantSize oldVariantSize, VariantSize newVariantSize) {
			base.OnVariantSizeChanged(oldVariantSize, newVariantSize);
			this.UpdateStyleBasedOnContext();
		}
	}
}
