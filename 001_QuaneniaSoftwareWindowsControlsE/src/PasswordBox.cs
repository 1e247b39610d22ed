using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
    /// Represents a password editor UI element.
    /// </summary>
	public class PasswordBox : QuaneniaSoftware.Windows.Controls.Editors.Primitives.TextBoxBase, IDisposable {

		/// <summary>
		/// Identifies the <see cref="PasswordBox.PasswordChangedEvent"/> routed event.
		/// </summary>
		public static readonly RoutedEvent PasswordChangedEvent = EventManager.RegisterRoutedEvent("PasswordChanged", RoutingStrategy.Bubble, typeof(System.EventHandler<SecureStringPropertyChangedRoutedEventArgs>), typeof(PasswordBox));

		/// <summary>Occurs when the Password property is changed.</summary>
		[System.ComponentModel.Description("Occurs when the Password property is changed.")]
		public event System.EventHandler<SecureStringPropertyChangedRoutedEventArgs> PasswordChanged { add { this.AddHandler(PasswordBox.PasswordChangedEvent, value); } remove { this.RemoveHandler(PasswordBox.PasswordChangedEvent, value); } }

		/// <summary>
		/// Identifies the <see cref="PasswordBox.PasswordChangingEvent"/> routed event.
		/// </summary>
		public static readonly RoutedEvent PasswordChangingEvent = EventManager.RegisterRoutedEvent("PasswordChanging", RoutingStrategy.Bubble, typeof(System.EventHandler<SecureStringPropertyChangingRoutedEventArgs>), typeof(PasswordBox));

		/// <summary>Occurs when the Password property is changing.</summary>
		[System.ComponentModel.Description("Occurs when the Password property is changing.")]
		public event System.EventHandler<SecureStringPropertyChangingRoutedEventArgs> PasswordChanging { add { this.AddHandler(PasswordBox.PasswordChangingEvent, value); } remove { this.RemoveHandler(PasswordBox.PasswordChangingEvent, value); } }

		/// <summary>
		/// Identifies the <see cref="PasswordBox.MaxLength"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaxLengthProperty = System.Windows.Controls.PasswordBox.MaxLengthProperty.AddOwner(typeof(PasswordBox), new FrameworkPropertyMetadata((int)0));

		/// <summary>
		/// Identifies the <see cref="PasswordBox.PasswordChar"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PasswordCharProperty = System.Windows.Controls.PasswordBox.PasswordCharProperty.AddOwner(typeof(PasswordBox), new FrameworkPropertyMetadata((char)'*', new PropertyChangedCallback(PasswordBox.OnPasswordCharChanged)));

		/// <summary>
		/// Identifies the <see cref="PasswordBox.PasswordGeometry"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PasswordGeometryProperty = DependencyProperty.Register("PasswordGeometry", typeof(System.Windows.Media.Geometry), typeof(PasswordBox), new FrameworkPropertyMetadata((object)null, new PropertyChangedCallback(PasswordBox.OnPasswordGeometryChanged)));

		/// <summary>
		/// Identifies the <see cref="PasswordBox.PasswordIndicatorType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PasswordIndicatorTypeProperty = DependencyProperty.Register("PasswordIndicatorType", typeof(IndicatorType), typeof(PasswordBox), new FrameworkPropertyMetadata((object)IndicatorType.Geometry, new PropertyChangedCallback(PasswordBox.OnPasswordIndicatorTypeChanged)));
		
		/// <summary>
		/// Initializes the <see cref="PasswordBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PasswordBox() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PasswordBox), new FrameworkPropertyMetadata(typeof(PasswordBox)));

			IsReadOnlyProperty.OverrideMetadata(typeof(PasswordBox), new FrameworkPropertyMetadata((bool)false, new PropertyChangedCallback(PasswordBox.IsReadOnlyChanged)));
		}

		// Fields
		private SecureString secureString = new SecureString();
		private bool isDisposed;

		/// <summary>
		/// Initializes a new instance of the <see cref="PasswordBox"/> class.
		/// </summary>
		public PasswordBox() {
			this.UpdateTextView();
		}

		/// <summary>
		/// Cleans up unmanaged resources when the Garbage Collector runs.
		/// </summary>
		~PasswordBox() { 
			this.Dispose(false);
		}

		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public void Dispose() {
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This method is invoked when the IsReadOnly property changes.
		/// </summary>
		/// <param name="d">The sender object.</param>
		/// <param name="e">Event data for the event.</param>
		private static void IsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PasswordBox passwordBox = d as PasswordBox;
			if (passwordBox == null) return;
			QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.PasswordBoxAutomationPeer peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(passwordBox) as QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.PasswordBoxAutomationPeer;
			if (peer != null)
				peer.RaiseIsReadOnlyPropertyChangedEvent((bool)e.OldValue, (bool)e.NewValue);
		}

		/// <summary>
		/// This method is invoked when the PasswordChar property changes.
		/// </summary>
		/// <param name="d">The sender object.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnPasswordCharChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PasswordBox passwordBox = d as PasswordBox;
			if (passwordBox != null) {
				if (passwordBox.PasswordIndicatorType == IndicatorType.Char) 
					passwordBox.UpdateTextView();
			}
		}

		/// <summary>
		/// This method is invoked when the PasswordGeometry property changes.
		/// </summary>
		/// <param name="d">The sender object.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnPasswordGeometryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PasswordBox passwordBox = d as PasswordBox;
			if (passwordBox != null) {
				if (passwordBox.PasswordIndicatorType == IndicatorType.Geometry)
					passwordBox.UpdateTextView();
			}
		}

		/// <summary>
		/// Called when the <see cref="PasswordBox.PasswordIndicatorType" /> dependency property value changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property value changed.</param>
		/// <param name="e">The event data.</param>
		private static void OnPasswordIndicatorTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PasswordBox passwordBox = d as PasswordBox;
			if (passwordBox != null) passwordBox.UpdateTextView();
		}

		/// <summary>
		/// Sets the value if there are no events that cancel it.
		/// </summary>
		/// <param name="value">The new value to set.</param>
		/// <returns>
		/// True if the value was set, otherwise false.
		/// </returns>
		private bool SetValueWithEvents(SecureString value) {
			SecureStringPropertyChangingRoutedEventArgs changingEventArgs = new SecureStringPropertyChangingRoutedEventArgs(PasswordChangingEvent, secureString, value);
			changingEventArgs.Source = this;
			this.OnPasswordChanging(changingEventArgs);
			if (!((PropertyChangingRoutedEventArgs<SecureString>)changingEventArgs).Cancel) {
				secureString = ((PropertyChangingRoutedEventArgs<SecureString>)changingEventArgs).NewValue != null ? ((PropertyChangingRoutedEventArgs<SecureString>)changingEventArgs).NewValue.Copy() : new SecureString();
				this.UpdateTextView();

				SecureStringPropertyChangedRoutedEventArgs changedEventArgs = new SecureStringPropertyChangedRoutedEventArgs(PasswordChangedEvent, ((PropertyChangingRoutedEventArgs<SecureString>)changingEventArgs).OldValue, ((PropertyChangingRoutedEventArgs<SecureString>)changingEventArgs).NewValue);
				changedEventArgs.Source = this;
				this.OnPasswordChanged(changedEventArgs);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="PasswordBox" />, and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing) {
			if (this.isDisposed) return;

			this.isDisposed = true;
			this.secureString.Dispose();
			this.secureString = null;
		}

		/// <summary>
		/// Gets a value indicating whether this instance has been disposed.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
		/// </value>
		protected bool IsDisposed {
			get { return isDisposed; }
			private set { isDisposed = value; }
		}

		/// <summary>
		/// Gets or sets the maximum number of characters that can be entered manually into the control.
		/// </summary>
		/// <value>
		/// The maximum number of characters that can be entered manually into the control.  
		/// The default is 0, which means there is no limit.
		/// </value>
		public int MaxLength {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        /// <summary>
        /// Creates the automation peer for this UI element.
        /// </summary>
        /// <returns>The automation peer for this UI element.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer() {
            return new QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.PasswordBoxAutomationPeer(this);
        }

		/// <summary>
		/// Raises the <see cref="PasswordChanged"/> event.
		/// </summary>
		/// <param name="e">A <see cref="SecureStringPropertyChangedRoutedEventArgs"/> that contains event data.</param>
		protected virtual void OnPasswordChanged(SecureStringPropertyChangedRoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Raises the <see cref="PasswordChanging"/> event.
		/// </summary>
		/// <param name="e">A <see cref="SecureStringPropertyChangingRoutedEventArgs"/> that contains event data.</param>
		protected virtual void OnPasswordChanging(SecureStringPropertyChangingRoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Gets or sets a <see cref="string"/> value that indicates the password string stored in the control.
		///  This property should only be used when password protection is not needed.
		/// </summary>
		/// <value>A <see cref="string"/> that indicates the text stored in the control.  The default is an empty value.</value>
		public string Password {
			[SecurityCritical]
			[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
			get {
				if (this.IsDisposed) throw new ObjectDisposedException(Module.a("ARYkKJL4RKl9BKkqSK4MZ"));
				SecureString securePassword = this.SecurePassword;
				try {
					IntPtr zero = Marshal.SecureStringToBSTR(securePassword);
					try {
						return Marshal.PtrToStringUni(zero);
					}
					finally {
						Marshal.ZeroFreeBSTR(zero);
					}
				}
				finally {
					if (securePassword != null) securePassword.Dispose();
				}
			}
			[SecurityCritical]
			set {
				if (this.IsDisposed) throw new ObjectDisposedException(Module.a("ARYkKJL4RKl9BKkqSK4MZ"));

				if (value == null)
					value = string.Empty;

				SecureString secureString = new SecureString();
				try {
					for (int i = 0; i < value.Length; i++) {
						secureString.AppendChar(value[i]);
					}
					SecurePassword = secureString;
				}
				finally {
					if (secureString != null) secureString.Dispose();
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="char"/> that overrides the password character.
		/// </summary>
		/// <value>The <see cref="char"/> that overrides the password character.</value>
		public char PasswordChar {
			get { return (char)GetValue(PasswordCharProperty); }
			set { SetValue(PasswordCharProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="System.Windows.Media.Geometry"/> that overrides the password geometry.
		/// </summary>
		/// <value>The <see cref="System.Windows.Media.Geometry"/> that overrides the password geometry.</value>
		public System.Windows.Media.Geometry PasswordGeometry {
			get { return (System.Windows.Media.Geometry)GetValue(PasswordGeometryProperty); }
			set { SetValue(PasswordGeometryProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="PasswordIndicatorType"/>.
		/// </summary>
		/// <value>The <see cref="PasswordIndicatorType"/>.</value>
		public IndicatorType PasswordIndicatorType {
			get { return (IndicatorType)GetValue(PasswordIndicatorTypeProperty); }
			set { SetValue(PasswordIndicatorTypeProperty, value); }
		}

		/// <summary>
		/// Performs the actual text replacement.
		/// </summary>
		/// <param name="startIndex">The index at which the replacement should occur.</param>
		/// <param name="length">The number of characters that should be replaced.</param>
		/// <param name="text">The string with which the characters specified by <paramref name="startIndex"/> and <paramref name="length"/> should be replaced.</param>
		/// <returns>False if the control is read-only, otherwise true.</returns>
		protected override bool ReplaceText(int startIndex, int length, string text) {
			if (this.IsDisposed) throw new ObjectDisposedException(Module.a("ARYkKJL4RKl9BKkqSK4MZ"));

			if (this.IsReadOnly) return false;
			if (startIndex<0) {
				length += startIndex;
				startIndex = 0;
			}

			if (length<0) {
				length = 0;
			}

			SecureString secureString = this.SecurePassword;
			try {
				if ((secureString.Length != 0) && (startIndex < secureString.Length) && (length != 0)) {
					for (int i = Math.Min(startIndex + length, secureString.Length) - 1; i >= startIndex; i--) {
						secureString.RemoveAt(i);
					}
				}

				int insertedCount = 0;
				if (!string.IsNullOrEmpty(text)) {
					int curIndex = Math.Min(startIndex, secureString.Length);
					foreach (char chr in text) {
						if ((MaxLength != 0) && (secureString.Length >= MaxLength))
							break;

						insertedCount++;
						secureString.InsertAt(curIndex++, chr);
					}
				}

				if (this.SetValueWithEvents(secureString))
					this.SetCaretIndex(this.GetNextCaretIndex(startIndex, insertedCount));
			}
			finally {
				if (secureString != null) secureString.Dispose();
			}

			return true;
		}

		/// <summary>
		/// Gets or sets a <see cref="SecureString"/> value that indicates the password string stored in the control.
		/// </summary>
		/// <value>
		/// A <see cref="SecureString"/> that indicates the text stored in the control.  The default is an empty value.</value>
		public SecureString SecurePassword {
			get { 
				if (this.IsDisposed) throw new ObjectDisposedException(Module.a("ARYkKJL4RKl9BKkqSK7vkIZzVIw=="));
				return this.secureString.Copy();
			}
			private set {
				if (this.IsDisposed) throw new ObjectDisposedException(Module.a("ARYkKJL4RKl9BKkqSK7vkIZzVIw=="));
				this.SetValueWithEvents(value);
			}
		}

		/// <summary>
		/// Sets the value of the <see cref="Primitives.TextBoxBase.TextView" /> property.
		/// </summary>
		protected sealed override void UpdateTextView() {
			if (this.PasswordIndicatorType == IndicatorType.Char) {
				this.TextView = new Editors.Primitives.PasswordView(
					this.FontFamily, 
					this.FontSize, 
					this.FontStyle, 
					this.FontWeight, 
					this.Foreground, 
					this.secureString.Length,
					this.PasswordChar);
			}
			else {
				this.TextView = new Editors.Primitives.PasswordView(
					this.FontFamily,
					this.FontSize,
					this.FontStyle,
					this.FontWeight,
					this.Foreground,
					this.secureString.Length,
					this.PasswordGeometry);
			}
		}
    }
}
