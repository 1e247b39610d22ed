namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers
{
	// Imports
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	
	/// <summary>
	/// Exposes <see cref="ViewItemBase"/> types to UI automation.
	/// </summary>
	public class ViewItemBaseAutomationPeer : ViewContentControlBaseAutomationPeer, IInvokeProvider, ISelectionItemProvider {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewItemBaseAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">An owner <see cref="ViewItemBase"/>.</param>
		public ViewItemBaseAutomationPeer(ViewItemBase owner) : base(owner) { }
		
		/// <summary>
		/// Returns an <see cref="AutomationControlType"/> that is the semantic type of the element associated with this automation peer.
		/// </summary>
		/// <returns>An <see cref="AutomationControlType"/>.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Button;
		}
		
		/// <summary>
		/// Gets the text label of the <see cref="ContentElement"/> associated with this automation peer.
		/// </summary>
		/// <returns>The text label.</returns>
		protected override string GetNameCore() {
			ViewItemBase content = (ViewItemBase)this.Owner;

			DayItem dayItem = content as DayItem;
			if (dayItem != null) return string.Format(CultureInfo.CurrentCulture, Module.a("\uE265\ue1f6\ue8f9\uf307\uf92d\u0435\u1251\ubfb9\uebba\uc37c\uc341\u14e9\u4cb4\ud1fb\u6577\ud33f\ud1c2\ucf2c\u7ef2\uf676\ue909\u75d1\uca4a\ucd8c\uab6a\u4f9f\u59c2\uce8c\uf50d\u7647\uecb1\uefb7\ucbab\u7216\ud35e\u6750\uc5d9\u7860\u70ef\u5891\ud6e8\ubf2c\u297a\u3b0b\u09bf\ua32f\u60af\ua14d\ud624\u52fc\uc5a9\u4cfc\uc540\ucf89\u7d1c\uffae\u2ef4\ua8a4\uf56d\uf1cb\u3a8c\ud70b\u3756\ue709\ud051\ucd4b"), dayItem.Date);

			WeekNumberItem week = content as WeekNumberItem;
			if (week != null) return string.Format(CultureInfo.CurrentCulture, Module.a("\uE265\ue1f6\ue8f9\uf307\uf92d\u0435\u1251\ubfb9\uebba\uc37c\uc341\u14e9\u4cb4\ud1fb\u6577\ud33f\ud1c2\ucf2c\u7ef2\uf676\ue909\u75d1\uca4a\ucd8c\uab6a\u4f9f\u59c2\uce8c\uf50d\u7647\uecb1\uefb7\ucbab\u7216\ud35e\u6750\uc5d9\u7860\u70ef\u5891\ud6e8\ubf2c\u297a\u3b0b\u09bf\ua32f\u60af\ua14d\ud624\u52fc\uc5a9\u4cfc\uc540\ucf89\u7d1c\uffae\u2ef4\ua8a4\uf56d\uf1cb\u3a8c\ud70b"), week.Week);

			YearItem yearItem = content as YearItem;
			if (yearItem != null) return string.Format(CultureInfo.CurrentCulture, Module.a("\uE265\ue1f6\ue8f9\uf307\uf92d\u0435\u1251\ubfb9\uebba\uc37c\uc341\u14e9\u4cb4\ud1fb\u6577\ud33f\ud1c2\ucf2c\u7ef2\uf676\ue909\u75d1\uca4a\ucd8c\uab6a\u4f9f\u59c2\uce8c\uf50d\u7647\uecb1\uefb7\ucbab\u7216\ud35e\u6750\uc5d9\u7860\u70ef\u5891\ud6e8\ubf2c\u297a\u3b0b\u09bf\ua32f\u60af\ua14d\ud624\u52fc\uc5a9\u4cfc\uc540\ucf89\u7d1c\uffae\u2ef4\ua8a4\uf56d\uf1cb\u3a8c\ud70b\u3756\ue709\ud051\ucd4b"), yearItem.Date);

			DecadeItem decadeItem = content as DecadeItem;
			if (decadeItem != null) return string.Format(CultureInfo.CurrentCulture, Module.a("\uE265\ue1f6\ue8f9\uf307\uf92d\u0435\u1251\ubfb9\uebba\uc37c\uc341\u14e9\u4cb4\ud1fb\u6577\ud33f\ud1c2\ucf2c\u7ef2\uf676\ue909\u75d1\uca4a\ucd8c\uab6a\u4f9f\u59c2\uce8c\uf50d\u7647\uecb1\uefb7\ucbab\u7216\ud35e\u6750\uc5d9\u7860\u70ef\u5891\ud6e8\ubf2c\u297a\u3b0b\u09bf\ua32f\u60af\ua14d\ud624\u52fc\uc5a9\u4cfc\uc540\ucf89\u7d1c\uffae\u2ef4\ua8a4\uf56d\uf1cb\u3a8c\ud70b\u3756\ue709\ud051\ucd4b"), DecadeView.GetDecadeStringFromDate(decadeItem.Date, false));

			DayOfWeekItem dayOfWeek = content as DayOfWeekItem;
			if (dayOfWeek != null) return string.Format(CultureInfo.CurrentCulture, Module.a("\uE265\ue1f6\ue8f9\uf307\uf92d\u0435\u1251\ubfb9\uebba\uc37c\uc341\u14e9\u4cb4\ud1fb\u6577\ud33f\ud1c2\ucf2c\u7ef2\uf676\ue909\u75d1\uca4a\ucd8c\uab6a\u4f9f\u59c2\uce8c\uf50d\u7647\uecb1\uefb7"), dayOfWeek.DayOfWeek, dayOfWeek.Date);

			MonthItem monthItem = content as MonthItem;
			if (monthItem != null) return string.Format(CultureInfo.CurrentCulture, Module.a("\uE265\ue1f6\ue8f9\uf307\uf92d\u0435\u1251\ubfb9\uebba\uc37c\uc341\u14e9\u4cb4\ud1fb\u6577\ud33f\ud1c2\ucf2c\u7ef2\uf676\ue909\u75d1\uca4a\ucd8c\uab6a\u4f9f\u59c2\uce8c\uf50d\u7647\uecb1\uefb7\ucbab\u7216\ud35e\u6750\uc5d9\u7860\u70ef\u5891\ud6e8\ubf2c\u297a\u3b0b\u09bf\ua32f\u60af\ua14d\ud624\u52fc\uc5a9\u4cfc\uc540\ucf89\u7d1c\uffae\u2ef4\ua8a4\uf56d\uf1cb\u3a8c\ud70b\u3756\ue709\ud051\ucd4b"), monthItem.Date);

			return base.GetNameCore();
		}
		
		/// <summary>
		/// Returns a collection of child <see cref="AutomationPeer"/> objects.
		/// </summary>
		/// <returns>A collection of child <see cref="AutomationPeer"/>.</returns>
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<AutomationPeer> GetChildrenCore() {
			return null;
		}
		
		/// <summary>
		/// Returns the object that supports the specified control pattern of the element.
		/// </summary>
		/// <param name="patternInterface">A value from the <see cref="PatternInterface"/> enumeration.</param>
		/// <returns></returns>
		public override object GetPattern(PatternInterface patternInterface) {
			if ((patternInterface == PatternInterface.Invoke) ||
				(patternInterface == PatternInterface.SelectionItem)) return this;
			return null;
		}
		
		/// <summary>
		/// Requests that the control initiates a single, unambiguous action (such as clicking a Submit button).
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IInvokeProvider.Invoke() {
			ViewItemBase content = (ViewItemBase)this.Owner;
			if (!content.IsEnabled) throw new ElementNotEnabledException();

			content.PerformClick();
		}
		
		/// <summary>
		/// Adds the current element to the collection of selected items.
		/// </summary>
		/// <exception cref="ElementNotEnabledException">The <see cref="ISelectionItemProvider.AddToSelection"/> method was called when the element is not enabled.</exception>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void ISelectionItemProvider.AddToSelection() {
			ViewItemBase content = (ViewItemBase)this.Owner;
			if (!content.IsEnabled) throw new ElementNotEnabledException();
			
			content.DoSetIsSelected(false);
		}
		
		/// <summary>
		/// Gets a value that indicates whether an item is selected.
		/// </summary>
		/// <value>
		/// If the element is selected, then returns <see langword="true"/>, otherwise false.
		/// </value>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool ISelectionItemProvider.IsSelected {
			get {
				ViewItemBase content = (ViewItemBase)this.Owner;
				return content.IsSelected;
			}
		}
		
		/// <summary>
		/// Removes the current element from the collection of selected items.
		/// </summary>
		/// <exception cref="ElementNotEnabledException">The <see cref="ISelectionItemProvider.RemoveFromSelection"/> method was called when the element is not enabled.</exception>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void ISelectionItemProvider.RemoveFromSelection() {
			ViewItemBase content = (ViewItemBase)this.Owner;
			if (!content.IsEnabled) throw new ElementNotEnabledException();

			content.DoSetIsSelected();
		}
		
		/// <summary>
		/// Deselects any selected items and then selects the current element.
		/// </summary>
		/// <exception cref="ElementNotEnabledException">The <see cref="ISelectionItemProvider.Select"/> method was called when the element is not enabled.</exception>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void ISelectionItemProvider.Select() {
			ViewItemBase content = (ViewItemBase)this.Owner;
			if (!content.IsEnabled) throw new ElementNotEnabledException();
			
			content.DoSetIsSelected(true);
		}
		
		/// <summary>
		/// Gets the UI Automation provider that implements <see cref="ISelectionProvider"/> and acts as the container for the calling object.
		/// </summary>
		/// <value>A UI Automation provider that implements the <see cref="ISelectionProvider"/> interface and acts as the container for the calling object.</value>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		IRawElementProviderSimple ISelectionItemProvider.SelectionContainer {
			get {
				ViewItemBase content = (ViewItemBase)this.Owner;
				AutomationPeer monthView = UIElementAutomationPeer.CreatePeerForElement(content.MonthCalendar);
				if (monthView != null) return this.ProviderFromPeer(monthView);
				return null;
			}
		}
	}
}
