/*
 * Hosts the main WPF window. The constructor publishes the tray icon, the configuration, the
 * window and the executable path as static ViewModelBase properties shared with the view models,
 * makes a MainWindowViewModel the DataContext and starts initialization. Init shows a spinner and
 * runs the view model's Initialize on a thread-pool thread, then sets the tray icon and clears the
 * busy flag through a dispatcher call. Showing the window from the hidden state can require a
 * password dialog, closing can be vetoed while the communication type is "USB", and Dispose
 * releases shared singletons and saves the window geometry through CurrentStatus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Communication;
using Communication.CommunicationHandler;
using DataContractLibrary;
using Galsavio.Communication.Center;
using Galsavio.Communication.Center.Communication;
using Galsavio.Communication.Center.Core;
using Galsavio.Communication.Center.Core.ExtensionMethod;
using Galsavio.Communication.Center.Core.Native;
using Galsavio.Communication.Center.Core.ServiceInterfaces;
using Galsavio.Communication.Center.Core.ViewModels;
using Galsavio.Communication.Center.Resources;
using Galsavio.Communication.Center.Utility;
using Galsavio.Communication.Center.ViewModel;
using Galsavio.Communication.Center.ViewModels;
using Hardcodet.Wpf.TaskbarNotification;


namespace Galsavio.Communication.Center.GUI
{
    public sealed partial class MainWindow : Window, IDisposable
    {
        /// <summary>
        /// Holds the configuration error list handed to the constructor, by reference.
        /// </summary>
        private List<DictionaryEntry> _configurationErrors;
        /// <summary>
        /// Created once in the constructor, bound as DataContext, asked by the close and help
        /// handlers, and disposed in Dispose.
        /// </summary>
        private MainWindowViewModel _viewModel;
        /// <summary>
        /// Becomes true on the first Init call, so any later call returns without starting a second
        /// background initialization.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Order matters here. InitializeComponent must run before tb is read, because the
        /// XAML-named tray icon exists only afterwards. The ViewModelBase statics are set before
        /// MainWindowViewModel is constructed and initialized, so any use of them during that work
        /// finds them set. IsBusy is set before DataContext, so the first bindings already see the
        /// busy state.
        /// </summary>
        public MainWindow(ServerConfiguration configuration, List<DictionaryEntry> configurationErrors)
        {
            Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Info, "GUI: Starting Galsavio Communication center", null));

            this._configurationErrors = configurationErrors;

            InitializeComponent();

            ViewModelBase.TaskBarIcon = this.tb;
            ViewModelBase.ServerConfiguration = configuration;
            ViewModelBase.ParentWindow = this;
            // The full path of the first module of the executing assembly.
            ViewModelBase.MainExecuteablePath = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;

            _viewModel = new MainWindowViewModel();
            _viewModel.IsBusy = true;
            this.DataContext = _viewModel;
          
            // Attaches the four window handlers that DesubscribeEvents later removes in Dispose.
            SubscribeEvents();
            Init(configuration);
        }

        void SubscribeEvents()
        {
            this.MouseLeftButtonDown += this.MainWindow_MouseLeftButtonDown;
            this.IsVisibleChanged += this.MainWindow_IsVisibleChanged;
            this.Loaded += this.MainWindow_Loaded;
            this.Closing += this.MainWindow_Closing;
        }

        /// <summary>
        /// Removes exactly the handlers that SubscribeEvents added, so the window no longer reacts
        /// to these events after Dispose.
        /// </summary>
        void DesubscribeEvents()
        {
            this.MouseLeftButtonDown -= this.MainWindow_MouseLeftButtonDown;
            this.IsVisibleChanged -= this.MainWindow_IsVisibleChanged;
            this.Loaded -= this.MainWindow_Loaded;
            this.Closing -= this.MainWindow_Closing;
        }

        public void Init(ServerConfiguration configuration)
        {
            if (_isInitialized)
            {
                return;
            }

            _isInitialized = true;
            // Reads the shared configuration the constructor stored. With StartMinimized the
            // window starts Hidden, and MainWindow_Loaded restores geometry only for a Visible
            // window.
            this.Visibility = ViewModelBase.ServerConfiguration.StartMinimized ? Visibility.Hidden : Visibility.Visible;

            this.loadSpinner.Start();

            this.Initialize();

            // The view model's Initialize runs off the UI thread, so the UI thread stays free
            // while the spinner runs.
            ThreadPool.QueueUserWorkItem(x =>
                {
                    _viewModel.Initialize();

                    // tb, loadSpinner and the bound IsBusy are UI state, so these updates go
                    // through InvokeIfRequired at DataBind priority. IsBusy becomes false only
                    // after Initialize has returned.
                    this.InvokeIfRequired(() =>
                        {
                            // A pack URI into the application's resources. The tray icon is
                            // replaced only once initialization has finished.
                            tb.IconSource = new BitmapImage(new Uri("pack://application:,,,/Galsavio Communication Center;component/Resources/Galsavio Communication Center.ico"));
                            this.loadSpinner.Stop();
                            _viewModel.IsBusy = false;
                        }, System.Windows.Threading.DispatcherPriority.DataBind);
                });
        }

        /// <summary>
        /// Restores the saved geometry only for a visible window. A stored -1 means no saved value,
        /// so the XAML size or position stays. For example, a Width of -1 keeps the default, while
        /// a saved 900 becomes the width.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.Visibility == Visibility.Visible)
            {
                this.Width = CurrentStatus.Instance.Width == -1 ? this.Width : CurrentStatus.Instance.Width;
                this.Height = CurrentStatus.Instance.Height == -1 ? this.Height : CurrentStatus.Instance.Height;

                this.Left = CurrentStatus.Instance.Point_X == -1 ? this.Left : CurrentStatus.Instance.Point_X;
                this.Top = CurrentStatus.Instance.Point_Y == -1 ? this.Top : CurrentStatus.Instance.Point_Y;


                // True when the window lies wholly outside the virtual screen that spans all
                // monitors: its right edge is at or left of the virtual left, its bottom is at or
                // above the virtual top, or its left or top edge is at or past the virtual right
                // or bottom. Example: with VirtualScreenLeft 0, Width 600 and Left -600, the test
                // -600 <= -600 holds, so the window counts as off screen.
                bool isOutOfScreen = this.Left <= SystemParameters.VirtualScreenLeft - this.Width ||
                                     this.Top <= SystemParameters.VirtualScreenTop - this.Height ||
                                     SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth <= this.Left ||
                                     SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight <= this.Top;

                if (isOutOfScreen)
                {
                    // Centres the window by the virtual screen's width and height. With a width of
                    // 1920 and a 600-wide window, Left becomes 960 - 300 = 660.
                    this.Left = SystemParameters.VirtualScreenWidth / 2 - this.Width / 2;
                    this.Top = SystemParameters.VirtualScreenHeight / 2 - this.Height / 2;
                }

                // Bring me to the front...
                NativeMethods.SetForegroundWindow(new System.Windows.Interop.WindowInteropHelper(this).Handle);
            }
        }

        /// <summary>
        /// A left click anywhere on the window starts a drag. DragMove throws
        /// InvalidOperationException when the left button is not pressed, and the empty catch
        /// discards that and any other exception.
        /// </summary>
        private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                DragMove();
            }
            catch { }
        }



        /// <summary>
        /// Asks for confirmation only when the communication type is exactly the string "USB".
        /// Answering No sets Cancel and the window stays open; any other answer or type lets
        /// closing go on.
        /// </summary>
        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            if (ConnectionStateHandler.Instance.CurrentCommunicationType == "USB")
            {
                if (ViewModelBase.ServiceProvider.Resolve<IMessageBoxService>().ShowYesNo(
                    "Are you sure you want to close the user interface?\n\nIn order to use Direct Connection the user interface has to be open.",
                    CustomDialogIcons.Question) == CustomDialogResults.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Moves the Main Window with mouse.
        /// </summary>
        private void lbl_topBorderHeader_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Move Main Screen
            try
            {
                // Errors from DragMove are discarded the same way as in
                // MainWindow_MouseLeftButtonDown.
                DragMove();
            }
            catch { }
        }

        /// <summary>
        /// Releases the tray icon, the RAPIWrapper and ConnectionStateHandler singletons and the
        /// view model, and detaches the handlers before persisting state. Geometry is written only
        /// while visible, so a hidden window keeps the values stored earlier; Save runs in every
        /// case. The int casts truncate, so a Left of 100.7 is stored as 100.
        /// </summary>
        public void Dispose()
        {
            ViewModelBase.TaskBarIcon.Dispose();
            RAPIWrapper.Instance.Dispose();
            _viewModel.Dispose();

            DesubscribeEvents();

            ConnectionStateHandler.Instance.Dispose();

            if (this.Visibility == Visibility.Visible)
            {
                CurrentStatus.Instance.Point_X = (int)this.Left;
                CurrentStatus.Instance.Point_Y = (int)this.Top;
                CurrentStatus.Instance.Height = (int)this.Height;
                CurrentStatus.Instance.Width = (int)this.Width;
            }

            CurrentStatus.Instance.Save();
        }

        /// <summary>
        /// A visible window may close at once. A hidden window may close only after the password
        /// check passes, and any other Visibility value does nothing. CanExitCurrentPage has the
        /// last say before Close, which still raises Closing and its USB prompt.
        /// </summary>
        private void CloseGalsavioCommunicationCenter_Click(object sender, RoutedEventArgs e)
        {
            if (this.Visibility == Visibility.Visible
                || (this.Visibility == Visibility.Hidden && CanMaximizeGalsavioCommunicationCenter()))
            {
                if (_viewModel.CanExitCurrentPage())
                {
                    Close();
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Info, "Galsavio Communication Center Closed", null));
                }
            }
        }

        /// <summary>
        /// Shows the window and brings it to the front once the password check, if enabled, has
        /// passed.
        /// </summary>
        private void showMainWindow_Click(object sender, RoutedEventArgs e)
        {
            if (CanMaximizeGalsavioCommunicationCenter())
            {
                this.Visibility = Visibility.Visible;
                NativeMethods.SetForegroundWindow(new System.Windows.Interop.WindowInteropHelper(this).Handle);
            }
        }

        /// <summary>
        /// Returns true at once when password protection is off. Otherwise it shows the
        /// PasswordProtectionWindow dialog. A null result or false counts as refusal; only true
        /// logs the login and lets the caller show the window.
        /// </summary>
        private bool CanMaximizeGalsavioCommunicationCenter()
        {
            if (ViewModelBase.ServerConfiguration.UsePasswordProtection)
            {
                bool? retval = ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().ShowDialog("PasswordProtectionWindow", new PasswordProtectionWindowViewModel());

                if (!retval.HasValue || !retval.Value)
                {
                    return false;
                }

                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Info, "User Logged In", null));
            }

            return true;
        }

        private void hideMainWindow_Click(object sender, RoutedEventArgs e)
        {
            // Setting Visibility to Hidden, rather than minimizing, takes the window off screen
            // and out of the taskbar. It comes back through showMainWindow_Click or
            // RestoreMainWindow_Click, both password gated.
            this.Visibility = Visibility.Hidden;
        }

        private void btn_Minimize_Click(object sender, RoutedEventArgs e)
        {
            // Hides the window the same way as hideMainWindow_Click, so coming back after the
            // minimize button also passes the password check.
            this.Visibility = Visibility.Hidden;

        }

        /// <summary>
        /// Support help runs on a double click, not a single click, and the work is left to the
        /// view model.
        /// </summary>
        private void btn_SupportHelp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            _viewModel.ExecuteSupportHelp();
        }

        /// <summary>
        /// A hidden window is shown only after the password check, and a visible one is just
        /// brought to the front with no check. Any other Visibility value leaves the window as it
        /// is.
        /// </summary>
        private void RestoreMainWindow_Click(object sender, RoutedEventArgs e)
        {
            if (this.Visibility == Visibility.Hidden)
            {
                if (CanMaximizeGalsavioCommunicationCenter())
                {
                    this.Visibility = Visibility.Visible;
                }
            }
            else if (this.Visibility == Visibility.Visible)
            {
                NativeMethods.SetForegroundWindow(new System.Windows.Interop.WindowInteropHelper(this).Handle);
            }

        }
    }
}
