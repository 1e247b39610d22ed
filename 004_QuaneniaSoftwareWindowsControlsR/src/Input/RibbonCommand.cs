using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media; 

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input
{
	/// <summary>
	/// Specifies a command type for the <see cref="T:QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon" />.
	/// </summary>
	public class RibbonCommand : RoutedCommand, IRibbonCommandUIProvider
	{
		private object screenTipDescription;			// An object that represents the description for the command screen tip.
		private object screenTipHeader;					// An object that represents the header for the command screen tip.
		private System.Uri screenTipHelpUri;			// The URI of the screen tip help reference.

		/// <summary>
		/// Occurs when a property value is changed.
		/// </summary>
		[Description("Occurs when a property value is changed.")]
		public event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <remarks>
		/// The <see cref="RoutedCommand.Name" /> property must be assigned a value manually or by using XAML.
		/// </remarks>
		public RibbonCommand()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="ownerType">The object type that registered the command.</param>
		public RibbonCommand(string name, Type ownerType) : 
			this(name, ownerType, null, (ImageSource)null, (ImageSource)null, null, null)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="ownerType">The object type that registered the command.</param>
		/// <param name="label">The command label.</param>
		public RibbonCommand(string name, Type ownerType, string label) : 
			this(name, ownerType, label, (ImageSource)null, (ImageSource)null, null, null)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="ownerType">The object type that registered the command.</param>
		/// <param name="label">The command label.</param>
		/// <param name="imageSourceLarge">A string that specifies the source of the large image.</param>
		/// <param name="imageSourceSmall">A string that specifies the source of the small image.</param>
		public RibbonCommand(string name, Type ownerType, string label, string imageSourceLarge, string imageSourceSmall) : 
			this(name, ownerType, label, imageSourceLarge, imageSourceSmall, null)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="ownerType">The object type that registered the command.</param>
		/// <param name="label">The command label.</param>
		/// <param name="imageSourceLarge">A string that specifies the source of the large image.</param>
		/// <param name="imageSourceSmall">A string that specifies the source of the small image.</param>
		public RibbonCommand(string name, Type ownerType, string label, string imageSourceLarge, string imageSourceSmall, object screenTipDescription) : 
			this(name, ownerType, label, imageSourceLarge, imageSourceSmall, screenTipDescription, null)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="ownerType">The object type that registered the command.</param>
		/// <param name="label">The command label.</param>
		/// <param name="imageSourceLarge">A string that specifies the source of the large image.</param>
		/// <param name="imageSourceSmall">A string that specifies the source of the small image.</param>
		/// <param name="inputGestures">The input gestures tied to the command.</param>
		public RibbonCommand(string name, Type ownerType, string label, string imageSourceLarge, string imageSourceSmall, object screenTipDescription, InputGestureCollection inputGestures) : 
			this(name, ownerType, label, ((!string.IsNullOrEmpty(imageSourceLarge) ? new System.Windows.Media.Imaging.BitmapImage(new Uri(imageSourceLarge, UriKind.RelativeOrAbsolute)) : null)), ((!string.IsNullOrEmpty(imageSourceSmall) ? new System.Windows.Media.Imaging.BitmapImage(new Uri(imageSourceSmall, UriKind.RelativeOrAbsolute)) : null)), screenTipDescription, inputGestures)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="ownerType">The object type that registered the command.</param>
		/// <param name="label">The command label.</param>
		/// <param name="imageSourceLarge">The source of the large image.</param>
		/// <param name="imageSourceSmall">The source of the small image.</param>
		public RibbonCommand(string name, Type ownerType, string label, ImageSource imageSourceLarge, ImageSource imageSourceSmall) : 
			this(name, ownerType, label, imageSourceLarge, imageSourceSmall, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="ownerType">The object type that registered the command.</param>
		/// <param name="label">The command label.</param>
		/// <param name="imageSourceLarge">The source of the large image.</param>
		/// <param name="imageSourceSmall">The source of the small image.</param>
		public RibbonCommand(string name, Type ownerType, string label, ImageSource imageSourceLarge, ImageSource imageSourceSmall, object screenTipDescription) : 
			this(name, ownerType, label, imageSourceLarge, imageSourceSmall, screenTipDescription, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommand" /> class.
		/// </summary>
		/// <param name="name">The command name.</param>
		/// <param name="ownerType">The object type that registered the command.</param>
		/// <param name="label">The command label.</param>
		/// <param name="imageSourceLarge">The source of the large image.</param>
		/// <param name="imageSourceSmall">The source of the small image.</param>
		/// <param name="inputGestures">The input gestures tied to the command.</param>
		public RibbonCommand(string name, Type ownerType, string label, ImageSource imageSourceLarge, ImageSource imageSourceSmall, object screenTipDescription, InputGestureCollection inputGestures) : 
			base(name, ownerType, inputGestures)
		{
			// Assign the specified values
			this.Label = label;
			this.ImageSourceLarge = imageSourceLarge;
			this.ImageSourceSmall = imageSourceSmall;
			this.ScreenTipDescription = screenTipDescription;
		}
		
		/// <summary>
		/// Gets an indication if the command can be executed.
		/// </summary>
		/// <param name="commandSource">The command source.</param>
		internal static bool CanExecute(ICommandSource commandSource)
		{
			return RibbonCommand.CanExecute(commandSource, (IInputElement)null);
		}

		/// <summary>
		/// Gets an indication if the command can be executed.
		/// </summary>
		/// <param name="commandSource">The command source.</param>
		/// <param name="element">The target element.</param>
		internal static bool CanExecute(ICommandSource commandSource, IInputElement element)
		{
			ICommand command = commandSource.Command;
			if (command != null)
			{
				object parameter = commandSource.CommandParameter;

				RoutedCommand commandRouted = command as RoutedCommand;
				if (commandRouted != null)
				{
					IInputElement target = commandSource.CommandTarget ?? element ?? commandSource as IInputElement;
					return commandRouted.CanExecute(parameter, target);
				}
				else
				{
					return command.CanExecute(parameter);
				}
			}	
		
			return true;
		}

		/// <summary>
		/// Gets an indication if the command can be executed.
		/// </summary>
		/// <param name="commandSource">The command source.</param>
		/// <param name="command">The command.</param>
		internal static bool CanExecute(ICommandSource commandSource, ICommand command)
		{
			if (command != null)
			{
				object parameter = commandSource.CommandParameter;

				RoutedCommand commandRouted = command as RoutedCommand;
				if (commandRouted != null)
				{
					IInputElement target = commandSource.CommandTarget ?? commandSource as IInputElement;
					return commandRouted.CanExecute(parameter, target);
				}
				else
				{
					return command.CanExecute(parameter);
				}
			}	

			return true;
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="commandSource">The command source.</param>
		internal static void Execute(ICommandSource commandSource)
		{
			ICommand command = commandSource.Command;
			if (command != null)
			{
				object parameter = commandSource.CommandParameter;

				RoutedCommand commandRouted = command as RoutedCommand;
				if (commandRouted != null)
				{
					IInputElement target = commandSource.CommandTarget ?? commandSource as IInputElement;
					if (commandRouted.CanExecute(parameter, target))
						commandRouted.Execute(parameter, target);
				}
				else
				{
					if (command.CanExecute(parameter))
						command.Execute(parameter);
				}
			}	
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="commandSource">The command source.</param>
		/// <param name="command">The command.</param>
		internal static void Execute(ICommandSource commandSource, ICommand command)
		{
			if (command != null)
			{
				object parameter = commandSource.CommandParameter;

				RoutedCommand commandRouted = command as RoutedCommand;
				if (commandRouted != null)
				{
					IInputElement target = commandSource.CommandTarget ?? commandSource as IInputElement;
					if (commandRouted.CanExecute(parameter, target))
						commandRouted.Execute(parameter, target);
				}
				else
				{
					if (command.CanExecute(parameter))
						command.Execute(parameter);
				}
			}	
		}
		
		#region Appearance Properties

		private ImageSource ImageSourceLarge__storage = null;

		/// <summary>
		/// Gets or sets the large image source.
		/// </summary>
		public ImageSource ImageSourceLarge
		{
			get { return ImageSourceLarge__storage; }
			set
			{
				if (ImageSourceLarge__storage == value) return;

				ImageSourceLarge__storage = value;
				NotifyPropertyChanged("ImageSourceLarge");
			}
		}
		
		private ImageSource ImageSourceSmall__storage = null;

		/// <summary>
		/// Gets or sets the small image source.
		/// </summary>
		public ImageSource ImageSourceSmall
		{
			get { return ImageSourceSmall__storage; }
			set
			{
				if (ImageSourceSmall__storage == value) return;

				ImageSourceSmall__storage = value;
				NotifyPropertyChanged("ImageSourceSmall");
			}
		}
		
		private string Label__storage = null;

		/// <summary>
		/// Gets or sets the command label.
		/// </summary>
		[Localizability(LocalizationCategory.Label)]
		public string Label
		{
			get { return Label__storage; }
			set
			{
				if (Label__storage == value) return;

				Label__storage = value;
				NotifyPropertyChanged("Label");
			}
		}

		/// <summary>
		/// Notifies that a property value has changed.
		/// </summary>
		/// <param name="name">The name of the property whose value has changed.</param>
		protected void NotifyPropertyChanged(string name)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Gets an object that represents the description for the command screen tip. 
		/// </summary>
		[Localizability(LocalizationCategory.ToolTip)]
		public object ScreenTipDescription
		{
			get { return this.screenTipDescription; }
			set
			{
				if (this.screenTipDescription == value) return;

				this.screenTipDescription = value;
				this.NotifyPropertyChanged("ScreenTipDescription");
			}
		}
		
		private object ScreenTipFooter__storage = null;

		/// <summary>
		/// Gets or sets an object that represents the footer for the command screen tip.
		/// </summary>
		[Localizability(LocalizationCategory.ToolTip)]
		public object ScreenTipFooter
		{
			get { return ScreenTipFooter__storage; }
			set
			{
				if (ScreenTipFooter__storage == value) return;

				ScreenTipFooter__storage = value;
				NotifyPropertyChanged("ScreenTipFooter");
			}
		}

		/// <summary>
		/// Gets an object that represents the header for the command screen tip. 
		/// </summary>
		[Localizability(LocalizationCategory.ToolTip)]
		public object ScreenTipHeader
		{
			get { return this.screenTipHeader; }
			set
			{
				if (this.screenTipHeader == value) return;

				this.screenTipHeader = value;
				this.NotifyPropertyChanged("ScreenTipHeader");
			}
		}

		/// <summary>
		/// Gets the URI of the screen tip help reference.
		/// </summary>
		public System.Uri ScreenTipHelpUri
		{
			get { return this.screenTipHelpUri; }
			set
			{
				if (this.screenTipHelpUri == value) return;

				this.screenTipHelpUri = value;
				this.NotifyPropertyChanged("ScreenTipHelpUri");
			}
		}
		
		private ImageSource ScreenTipImageSource__storage = null;

		/// <summary>
		/// Gets or sets the screen tip image source.
		/// </summary>
		public System.Windows.Media.ImageSource ScreenTipImageSource
		{
			get { return ScreenTipImageSource__storage; }
			set
			{
				if (ScreenTipImageSource__storage == value) return;

				ScreenTipImageSource__storage = value;
				NotifyPropertyChanged("ScreenTipImageSource");
			}
		}

		private object Tag__storage = null;

		/// <summary>
		/// Gets or sets an object that can be used as a user-defined data storage object.
		/// </summary>
		public object Tag
		{
			get { return Tag__storage; }
			set { Tag__storage = value; }
		}

		#endregion Appearance Properties
	}
}
