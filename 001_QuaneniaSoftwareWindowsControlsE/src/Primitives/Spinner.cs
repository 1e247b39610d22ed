namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Represents a pair of repeat buttons that increment and decrement the part of its <see cref="PartEditBox"/> that last had the focus.
	/// </summary>
	[TemplatePart(Name = "PART_IncrementButton", Type = typeof(ButtonBase))]
	[TemplatePart(Name = "PART_DecrementButton", Type = typeof(ButtonBase))]
	public class Spinner : Control {

		/// <summary>
		/// Identifies the <see cref="Orientation"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OrientationProperty = StackPanel.OrientationProperty.AddOwner(typeof(Spinner), new FrameworkPropertyMetadata(Orientation.Vertical));

		private ButtonBase decrementButton;
		private ButtonBase incrementButton;

		/// <summary>
		/// Initializes the <see cref="Spinner"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Spinner() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Spinner), new FrameworkPropertyMetadata(typeof(Spinner)));
			FocusableProperty.OverrideMetadata(typeof(Spinner), new FrameworkPropertyMetadata(false));
		}

		/// <summary>
		/// Gets or sets whether the buttons are stacked vertically or side by side.
		/// </summary>
		public Orientation Orientation {
			get { return (Orientation)this.GetValue(OrientationProperty); }
			set { this.SetValue(OrientationProperty, value); }
		}

		/// <summary>
		/// Hooks the buttons of the template.
		/// </summary>
		public override void OnApplyTemplate() {
			if (this.incrementButton != null) this.incrementButton.Click -= this.OnIncrementButtonClick;
			if (this.decrementButton != null) this.decrementButton.Click -= this.OnDecrementButtonClick;

			base.OnApplyTemplate();

			this.incrementButton = this.GetTemplateChild("PART_IncrementButton") as ButtonBase;
			this.decrementButton = this.GetTemplateChild("PART_DecrementButton") as ButtonBase;
			if (this.incrementButton != null) this.incrementButton.Click += this.OnIncrementButtonClick;
			if (this.decrementButton != null) this.decrementButton.Click += this.OnDecrementButtonClick;
		}

		/// <summary>
		/// Creates the automation peer of this spinner.
		/// </summary>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new SpinnerAutomationPeer(this);
		}

		private void OnDecrementButtonClick(object sender, RoutedEventArgs e) {
			this.Spin(false);
		}

		private void OnIncrementButtonClick(object sender, RoutedEventArgs e) {
			this.Spin(true);
		}

		/// <summary>
		/// Spins the part of the edit box that holds this spinner.
		/// </summary>
		private void Spin(bool increment) {
			PartEditBox editBox = VisualTreeHelperExtended.GetAncestor(this, typeof(PartEditBox)) as PartEditBox;
			if (editBox != null) editBox.Spin(increment);
		}
	}
}
