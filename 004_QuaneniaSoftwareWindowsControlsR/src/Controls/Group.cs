namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Markup;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Collections;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
	
	/// <summary>
	/// Represents a labeled group of controls within a <see cref="Tab"/>; collapsed, it shows as a button whose popup holds the controls.
	/// </summary>
	[ContentProperty("Items")]
	public class Group : PopupButton, ILogicalParent {
		
		private RibbonControlCollection<UIElement> items;
		private GroupVariantCollection variants;
		
		/// <summary>
		/// Initializes the <see cref="Group"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Group() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Group), new FrameworkPropertyMetadata(typeof(Group)));
		}
		
		/// <summary>
		/// Gets the controls of the group.
		/// </summary>
		public RibbonControlCollection<UIElement> Items {
			get {
				if (this.items == null) this.items = new RibbonControlCollection<UIElement>(this, ControlContext.RibbonTabGroupItem);
				return this.items;
			}
		}
		
		/// <summary>
		/// Gets the size variants the <see cref="Ribbon"/> applies, by priority, when the groups of a tab do not fit.
		/// </summary>
		public GroupVariantCollection Variants {
			get {
				if (this.variants == null) this.variants = new GroupVariantCollection();
				return this.variants;
			}
		}
		
		/// <summary>
		/// Gets an enumerator for the logical child elements of the group.
		/// </summary>
		protected override IEnumerator LogicalChildren {
			get {
				ArrayList list = new ArrayList(this.Items);
				IEnumerator baseEnumerator = base.LogicalChildren;
				while ((baseEnumerator != null) && (baseEnumerator.MoveNext())) list.Add(baseEnumerator.Current);
				return list.GetEnumerator();
			}
		}
		
		void ILogicalParent.AddLogicalChild(object child) {
			this.AddLogicalChild(child);
		}
		
		void ILogicalParent.RemoveLogicalChild(object child) {
			this.RemoveLogicalChild(child);
		}
		
		/// <summary>
		/// Opens the popup of a collapsed group when it is clicked by the keyboard or a key tip.
		/// </summary>
		/// <param name="e">An <see cref="ExecuteRoutedEventArgs"/> that contains the event data.</param>
		protected override void OnClick(ExecuteRoutedEventArgs e) {
			if (this.VariantSize == VariantSize.Collapsed) base.OnClick(e);
		}
		
		/// <summary>
		/// Toggles the popup of a collapsed group when it is pressed; an expanded group leaves the press to its controls.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			if (this.VariantSize == VariantSize.Collapsed) base.OnMouseLeftButtonDown(e);
		}
		
		/// <summary>
		/// Keeps the group and its controls enabled whatever the state of the group's command, which only the dialog launcher executes and follows.
		/// </summary>
		protected override void UpdateCanExecute() {
		}
		
		/// <summary>
		/// Gives the controls of the group the group's size, unless the group is collapsed.
		/// </summary>
		/// <param name="oldVariantSize">The previous value.</param>
		/// <param name="newVariantSize">The new value.</param>
		protected override void OnVariantSizeChanged(VariantSize oldVariantSize, VariantSize newVariantSize) {
			base.OnVariantSizeChanged(oldVariantSize, newVariantSize);
			if (newVariantSize == VariantSize.Collapsed) return;
			foreach (UIElement item in this.Items) {
				IVariantControl variantControl = item as IVariantControl;
				if (variantControl != null) variantControl.VariantSize = newVariantSize;
			}
		}
	}
}
