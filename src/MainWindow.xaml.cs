/*
 * Runs the start-up licence, EULA and registration checks, loads the first project, and maps
 * keyboard shortcuts, menu clicks, mouse-wheel, Alt-drag and touch gestures onto the MainViewModel
 * held in _vm, which owns the project, selection, zoom and undo state. The view model gets this
 * window back through its MainWindow property, so the public Redraw, Zoom and Highlight methods
 * are how it drives the chart control mainChartCtrl. Imports either replace the whole project once
 * CanCloseFile agrees, or fill the active dataset while it is still fromScratch. A DispatcherTimer
 * repeats the licence and usage check every ten minutes, and that check only reaches the server
 * once a day has passed since its last OK reply. Print, PDF/XPS export and the HTML viewer export
 * re-parent, hide or restyle the chart control for a while and put it back afterwards.
 */
using Microsoft.Win32;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using BrateTro.Gateway;
using BrateTro.Controls;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;
using BrateTro.Views;

namespace BrateTro
{
    public partial class MainWindow : Window
    {

        #region Private Properties 

        /// <summary>
        /// Set once in the constructor from DataContext and used throughout. Methods such as
        /// MoveLeft, Save and PasteFromClipboard read _vm.Project without a null check, so they
        /// expect a project to be open.
        /// </summary>
        private ViewModels.MainViewModel _vm;

        #endregion

        #region Properties
        /// <summary>
        /// Shape of the JSON body that comes back with a BadRequest from the usage registration
        /// call in ValidateLicenceAndRegisterUsage; only its message field is read and shown.
        /// </summary>
        [DataContract]
        private class Reason
        {   
            [DataMember]
            public string message { get; set; }
        }

        /// <summary>
        /// Fires every ten minutes once MainWindow_Loaded has started the timer. Ticks within a day
        /// of the last successful check return early inside the called method and do no network
        /// work.
        /// </summary>
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            ValidateLicenceAndRegisterUsage();
        }

        /// <summary>
        /// Returns the same list instance ShowChildWindow fills, not a copy, so code outside can
        /// read or change it.
        /// </summary>
        public List<Window> Windows { get { return _windows; } }

        #endregion
        #region Private fields
        /// <summary>
        /// Filled by ShowChildWindow and shrunk one window at a time by Wnd_Closed as each child
        /// closes.
        /// </summary>
        private List<Window> _windows = new List<Window>();
        /// <summary>
        /// Its Interval and Tick handler are set in MainWindow_Loaded, and only when an installed
        /// licence is found there.
        /// </summary>
        private DispatcherTimer dispatcherTimer = new DispatcherTimer();
       

        #endregion

        #region Constructors

        public MainWindow()
        {
            //change the language of the interface
            this.Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            // InitializeComponent must come before the hookups below, because altDrag and the
            // DataContext read into _vm only exist once the markup has been loaded.
            InitializeComponent();
            Loaded += MainWindow_Loaded;
            Closing += MainWindow_Closing;
            Closed += MainWindow_Closed;

            // Alt down shows the altDrag overlay and Alt up hides it; the overlay's mouse handlers
            // below then pan the canvas.
            KeyDown += MainWindow_KeyDown;
            KeyUp += MainWindow_KeyUp;

            altDrag.MouseLeftButtonDown += MainWindow_MouseLeftButtonDown;
            altDrag.MouseMove += MainWindow_MouseMove;
            altDrag.MouseLeftButtonUp += MainWindow_MouseLeftButtonUp;

            // The view model comes from the DataContext set in markup; any other type leaves _vm
            // null and the next line throws. Handing it this window is what lets it call
            // ZoomToFit, RedrawCanvas and the other public methods.
            _vm = DataContext as ViewModels.MainViewModel;
            _vm.MainWindow = this;

            // The assignment replaces the allowed protocol set with TLS 1.2 alone for this
            // process's ServicePointManager-based requests, such as the WebClient download in
            // DownloadSamples.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;


        }
        #endregion

        /// <summary>
        /// Releasing either Alt key hides the Alt-drag overlay again. Key.System is listed because
        /// WPF reports a plain Alt press that way, with the real key in SystemKey.
        /// </summary>
        private void MainWindow_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.RightAlt:
                case Key.LeftAlt:
                case Key.System:
                    _vm.AltDrag = Visibility.Collapsed;
                    ShowToolBar();
                    return;
            }

        }

        /// <summary>
        /// Ctrl shortcuts are checked first; the switch after them runs for every key, so F5, Alt
        /// and Delete are handled whether or not Ctrl is down.
        /// </summary>
        private void MainWindow_KeyDown(object sender, KeyEventArgs e)
        {

            // Ctrl state is read live from Keyboard rather than from the event, so either Ctrl key
            // counts and other modifiers held with it are ignored.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                switch (e.Key)
                {
                    case Key.N:
                        FileNew();
                        break;

                    case Key.Z:
                        EditUndo();
                        break;

                    case Key.Y:
                        EditRedo();
                        break;

                    case Key.S:
                        Save();
                        break;

                    case Key.P:
                        Print();
                        break;

                    case Key.R:
                        ReSync();
                        break;

                    case Key.I:
                        InsertImage();
                        break;

                    case Key.T:
                        InsertTextBox();
                        break;

                    case Key.E:
                        ExportPDF();
                        break;

                    case Key.X:
                        EditCut();
                        break;

                    case Key.C:
                        CopyToClipBoard();
                        break;

                    case Key.V:
                        PasteFromClipboard();
                        break;

                    // Arrow keys move the active task: left and right by the chart's position
                    // increment, up and down by its day increment.
                    case Key.Left:
                        MoveLeft();
                        break;

                    case Key.Right:
                        MoveRight();
                        break;

                    case Key.Up:
                        MoveUp();
                        break;

                    case Key.Down:
                        MoveDown();
                        break;

                    case Key.F5:
                        BestFit();
                        break;
                }
            }
            switch (e.Key)
            {
                case Key.F5:
                    ZoomPageToFit();
                    break;

                case Key.RightAlt:
                case Key.LeftAlt:
                case Key.System:
                    // Shows the overlay that receives the Alt-drag mouse events; it is hidden
                    // again on Alt key-up or when the mouse moves without Alt.
                    _vm.AltDrag = Visibility.Visible;
                    ShowToolBar();
                    break;

                case Key.Delete:
                    //we can delete either a task or a graphic from canvas - 
                    //  the viewmodel has only one active item to delete active task OR grahpic. It's an &&. Both cant be active at same time.
                    _vm.DeleteSomething();
                    break;
            }
        }

        /// <summary>
        /// Shifts both ends by the same PositionToIncrement, so the task keeps its length: with an
        /// increment of 10, a task at 40 to 60 moves to 30 to 50. Only tasks are redrawn, not the
        /// whole canvas.
        /// </summary>
        private void MoveLeft()
        {
            if (_vm.ActiveTask != null)
            {
                double right = _vm.Project.ActiveChart.PositionToIncrement;
                _vm.ActiveTask.StartPosition = _vm.ActiveTask.StartPosition - right;
                _vm.ActiveTask.EndPosition = _vm.ActiveTask.EndPosition - right;
                RedrawTasks();
            }
        }
        /// <summary>
        /// Mirror of MoveLeft that adds the increment to both ends, so 40 to 60 becomes 50 to 70
        /// with an increment of 10.
        /// </summary>
        private void MoveRight()
        {
            if (_vm.ActiveTask != null)
            {
                double right = _vm.Project.ActiveChart.PositionToIncrement;
                _vm.ActiveTask.StartPosition = _vm.ActiveTask.StartPosition + right;
                _vm.ActiveTask.EndPosition = _vm.ActiveTask.EndPosition + right;
                RedrawTasks();
            }
        }

        /// <summary>
        /// Moves the task earlier by DaysToIncrement days; a task from day 10 to day 15 with an
        /// increment of 7 ends up at day 3 to day 8.
        /// </summary>
        private void MoveUp()
        {
            if (_vm.ActiveTask != null)
            {
                // A task missing either date is left alone, since both dates are always shifted
                // together.
                if ((_vm.ActiveTask.StartDate == null) || (_vm.ActiveTask.FinishDate == null)) return;

                double right = _vm.Project.ActiveChart.DaysToIncrement;
                _vm.ActiveTask.StartDate = _vm.ActiveTask.StartDate.Value.AddDays(-right);
                _vm.ActiveTask.FinishDate = _vm.ActiveTask.FinishDate.Value.AddDays(-right);
                RedrawTasks();
            }
        }
        /// <summary>
        /// Moves the task later by the same day count, the opposite of MoveUp, and likewise needs
        /// both dates set.
        /// </summary>
        private void MoveDown()
        {
            if (_vm.ActiveTask != null)
            {
                if ((_vm.ActiveTask.StartDate == null) || (_vm.ActiveTask.FinishDate == null)) return;

                double right = _vm.Project.ActiveChart.DaysToIncrement;
                _vm.ActiveTask.StartDate = _vm.ActiveTask.StartDate.Value.AddDays(right);
                _vm.ActiveTask.FinishDate = _vm.ActiveTask.FinishDate.Value.AddDays(right);
                RedrawTasks();
            }
        }

        /// <summary>
        /// Fits the chart to its data with both flags set, redraws, then fits the page to the
        /// window. ZoomToFit reads mainChartCtrl's sizes, so it runs after the redraw.
        /// </summary>
        public void BestFit()
        {
            _vm.BestFit(true, true);
            _vm.RedrawCanvas();
            _vm.MainWindow.ZoomToFit();
        }

        /// <summary>
        /// BestFit without refitting the chart's data: only the redraw and the page zoom happen. F5
        /// and toggling the layout editor use it.
        /// </summary>
        public void ZoomPageToFit()
        {
            _vm.RedrawCanvas();
            _vm.MainWindow.ZoomToFit();
        }

        #region AltKey Drag on Canvas

        /// <summary>
        /// Mouse position in window coordinates and the scroll offsets at the moment an Alt-drag
        /// starts; every move is measured against this start pair, not against the previous move.
        /// </summary>
        Point _altOffset = new Point();
        Point _altPoint = new Point();
        /// <summary>
        /// True between an Alt left-button press on the overlay and the button release.
        /// </summary>
        bool _altPan = false;

        /// <summary>
        /// Scroll offsets carried through one touch manipulation; set when it starts and pushed for
        /// zoom on each delta.
        /// </summary>
        private double _panX;
        private double _panY;

        /// <summary>
        /// Starts a pan only while Alt is held at press time; without Alt the click does nothing
        /// here.
        /// </summary>
        private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (AltKeyDown())
            {
                altDrag.Cursor = Cursors.ScrollAll;
                _altPoint = e.GetPosition(this);
                _altOffset = new System.Windows.Point(
                    this.scrollForCanvas.HorizontalOffset,
                    this.scrollForCanvas.VerticalOffset);
                _altPan = true;
            }
        }

        /// <summary>
        /// Reads live key state, so it reflects Alt at the moment of each mouse event rather than
        /// at key-down.
        /// </summary>
        private bool AltKeyDown()
        {
            return Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt);
        }

        /// <summary>
        /// Scrolls so the content follows the mouse: new offset = start offset + (start point minus
        /// current point). Dragging 50 units right from offset 200 gives 200 + (-50) = 150.
        /// </summary>
        private void MainWindow_MouseMove(object sender, MouseEventArgs e)
        {
            var isMiddleButtonDown = AltKeyDown();
            if (_altPan && isMiddleButtonDown)
            {
                var pt = e.GetPosition(this);
                scrollForCanvas.ScrollToHorizontalOffset(
                  _altOffset.X + (_altPoint.X - pt.X));
                scrollForCanvas.ScrollToVerticalOffset(
                  _altOffset.Y + (_altPoint.Y - pt.Y));
            } else
            if (!isMiddleButtonDown)
            {
                // Any move without Alt held hides the overlay, whether or not a pan is in
                // progress.
                _vm.AltDrag = Visibility.Collapsed;
            }

        }

        /// <summary>
        /// Ends the pan and puts back the hand cursor, whether or not a pan had started.
        /// </summary>
        private void MainWindow_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            altDrag.Cursor= Cursors.Hand;
            _altPan = false;
        }
        #endregion

        #region Setup before show

        /// <summary>
        /// The window stays hidden while the EULA, network registration, licence renewal and
        /// activation steps run, and declining any of them shuts the application down. Only then
        /// come the splash screen, the first project, email registration, the trial notice, the
        /// usage timer and the beta notice, in that order.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try {
                Visibility = Visibility.Hidden;
                LoggerHelper.LogString("Starting up");

                // Normalised once for the renewal URL, and read again from the registry after the
                // email dialog below succeeds.
                string loadedUserEmail = ModelHelper.RegRead("UserEmail", "").Trim().ToLower();

                // TermsAgreed defaults to false, so a first run always sees the EULA; ShowDialog
                // returning false ends the application.
                if (!ModelHelper.RegReadBool("TermsAgreed", false))
                {
                    LogUsage("1. Show EULA");
                    AgreeEULA wnd = new AgreeEULA();
                    if (wnd.ShowDialog() == false)
                    {
                        // ProjectIsModified is cleared before Shutdown, as FileExit does.
                        if (null != _vm.Project)
                        {
                            _vm.ProjectIsModified = false;
                        }
                        Application.Current.Shutdown();
                        return;
                    }
                }
                // A network install (the installer's 'LicenseMSI', or a network licence location as the
                // activation page's Network Licence button sets) renews its seat at each start.
                if (!string.IsNullOrEmpty(ModelHelper.RegRead("LicenseMSI", "")) ||
                    !string.IsNullOrEmpty(ModelHelper.RegRead("NetworkLicenceLocation", System.Configuration.ConfigurationManager.AppSettings["NetworkLicenceLocation"])))
                {
                    // A network install cannot go on without an email: cancelling the email dialog
                    // shuts down, and success re-reads the stored address.
                    if (string.IsNullOrEmpty(loadedUserEmail))
                    {
                        Register_Email wnd = new Register_Email();
                        if (wnd.ShowDialog() != true)
                        {
                            Application.Current.Shutdown();
                            return;
                        }
                        loadedUserEmail = ModelHelper.RegRead("UserEmail", "").Trim().ToLower();
                    }
                    // refresh licence file
                    LicenceHelper.CheckForMSI();
                }
                    // Read after any network refresh above, so it sees the refreshed licence.
                    Licence licence = LicenceHelper.GetInstalledLicense();

                // Renewal is tried only for an installed, numbered licence whose error code is
                // 498, and never for the Free Trial licence number; other error codes fall through
                // to the activation check below.
                if ((null != licence) &&
                   (LicenceHelper.LicenceErrorCode(licence) == 498) &&
                   (!string.IsNullOrEmpty(licence.LicenceNumber)) &&
                   (licence.LicenceNumber != "Free Trial"))
                {
                    // get a renewed licence from the web server
                    string url = MainViewModel._portalUrl + "/api/Renewal?licenceNum=" + licence.LicenceNumber + "&email=" + loadedUserEmail + "&computername=" + Environment.MachineName;
                    // A reply containing Sorry or Error is shown with a Yes/No choice; Yes writes
                    // an empty License value to the registry, and either answer shuts the
                    // application down.
                    try
                    {
                        string result =  WebHelper.GetUrl(url);
                        if (result.Contains("Sorry") || result.Contains("Error")){
                            result += "\r\n\r\n--   your licence does not appear to valid anymore -----\r\n\r\nClick 'Yes' to clear the licence and try again with new details..\r\nClick 'No' to exit the application and hope it works next time!!.";
                            if (MessageBox.Show(this, result, "Licence Error", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                ModelHelper.RegWrite("License", "");
                            }
                            Application.Current.Shutdown();
                            return;
                        }
                        //replace " marks, confilict with HTTP response format.
                        Licence newLicence = ModelHelper.DeserializeJSON<Licence>(ModelHelper.Base64Decode(result.Replace((@""""), (@""))));
                        // The reply is base64 JSON with its quote marks stripped. It is stored and
                        // reloaded only when its error code is 0; otherwise the old licence stays
                        // and the check below decides.
                        if ((null!=newLicence) && (LicenceHelper.LicenceErrorCode(newLicence) == 0))
                        {
                            LicenceHelper.PersistLicense(newLicence);
                            _vm.ToasterText = "Your licence was updated";
                            licence = LicenceHelper.GetInstalledLicense();
                        }

                    } catch (Exception err)
                    {
                        // Network or decoding errors are only shown; start-up carries on with the
                        // licence as it was.
                        MessageBox.Show(this, err.Message);
                    }
                }
                // A missing or still invalid licence, including one whose renewal failed, opens
                // the activation window; anything but a true result from it shuts down.
                if ((null == licence) || (LicenceHelper.LicenceErrorCode(licence) != 0))
                {
                    ActivationPage wnd2 = new ActivationPage();
                    LogUsage("2. Show Activation");

                    if (wnd2.ShowDialog() != true)
                    {
                        if (null != _vm.Project)
                        {
                            _vm.ProjectIsModified = false;
                        }
                        Application.Current.Shutdown();
                        return;
                    }
                }
                    // Shown only after licensing passes; Show(true) lets WPF close it by itself,
                    // so no Close call is needed.
                    SplashScreen splashScreen = new SplashScreen("bratetro.png");
                splashScreen.Show(true);
                // The window was hidden at the top of this method; everything from here on runs
                // with it visible.
                Visibility = Visibility.Visible;
                // A project that fails to open must not skip the licence checks below.
                try {
                // When started with a file argument, as from opening an associated file, that file
                // is loaded instead of the last-saved or sample project.
                if (Environment.GetCommandLineArgs().Length > 1)
                {
                    // Index 0 of GetCommandLineArgs is the program itself, so index 1 is the first
                    // user argument; GetFullPath resolves a relative name against the current
                    // directory. Undo history is cleared so the load itself cannot be undone.
                    _vm.Project = Project.LoadFromFile(Path.GetFullPath(Environment.GetCommandLineArgs()[1]), _vm);
                    _vm.ClearUndo();
                    _vm.SelectFirstTask();
                }
                else
                {
                // Opened only if a path was saved, the file still exists and OpenLastFile is not
                // turned off, which defaults to true.
                string lastSaved = ModelHelper.RegRead("LastSavedFile", "");
                if (!string.IsNullOrEmpty(lastSaved) &&
                    File.Exists(lastSaved) &&
                    ModelHelper.RegReadBool("OpenLastFile", true))
                {
                    try
                    {
                        _vm.Project = Project.LoadFromFile(lastSaved, _vm);
                        _vm.ClearUndo();
                        _vm.SelectFirstTask();
                    }
                    catch (Exception ex)
                    {
                        // A failed last-file load does not fall back to the sample; answering Yes
                        // turns OpenLastFile off for later starts.
                        LoggerHelper.LogException(ex);
                        if (MessageBox.Show(
                                "There was a problem opening the last project file - do you want to disable opening the last project?",
                                "Start up problem", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            
                        {
                            ModelHelper.RegWrite("OpenLastFile", false);
                        }
                }
                }   else
                {
                    // open a sample project
                    string file = AppDomain.CurrentDomain.BaseDirectory + "SAMPLE.tchart";
                    // Loaded from the program's folder; unlike the two branches above, it clears
                    // the project's path and zooms the page to fit.
                    _vm.Project = Project.LoadFromFile(file, _vm);
                    _vm.Project.ClearPath();
                    _vm.MainWindow.ZoomToFit();
                    _vm.ClearUndo();
                    _vm.SelectFirstTask();
                }
                }
                } catch (Exception ex) { LoggerHelper.LogException(ex); }

                #region Load registered user
                // find out if reg name is saved
                if (ModelHelper.RegRead("UserEmail", "") == "")
                {
                    //registration screen
                    Register_Email wnd2 = new Register_Email();
                    // Reached when no email is stored yet; cancelling calls Close, which goes
                    // through MainWindow_Closing and CanCloseFile.
                    if (wnd2.ShowDialog() != true)
                    {
                        Close();
                    }
                }
                #endregion
                // Read again because renewal or activation above may have installed a different
                // licence.
                Licence lic = LicenceHelper.GetInstalledLicense();
                if (lic != null) {
                    // Trial licences get an owned, modal notice before usage is logged.
                    if (lic.IsTrial)
                    {
                        TrialWindow wnd = new TrialWindow();
                        wnd.Owner = this;
                        wnd.ShowDialog();
                    }

                    // With no message, LogUsage reports the installed licence code.
                    LogUsage(); 
                    // The first check runs now; the timer then repeats it every ten minutes, and
                    // each run returns early until a day has passed since the last OK reply.
                    ValidateLicenceAndRegisterUsage();
                    // re-check the licence every 10 minutes
                    dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
                    dispatcherTimer.Interval = new TimeSpan(0, 10, 0);    // 10 mins
                    dispatcherTimer.Start();
                }

                // HideBetaDisclaimer defaults to false, so the notice shows until something sets
                // that value.
                if (!ModelHelper.RegReadBool("HideBetaDisclaimer", false))
                {
                    BetaNotification beta = new BetaNotification();
                    beta.ShowDialog();
                }

                RedrawCanvas();
                // Cleared last so that loading, fitting and redrawing during start-up don't count
                // as unsaved edits.
                _vm.ProjectIsModified = false;

            } catch (Exception ex)
            {
                // Catches whatever the steps above let through; if that happens before Visibility
                // is set back to Visible, the window stays hidden.
                LoggerHelper lger = new LoggerHelper();
                lger.LogError(ex);
            }

        }

        /// <summary>
        /// Builds one usage record from the registry email, the first disk's serial, the OS, the
        /// assembly version and the licence, and posts it as JSON to the portal's TCUsage endpoint.
        /// A message replaces the licence code in the code field, which is how start-up steps such
        /// as "1. Show EULA" are reported. With no licence, Trial is sent as true and Expiry as
        /// null.
        /// </summary>
        public static void LogUsage(string message = null)
        {
            try
            {
                Licence licence = LicenceHelper.GetInstalledLicense();
                string loadedUserEmail = ModelHelper.RegRead("UserEmail", "").Trim().ToLower();
                // First() throws when HDInfo reports no disks; that lands in the catch below like
                // any other failure.
                TCUsage usage = new TCUsage
                {
                    email = loadedUserEmail,
                    hardDisk = HDInfo.GetDisks().First().SerialNo,
                    OS = LoggerHelper.GetOSFriendlyName(),
                    OSInfo = Environment.OSVersion.ToString(),
                    version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                    Trial = licence != null ? licence.IsTrial : true,
                    code = message ?? LicenceHelper.GetInstalledLicenseCode(),
                    Expiry = licence?.Expiry,
                    ComputerName = System.Environment.MachineName
                };

                // Posting is skipped for one built-in email value. The post is not awaited, so
                // this method returns without waiting for the server.
                if (loadedUserEmail != "developer@vendor-site.example")
                {
                    WebHelper.PostJsonStringAsync(MainViewModel._portalUrl + "/api/TCUsage", ModelHelper.SerializeJSON(usage));
                }
            } catch (Exception ex)
            {
                // Failures here are not logged locally but sent by email, with the step message,
                // exception message, source and stack trace run together.
                string str = message;
                str += ex.Message;
                str += ex.Source;
                str += ex.StackTrace;
                MailHelper.SendEmail("log Usge Error", str, false);
            }

            

        }

        /// <summary>
        /// Declared async void and called from start-up and the timer without awaiting, so any
        /// failure has to be caught inside, which the outer catch does. It does nothing until 24
        /// hours after the last OK reply, then posts a usage record to RegisterUsage and acts on
        /// the status code.
        /// </summary>
        public async static void ValidateLicenceAndRegisterUsage()
        {
            try
            {
                #region Ping for update

                
                // RegisteredLicenceLastCheck holds DateTime.Now ticks from the last OK reply; a
                // stored value later than the current time shuts the application down.
                if (ModelHelper.RegReadLong("RegisteredLicenceLastCheck", 0) > DateTime.Now.Ticks)
                {
                    // same time!? - some hacker trying to set the licence expire time?
                    LoggerHelper.LogString("Exiting App with ERROR code 0x00456");
                    Application.Current.Shutdown();
                    return;
                }
                // Elapsed time since that OK reply. With nothing stored, the default 0 gives a
                // huge difference, so a first run always checks; a check 25 hours ago gives 1500
                // minutes, which is not under 1440, so the check goes ahead.
                TimeSpan diff = new TimeSpan(DateTime.Now.Ticks - ModelHelper.RegReadLong("RegisteredLicenceLastCheck", 0));
                if (diff.TotalMinutes < 24 * 60)    // 24 hrs
                {
                    LoggerHelper.LogString("Skipping licence check");
                    return;
                }
                Console.WriteLine("ValidateLicenceAndRegisterUsage");
                #endregion

                #region Handshake to ping/check status
                // With no licence or no licence number nothing is sent, and the stored time is
                // left as it was.
                Licence lic = LicenceHelper.GetInstalledLicense();
                if (lic == null || string.IsNullOrEmpty(lic.LicenceNumber))
                {
                    return;

                }
                //  free trials can't check on web for usage stats etc - would end up in an endless loop
                if ((lic.LicenceNumber == "Free Trial") || (string.IsNullOrEmpty(lic.LicenceNumber)))
                {
                    return;
                }

                string loadedUserEmail = ModelHelper.RegRead("UserEmail", "").Trim().ToLower();
                // Same fields as in LogUsage, with the licence code always in code.
                TCUsage usage = new TCUsage
                {
                    email = loadedUserEmail,
                    hardDisk = HDInfo.GetDisks().First().SerialNo,
                    OS = LoggerHelper.GetOSFriendlyName(),
                    OSInfo = Environment.OSVersion.ToString(),
                    version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                    Trial = lic != null ? lic.IsTrial : true,
                    code = LicenceHelper.GetInstalledLicenseCode(),
                    Expiry = lic?.Expiry,
                    ComputerName = System.Environment.MachineName
                    
                };
                
                // Awaited from the UI thread, so the handling below resumes on the dispatcher and
                // may show a MessageBox.
                HttpResponseMessage result = await WebHelper.PostJSONAysnc2(MainViewModel._portalUrl + "/api/RegisterUsage", ModelHelper.SerializeJSON(usage));

                if (result != null)
                {
                    // A BadRequest body carries the reason as JSON; it is logged and shown, and an
                    // OK-only MessageBox returns OK however it is dismissed, so the application
                    // then shuts down.
                    if (result?.StatusCode == HttpStatusCode.BadRequest)
                    {
                        Reason reason = ModelHelper.DeserializeJSON<Reason>(await result.Content.ReadAsStringAsync());
                        LoggerHelper.LogString("ERROR: " + reason.message);
                        LoggerHelper.LogString("The applicaton will be terminated.");
                        if (MessageBox.Show(Application.Current.MainWindow, reason.message) == MessageBoxResult.OK)
                        {
                            Application.Current?.Shutdown();
                        }

                    }
                    else
                    if (result?.StatusCode == HttpStatusCode.OK)
                    {
                        LoggerHelper.LogString("Licence OK");
                        // The only place the timestamp is written, so only an OK reply starts the
                        // next 24-hour quiet period.
                        ModelHelper.RegWrite("RegisteredLicenceLastCheck", DateTime.Now.Ticks);
                        
                    }
                    else
                    {
                        // Any other status is only logged; with no new timestamp, the next timer
                        // tick tries again.
                        LoggerHelper.LogString(result?.StatusCode.ToString() ?? "");
                        LoggerHelper.LogString(result?.ReasonPhrase.ToString() ?? "");
                    }
                } else
                {
                    // A null response is logged as no connection; the timestamp is not touched, so
                    // the next tick retries.
                    LoggerHelper.LogString("Unable to check licence, no connection to server");
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and also emailed; start-up or the timer carries on.
                string str = ex.Message;
                str += ex.Source;
                str += ex.StackTrace;
                LoggerHelper.LogException(ex);
                MailHelper.SendEmail("log Licence Registration Error", str, false);
            }
        }

        #endregion
        #region Close window and shutdown

        /// <summary>
        /// Runs once closing has been allowed: child windows are closed without their Closed
        /// handler, then the exit is logged.
        /// </summary>
        private void MainWindow_Closed(object sender, EventArgs e)
        {
            //close all other windows
            CloseAllOpenWindows();
            LoggerHelper.LogString("Exit application");
        }

        /// <summary>
        /// Walks a copy of _windows and unhooks Wnd_Closed before each Close, so closing a child
        /// does not change the list while it is walked.
        /// </summary>
        private void CloseAllOpenWindows()
        {
            foreach (var window in _windows.ToList())
            {
                window.Closed -= Wnd_Closed;
                window.Close();
            }
        }

        #endregion
        #region Child windows

        /// <summary>
        /// Opens the window modeless and tracks it until it closes, so CloseAllOpenWindows can
        /// close it with the main window or on FileClose.
        /// </summary>
        public void ShowChildWindow(Window wnd)
        {
            wnd.Closed += Wnd_Closed;
            _windows.Add(wnd);
            wnd.Show();
        }

        /// <summary>
        /// Removes the closed window from tracking; a sender that is not a Window is ignored.
        /// </summary>
        private void Wnd_Closed(object sender, EventArgs e)
        {
            var wnd = sender as Window;
            if (wnd != null) _windows.Remove(wnd);
        }

        #endregion

        /// <summary>
        /// Every resize triggers a full clear and redraw through RedrawCanvas.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            RedrawCanvas();
        }

        /// <summary>
        /// Cancelling keeps the window open whenever the view model's CanCloseFile returns false.
        /// </summary>
        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            if (!CanCloseFile())
            {
                e.Cancel = true;
            }
        }


        #region Menu-click Events 
        #region File

        /// <summary>
        /// The menu handlers below only forward to the same methods the keyboard shortcuts use, so
        /// a change in behaviour belongs in those methods.
        /// </summary>
        private void File_New_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileNew();
        }

        private void File_Open_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpen();
        }

        private void File_Save_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private void File_SaveAs_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            SaveAs();
        }

        private void File_Close_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileClose();
        }

        private void File_SavePageLayoutAs_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            SavePageLayoutAs();
        }

        private void File_SetDefault_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            SavePageLayoutDefault();
        }

        private void File_LoadPageLayout_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            LoadPageLayout();
        }

        private void File_Print_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            Print();
        }

        private void File_ExportPDF_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ExportPDF();
        }

        /// <summary>
        /// The OpenX handlers import into the active dataset; the OpenNewX handlers replace the
        /// whole project.
        /// </summary>
        private void File_OpenSP_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            OpenSafran();
        }

        private void File_OpenNewSP_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            OpenNewSafran();
        }

        private void File_OpenXER_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpenPrimaveraXER();
        }

        private void File_OpenNewXER_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpenNewPrimaveraXER();
        }

        private void File_OpenYouTubeP6_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileShowYoutubeP6();
        }

        private void File_OpenNewAPP_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpenNewAPP();
        }

        private void File_OpenAPP_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpenAPP();
        }

        private void File_OpenNewMSP_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpenNewMPP();
        }

        private void File_OpenMSP_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpenMPP();
        }

        private void File_OpenPrimaveraWS_MenuItem_ClickNew(object sender, RoutedEventArgs e)
        {
            FileOpenPrimaveraWSNew();
        }


        private void File_OpenPrimaveraWS_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpenPrimaveraWS();
        }

        private void File_OpenPrimavera_MenuItem_ClickNew(object sender, RoutedEventArgs e)
        {
            FileOpenPrimaveraNew();
        }

        private void File_OpenPrimavera_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileOpenPrimavera();
        }

        private void File_Exit_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            FileExit();
        }
        #endregion
        #region Edit

        private void Edit_Undo_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            EditUndo();
        }

        private void Edit_Redo_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            EditRedo();
        }

        private void MenuItem_Click_Cut(object sender, RoutedEventArgs e)
        {
            EditCut();
        }

        private void MenuItem_Click_Copy(object sender, RoutedEventArgs e)
        {
            CopyToClipBoard();
        }
        private void MenuItem_Click_Paste(object sender, RoutedEventArgs e)
        {
            PasteFromClipboard();
        }

        #endregion
        #region Data

        private void Project_Properties_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            EditProjectProperties();
        }

        private void Project_DataSets_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            EditProjectDataSets();
        }

        private void Project_Charts_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            EditProjectCharts();
        }

        private void Edit_Data_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowProjectData();
        }


        #endregion
        #region Insert

        // insert menu
        private void MenuItem_Click_InsertTask(object sender, RoutedEventArgs e)
        {
            InsertTask();
        }

        private void MenuItem_Click_InsertTextBox(object sender, RoutedEventArgs e)
        {
            InsertTextBox();
        }



        private void MenuItem_Click_InsertImage(object sender, RoutedEventArgs e)
        {
            InsertImage();
        }

        /// <summary>
        /// A menu item that only redraws the canvas.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            RedrawCanvas();
        }

        private void Project_Calendars_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowCalendars();
        }
        private void Project_Highlighters_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowHighlighters();
        }

        private void Chart_Graphics_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowChartGraphics();
        }

        private void MenuItem_Click_ViewPageAnnotations(object sender, RoutedEventArgs e)
        {
            ShowPageGraphics();
        }
        #endregion
        #region Edit Chart
        private void Edit_Image_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            EditTopImage();
        }

        private void ViewMode_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ToggleViewMode();
        }
        #endregion
        #region Charts

        /// <summary>
        /// Toggles the page-layout editor and then refits the page to the window.
        /// </summary>
        private void Edit_Layout_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            _vm.IsEditingLayout = !_vm.IsEditingLayout;
            ZoomPageToFit();

        }

        private void MenuItem_ViewZoomIn(object sender, RoutedEventArgs e)
        {
            ZoomIn();
        }

        private void MenuItem_ViewZoomOut(object sender, RoutedEventArgs e)
        {
            ZoomOut();
        }
        #endregion
        #region Re-Sync


        private void Project_Sync_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowResyncOptions();
        }

        private void Resync_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ReSync();
        }

        #endregion
        #region View

        private void View_Copy_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            CopyChartImage();
        }

        private void View_TaskShapes_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowTaskShapes();
        }
        private void View_TaskLocations_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowTaskLocations();
        }

        private void View_TaskFilters_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowTaskFilters();
        }

        private void ChartNew_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            NewChart();
        }

        private void ChartDuplicate_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            DuplicateChart();
        }
        private void View_Options_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowViewOptions();
        }

        private void View_Export_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ExportViewer();
        }

        private void View_ExportFile_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ExportViewerAsFile();
        }


        /// <summary>
        /// Only redraws; the zoom is left as it is.
        /// </summary>
        private void View_FitToScreen_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            RedrawCanvas();
        }
        #endregion
        #region Tools

        private void Tools_Options_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowToolsOptions();
        }

        private void Tools_ConvertAnnotations_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ConvertAnnotations();
        }
        #endregion
        #region Help

        private void Help_Feedback_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowFeedBack();
        }
        private void Help_EULA_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowEULA();
        }

        private void Help_Licence_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowLicence();
        }

        private void Help_Logs_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowHelpLogs();
        }

        private void Help_About_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ShowHelpAbout();
        }
        #endregion

        #endregion


        #region Function Implementations
        #region Project Functions


        /// <summary>
        /// Replaces the project with an empty one once CanCloseFile agrees, then zooms and redraws;
        /// ProjectIsModified is cleared last so the new project starts clean.
        /// </summary>
        private void FileNew()
        {
            if (CanCloseFile())
            {
                _vm.Project = new Project(_vm);
                ZoomPageToFit();
                RedrawCanvas();
                _vm.ProjectIsModified = false;
            }
        }

        /// <summary>
        /// One dialog for the native and the importable formats. The chosen file goes to the view
        /// model's OpenProjectFromFile and is added to the recent list, which the OpenNew import
        /// handlers do not do.
        /// </summary>
        private void FileOpen()
        {
            if (CanCloseFile())
            {
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.DefaultExt = ".tchart"; // Default file extension
                dlg.Filter = @"BrateTro Files|*.tchart|Primavera XER|*.xer|Microsoft Project|*.mpp;*.xml|Asta Powerproject|*.pp"; // Filter files by extension

                // Show open file dialog box
                Nullable<bool> result = dlg.ShowDialog();
                if (result == true)
                {
                    OpenProjectFromFile(dlg.FileName);
                    _vm.AddRecentFile( dlg.FileName);

                    _vm.SelectFirstTask();
                }
            }
        }

        /// <summary>
        /// Public entry point that only forwards to the view model; unlike FileOpen, it neither
        /// asks CanCloseFile nor updates recent files.
        /// </summary>
        public void OpenProjectFromFile(string file)
        {
            _vm.OpenProjectFromFile(file);
        }
        /// <summary>
        /// XER-only version of FileOpen that replaces the whole project; the file is not added to
        /// recent files.
        /// </summary>
        private void FileOpenNewPrimaveraXER()
        {
            if (CanCloseFile())
            {
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.DefaultExt = ".xer"; // Default file extension
                dlg.Filter = @"Primavera XER|*.xer"; // Filter files by extension

                // Show open file dialog box
                Nullable<bool> result = dlg.ShowDialog();
                if (result == true)
                {
                    OpenProjectFromFile(dlg.FileName);
                    _vm.SelectFirstTask();
                }
            }
        }

        /// <summary>
        /// Imports an XER file into the active dataset rather than replacing the project; the
        /// dataset must exist and still be fromScratch. This method itself does not change
        /// SourceDataType.
        /// </summary>
        private void FileOpenPrimaveraXER()
        {
            if (CheckForNullDataset())
                return;

            // A dataset already linked to a source is refused, and its LinkedSource is named in
            // the message.
            if (_vm.Project.ActiveDataSet.SourceDataType != SourceDataType.fromScratch)
            {
                MessageBox.Show(
                    "You can't import into this DataSet because it is already linked to another datasource ('" + _vm.Project.ActiveDataSet.LinkedSource + "').\r\r" +
                    "Try creating a new DataSet first.","DataSet already in use");
                return;
            }

            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".xer"; // Default file extension
            dlg.Filter = @"Primavera XER|*.xer"; // Filter files by extension

            // Show open file dialog box
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                PrimaveraXER.ImportFromFile(_vm.Project, dlg.FileName, _vm);
                _vm.SelectFirstTask();
            }
        }

        /// <summary>
        /// Opens a fixed web address through the shell, so the default browser handles it.
        /// </summary>
        private void FileShowYoutubeP6()
        {
            System.Diagnostics.Process.Start(new ProcessStartInfo("https://youtu.be/9nwZqX22Q1c") { UseShellExecute = true });
        }
        /// <summary>
        /// Imports through the web-service login and project picker into the active dataset, under
        /// the same dataset checks as FileOpenPrimaveraXER, then fits the view and redraws.
        /// </summary>
        private void FileOpenPrimaveraWS()
        {


            if (CheckForNullDataset())
                return;

            if (_vm.Project.ActiveDataSet.SourceDataType != SourceDataType.fromScratch)
            {
                MessageBox.Show(
                    "You can't import into this DataSet because it is already linked to another datasource ('" + _vm.Project.ActiveDataSet.LinkedSource + "').\r\r" +
                    "Try creating a new DataSet first.", "DataSet already in use");
                return;
            }

            // The empty string is passed to P6WSLogin as is; on success its _creds build the one
            // connection that the picker and LoadProject share.
            P6WSLogin wndlogin = new P6WSLogin("");
            if (wndlogin.ShowDialog() == true)
            {
                P6WebServices wscon = new P6WebServices(wndlogin._creds);
                // The picker gets true here and false in FileOpenPrimaveraWSNew; that flag is the
                // only difference in how it is built for an import versus a new project.
                P6WSOpen wnd = new P6WSOpen(wscon, true);
                if (wnd.ShowDialog() == true)
                {
                    wscon.LoadProject(_vm.Project, _vm, _vm.Project.ActiveDataSet.Id);
                    _vm.Project.FitViewOptions(true, true);                    
                    _vm.SelectFirstTask();
                    RedrawCanvas();
                }
            }
        }

        /// <summary>
        /// Replaces the project with one loaded from the web service, then loads the shape library
        /// file the picker returned in FileLibX before fitting and redrawing.
        /// </summary>
        private void FileOpenPrimaveraWSNew()
        {
            if (CanCloseFile())
            {
                P6WSLogin wndlogin = new P6WSLogin("");
                if (wndlogin.ShowDialog() == true)
                {
                    P6WebServices wscon = new P6WebServices(wndlogin._creds);
                    P6WSOpen wnd = new P6WSOpen(wscon, false);
                    if (wnd.ShowDialog() == true)
                    {
                        _vm.Project = Project.LoadP6WSProject(wscon, _vm);
                        _vm.Project.LoadShapesFromFile(wnd.FileLibX);
                        _vm.Project.FitViewOptions(true, true);
                        _vm.SelectFirstTask();
                        RedrawCanvas();
                    }
                }
            }
        }
        

        /// <summary>
        /// Database import into the active dataset; unlike the file imports, it sets SourceDataType
        /// to PrimaveraDB itself before loading, which is the value ShowResyncOptions switches on
        /// later.
        /// </summary>
        private void FileOpenPrimavera()
        {
            if (CheckForNullDataset())
                return;

            if (_vm.Project.ActiveDataSet.SourceDataType != SourceDataType.fromScratch)
            {
                MessageBox.Show(
                    "You can't import into this DataSet because it is already linked to another datasource ('" + _vm.Project.ActiveDataSet.LinkedSource + "').\r\r" +
                    "Try creating a new DataSet first.", "DataSet already in use");
                return;
            }


            PrimaveraDBOpen wnd = new PrimaveraDBOpen(_vm, true);

            if (wnd.ShowDialog() == true)
            {
                _vm.Project.ActiveDataSet.SourceDataType = SourceDataType.PrimaveraDB;
                wnd.Data.LoadProject(_vm.Project, _vm, _vm.Project.ActiveDataSet.Id);
                _vm.Project.FitViewOptions(true, true); 
                _vm.SelectFirstTask();
                RedrawCanvas();
            }
        }

        /// <summary>
        /// Database counterpart of FileOpenPrimaveraWSNew: a new project from the picker's Data,
        /// then its FileLibX shape library.
        /// </summary>
        private void FileOpenPrimaveraNew()
        {
            if (CanCloseFile())
            {
                PrimaveraDBOpen wnd = new PrimaveraDBOpen(_vm, false);
                if (wnd.ShowDialog() == true)
                {
                    _vm.Project = Project.LoadP6Project(wnd.Data, _vm);
                    _vm.Project.LoadShapesFromFile(wnd.FileLibX);
                    _vm.Project.FitViewOptions(true, true);
                    _vm.SelectFirstTask();
                    RedrawCanvas();
                }
            }
        }

        /// <summary>
        /// Replaces the project from a .mpp or .xml file through OpenProjectFromFile.
        /// </summary>
        private void FileOpenNewMPP()
        {
            if (CanCloseFile())
            {
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.DefaultExt = ".mpp"; // Default file extension
                dlg.Filter = @"Micosoft Project|*.mpp;*.xml"; // Filter files by extension

                // Show open file dialog box
                Nullable<bool> result = dlg.ShowDialog();
                if (result == true)
                {
                    OpenProjectFromFile(dlg.FileName);
                    _vm.SelectFirstTask();
                }
            }
        }

        /// <summary>
        /// Warns and returns true when there is no active dataset, and callers then return at once.
        /// It reads _vm.Project.ActiveDataSet, so it needs an open project.
        /// </summary>
        private bool CheckForNullDataset()
        {
            if (_vm.Project.ActiveDataSet == null)
            {
                MessageBox.Show("There is no activae dataset. Please select one from the menu in the status bar.", "Warning");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Same checks and dialog as FileOpenPrimaveraXER, but imports through MSProjectMPP.
        /// </summary>
        private void FileOpenMPP()
        {
            if (CheckForNullDataset())
                return;

            if (_vm.Project.ActiveDataSet.SourceDataType != SourceDataType.fromScratch)
            {
                MessageBox.Show(
                    "You can't import into this DataSet because it is already linked to another datasource ('" + _vm.Project.ActiveDataSet.LinkedSource + "').\r\r" +
                    "Try creating a new DataSet first.", "DataSet already in use");
                return;
            }
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".mpp"; // Default file extension
            dlg.Filter = @"Micosoft Project|*.mpp;*.xml"; // Filter files by extension

            // Show open file dialog box
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                MSProjectMPP.ImportFromFile(_vm.Project, dlg.FileName, _vm);

                _vm.SelectFirstTask();
            }
        }

        /// <summary>
        /// Replaces the project from a .pp file through OpenProjectFromFile.
        /// </summary>
        private void FileOpenNewAPP()
        {
            if (CanCloseFile())
            {
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.DefaultExt = ".pp"; 
                dlg.Filter = @"Asta PowerProject|*.pp"; 

                // Show open file dialog box
                Nullable<bool> result = dlg.ShowDialog();
                if (result == true)
                {
                    OpenProjectFromFile(dlg.FileName);
                    _vm.SelectFirstTask();
                }
            }
        }

        /// <summary>
        /// Import into the active dataset through AstaPowerProject, under the same dataset checks.
        /// </summary>
        private void FileOpenAPP()
        {
            if (CheckForNullDataset())
                return;

            if (_vm.Project.ActiveDataSet.SourceDataType != SourceDataType.fromScratch)
            {
                MessageBox.Show(
                    "You can't import into this DataSet because it is already linked to another datasource ('" + _vm.Project.ActiveDataSet.LinkedSource + "').\r\r" +
                    "Try creating a new DataSet first.", "DataSet already in use");
                return;
            }

            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".pp"; 
            dlg.Filter = @"Asta PowerProject|*.pp"; 

            // Show open file dialog box
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                AstaPowerProject.ImportFromFile(_vm.Project, dlg.FileName, _vm);
                _vm.SelectFirstTask();
            }
        }


        /// <summary>
        /// Project.Save's result sets the flag: a false result leaves the project marked modified.
        /// </summary>
        private void Save()
        {
            _vm.ProjectIsModified = !_vm.Project.Save();
        }

        /// <summary>
        /// Same rule as Save: a false result from SaveAs keeps the project marked modified.
        /// </summary>
        private void SaveAs()
        {
            _vm.ProjectIsModified = !_vm.Project.SaveAs();
        }

        /// <summary>
        /// Stores the current page layout as JSON in the registry under defaultPageLayout, then
        /// confirms with a toast.
        /// </summary>
        private void SavePageLayoutDefault()
        {
            string json = ModelHelper.SerializeJSON(_vm.Project.PageLayout);
            ModelHelper.RegWrite("defaultPageLayout", json);
            _vm.ToasterText = "Page Layout set as default";
        }
        /// <summary>
        /// Writes the same JSON to a .tcpagelayout file the user picks; File.WriteAllText
        /// overwrites an existing file.
        /// </summary>
        private void SavePageLayoutAs()
        {
            var dlg = new Microsoft.Win32.SaveFileDialog
            {
                DefaultExt = ".tcpagelayout",
                Filter = "BrateTro Page Layout Files | *.tcpagelayout"
            };

            // Show save file dialog box
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                File.WriteAllText(dlg.FileName, ModelHelper.SerializeJSON(_vm.Project.PageLayout));
            }

        }

        /// <summary>
        /// Hands the chosen .tcpagelayout file to the project's LoadPageLayoutFile, then redraws.
        /// </summary>
        private void LoadPageLayout()
        {
            var dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".tcpagelayout";
            dlg.Filter = "BrateTro Page Layout Files | *.tcpagelayout";

            // Show open file dialog box
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                _vm.Project.LoadPageLayoutFile(dlg.FileName);
                _vm.RedrawCanvas();
            }

        }


        /// <summary>
        /// Child windows close before the project is dropped, then the selection is cleared;
        /// RedrawCanvas then collapses the chart control because there is no project.
        /// </summary>
        private void FileClose()
        {
            if (CanCloseFile())
            {
                // close any child windows
                CloseAllOpenWindows();

                // reset the viewmodel
                _vm.Project = null;
                _vm.ActiveTask = null;
                _vm.LastActiveShape = null;
                _vm.ActiveGraphic = null;


                RedrawCanvas();
            }
        }

        /// <summary>
        /// The New, Open, Close and Exit paths ask this first; the decision itself lives in the
        /// view model.
        /// </summary>
        private bool CanCloseFile()
        {
            return _vm.CanCloseFile();
        }

        /// <summary>
        /// Replaces the project with the one chosen in SafranProjectOpen, then fits the view and
        /// redraws.
        /// </summary>
        private void OpenNewSafran()
        {
            if (CanCloseFile())
            {
                SafranProjectOpen wnd = new SafranProjectOpen();

                if (wnd.ShowDialog() == true)
                {
                    _vm.Project = Project.LoadSafranProject(wnd.SafranProject, _vm);
                    _vm.Project.FitViewOptions(true, true);                    
                    _vm.SelectFirstTask();
                    RedrawCanvas();
                }
            }
        }

        /// <summary>
        /// Import into the active dataset that, unlike the file imports, sets SourceDataType and
        /// stores the chosen source project on the dataset before loading; LastActiveShape is
        /// cleared first.
        /// </summary>
        private void OpenSafran()
        {
            if (CheckForNullDataset())
                return;

            if (_vm.Project.ActiveDataSet.SourceDataType != SourceDataType.fromScratch)
            {
                MessageBox.Show(
                    "You can't import into this DataSet because it is already linked to another datasource ('" + _vm.Project.ActiveDataSet.LinkedSource + "').\r\r" +
                    "Try creating a new DataSet first.", "DataSet already in use");
                return;
            }
            SafranProjectOpen wnd = new SafranProjectOpen();
           
            if (wnd.ShowDialog() == true)
            {
                _vm.LastActiveShape = null;
                _vm.Project.ActiveDataSet.SourceDataType = SourceDataType.Safran;
                _vm.Project.ActiveDataSet.Safran = wnd.SafranProject;
                wnd.SafranProject.LoadProject(_vm.Project, _vm, _vm.Project.ActiveDataSet.Id);
                RedrawCanvas();
            }
        }

        /// <summary>
        /// Moves mainChartCtrl from gridForChart into the hidden printCanvas, since a WPF element
        /// can have only one parent, scales it to the printable area, prints, and moves it back.
        /// The catch moves it back too if it is still on printCanvas. Declared async void, so
        /// callers don't wait for the print to finish.
        /// </summary>
        private async void Print()
        {
            // The page prints as from the File menu, without the layout editing marks.
            bool editing = _vm.IsEditingLayout;
            _vm.IsEditingLayout = false;
            try
            {
                PrintDialog printDlg = new PrintDialog();

                if (printDlg.ShowDialog() == true)
                {
                    // set the page orientation from the page layout
                    printDlg.PrintTicket.PageOrientation = _vm.Project.PageLayout.IsPortrait ? System.Printing.PageOrientation.Portrait : System.Printing.PageOrientation.Landscape;

                    // Printable area of the chosen printer, in device-independent units.
                    System.Windows.Size pageSize = new System.Windows.Size(printDlg.PrintableAreaWidth, printDlg.PrintableAreaHeight);

                    // do the print layout on the background panel
                    gridForChart.Children.Remove(mainChartCtrl);
                    printCanvas.Children.Add(mainChartCtrl);
                    printCanvasContainer.Visibility = Visibility.Visible;
                    // The 30-unit margin is why 60 is added to each paper dimension in the scale
                    // below.
                    mainChartCtrl.Margin = new Thickness(30);

                    // calc zoom to fit 
                    double scaleHeight = _vm.PaperHeight + (mainChartCtrl.Margin.Top + mainChartCtrl.Margin.Bottom); // add some slack
                    double scaleWidth = _vm.PaperWidth + (mainChartCtrl.Margin.Left + mainChartCtrl.Margin.Right);// add som slack


                    // calc zoom factor
                    double scaleX = pageSize.Width / scaleWidth;
                    // X and Y are scaled separately, so the aspect ratio is not kept when they
                    // differ: paper of 1123 by 794 plus margins is 1183 by 854, and a printable
                    // area of 1056 by 816 gives 0.893 by 0.956.
                    double scaleY = pageSize.Height / scaleHeight;

                    // scale chart 
                    printCanvas.RenderTransform = new System.Windows.Media.ScaleTransform(scaleX, scaleY);

                    // measure and arrange the page to scale
                    printCanvas.Measure(pageSize);
                    printCanvas.Arrange(new Rect(0.0, 0.0, pageSize.Width * 5.0, pageSize.Height*5.0));

                    // update and draw chart on new canvas
                    printCanvas.UpdateLayout();
                    mainChartCtrl.Draw();

                    //show user we are printing - sleep a bit to allow screen refresh
                    await _vm.ShowWaitFormNow("Printing " + _vm.Project.ActiveChart.ChartName + "...");
                    await System.Threading.Tasks.Task.Delay(2000);

                    // finally print the page
                    printDlg.PrintVisual(printCanvas, "Printing Chart");
                    // Moved back in the reverse order of the move above, then redrawn at zero
                    // margin for the screen.
                    printCanvas.Children.Remove(mainChartCtrl);
                    gridForChart.Children.Add(mainChartCtrl);
                    mainChartCtrl.Margin = new Thickness(0);
                    printCanvasContainer.Visibility = Visibility.Hidden;
                    mainChartCtrl.UpdateLayout();
                    mainChartCtrl.Draw();
                    _vm.ShowWaitForm = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                LoggerHelper.LogException(ex);
                // Moves the control back only if the failure came after it was re-parented.
                if (printCanvas.Children.Contains(mainChartCtrl))
                {
                    printCanvas.Children.Remove(mainChartCtrl);
                    gridForChart.Children.Add(mainChartCtrl);
                    mainChartCtrl.Margin = new Thickness(0);
                    printCanvasContainer.Visibility = Visibility.Hidden;
                }
                _vm.ShowWaitForm = false;
            }
            // Restored on both the normal and the failure path.
            _vm.IsEditingLayout = editing;
        }

        /// <summary>
        /// Writes mainChartCtrl as XPS. For a .pdf name the XPS goes to a MemoryStream that
        /// PdfSharp.Xps then converts into the chosen file; otherwise it goes straight into a
        /// FileStream. The layout-editing flag is switched off and restored as in Print.
        /// </summary>
        private void ExportPDF()
        {
            // Leaving the layout editing redraws the page as from the File menu.
            bool editing = _vm.IsEditingLayout;
            _vm.IsEditingLayout = false;
            try
            {
                var dlg = new Microsoft.Win32.SaveFileDialog();
                // "<" and ">" are dropped and ":" becomes "-": a chart named Stage:2 in a file
                // named Plan gives Plan-Stage-2.
                dlg.FileName = (_vm.Project.FileName + "-" + _vm.Project.ActiveChart.ChartName)
                                .Replace("<", "").Replace(">", "").Replace(":", "-");
                dlg.DefaultExt = ".pdf";
                dlg.Filter = "PDF document | *.pdf|XPS document | *.xps";

                // Show save file dialog box
                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    // delete previous file if it is there
                    if (File.Exists(dlg.FileName))
                        File.Delete(dlg.FileName);

                    // The existing file was deleted above because FileMode.CreateNew throws if the
                    // file is there.
                    Stream stream;
                    if (dlg.FileName.ToLower().Contains(".pdf"))
                        stream = new MemoryStream();
                    else
                        stream = new FileStream(dlg.FileName, FileMode.CreateNew);

                    // create the package file
                    var package = System.IO.Packaging.Package.Open(stream, FileMode.Create);
                    // The document and package are closed before conversion so that all their
                    // parts are flushed into the stream.
                    var doc = new System.Windows.Xps.Packaging.XpsDocument(package);
                    var writer = System.Windows.Xps.Packaging.XpsDocument.CreateXpsDocumentWriter(doc);
                    writer.Write(mainChartCtrl);
                    doc.Close();
                    package.Close();

                    // if it's a PDF then open in PdfSharp - first 0 = all pages, second 0 = first page
                    if (dlg.FileName.ToLower().Contains(".pdf"))
                    {
                        // Reads back the XPS just written to the memory stream.
                        using (PdfSharp.Xps.XpsModel.XpsDocument sourceDocument = PdfSharp.Xps.XpsModel.XpsDocument.Open(stream))
                        {
                            PdfSharp.Xps.XpsConverter.Convert(sourceDocument, dlg.FileName , 0);
                        }
                    }

                    // close the memory stream
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged; the flag is still restored afterwards.
                System.Windows.MessageBox.Show(ex.Message);
                LoggerHelper.LogException(ex);
            }
            _vm.IsEditingLayout = editing;
        }
        /// <summary>
        /// Picks the options dialog for the active dataset's source type; XER and unlinked datasets
        /// only get a message. It reads ActiveDataSet without a null check, so a dataset must be
        /// active.
        /// </summary>
        private void ShowResyncOptions()
        {
            switch (_vm.Project.ActiveDataSet.SourceDataType)
            {
                case SourceDataType.Safran:
                    SafranSyncOptions Sopt = new SafranSyncOptions(_vm.Project);
                    Sopt.ShowDialog();
                    break;
                case SourceDataType.MSProjectMPP:
                    MSProjectSyncOptions P6op = new MSProjectSyncOptions(_vm.Project);
                    P6op.ShowDialog();
                    break;
                case SourceDataType.PrimaveraDB:
                    PrimaveraSyncOptions D6op = new PrimaveraSyncOptions(_vm.Project);
                    D6op.ShowDialog();
                    break;
                case SourceDataType.AstaPowerProject:
                    AstaPowerProjectSyncOptions PPop = new AstaPowerProjectSyncOptions(_vm.Project);
                    PPop.ShowDialog();
                    break;
                case SourceDataType.PrimaveraWebService:
                    P6WSSyncOptions P6WSop = new P6WSSyncOptions(_vm.Project);
                    P6WSop.ShowDialog();
                    break;
                case SourceDataType.PrimaveraXER:
                    MessageBox.Show("Sorry, you can't re-sync an XER file. Try copying and pasting your updated data from Primavera to BrateTro via the Task Data grid.");
                    break;
                default:
                    MessageBox.Show("Sorry, can't re-sync this file becuase its not associated with a source project. Try copying and pasting your updated data from Primavera to BrateTro via the Task Data grid.");
                    break;
            }
        }

        /// <summary>
        /// Ctrl+R and the menu resync at once, without showing the options dialog, then redraw.
        /// </summary>
        private void ReSync()
        {
            _vm.Project.Resync();
            RedrawCanvas();

        }

        private void FileExit()
        {
            if (CanCloseFile())
            {
                // The choice is made; Closing must not ask again.
                _vm.ProjectIsModified = false;
                System.Windows.Application.Current.Shutdown();
            }
        }
        #endregion
        #region Undo/Redo
        /// <summary>
        /// HilightTask receives whatever ActiveTask is after the undo, which may be null.
        /// </summary>
        private void EditUndo()
        {
            _vm.Undo();
            _vm.HilightTask(_vm.ActiveTask);

        }

        private void EditRedo()
        {
            _vm.Redo();
            _vm.HilightTask(_vm.ActiveTask);
        }

        #endregion
        #region Insert Task/Graphic/Text/Box/Image

        private void InsertTask()
        {
            _vm.InsertTask();
        }

        /// <summary>
        /// Adds an empty annotation to the active chart, makes it the active graphic, marks the
        /// project modified and redraws. It returns the graphic so PasteFromClipboard can set its
        /// text and height afterwards.
        /// </summary>
        private Graphic InsertGraphic()
        {
            Graphic newGraphic = new Graphic();
            _vm.Project.ActiveChart.Annotations.Add(newGraphic);
            _vm.ActiveGraphic = newGraphic;
            _vm.ProjectIsModified = true;
            _vm.RedrawCanvas();
            return newGraphic;
        }

        /// <summary>
        /// Turns the path into a file URI and the loaded image into base64, the form the graphic
        /// stores.
        /// </summary>
        private void InsertPageImageFromFile(string path)
        {
            BitmapImage image = new BitmapImage(new Uri(@"file://" + path));
            InsertPageImage(BitmapHelper.GetBase64FromImage(image));
        }

        /// <summary>
        /// Adds an image to the page layout at the top left. Each ratio is page size over five
        /// times the image size, and the smaller one wins; below 0.2 both sides are multiplied by
        /// it, which makes the limiting side exactly one fifth of the page. A 2000-wide image on a
        /// 1000-wide page gives 1000 / 10000 = 0.1, so it becomes 200 wide; an image no larger than
        /// the page in either direction keeps its size.
        /// </summary>
        private void InsertPageImage(string imageBase64)
        {
            PageGraphic newGraphic = new PageGraphic();
            newGraphic.Text = "";
            newGraphic.ImageBase64 = imageBase64;
            newGraphic.InitImage();
            newGraphic.HorizontalAlignment = HorizontalAlignment.Left;
            newGraphic.VerticalAlignment = VerticalAlignment.Top;
            newGraphic.Width =(Double) newGraphic.Image.Width;
            newGraphic.Height = (Double)newGraphic.Image.Height;
            double pWidthRatio = _vm.Project.PageLayout.PageWidth / (5.0 * newGraphic.Image.Width);
            double pHeightRatio = _vm.Project.PageLayout.PageHeight / (5.0 * newGraphic.Image.Height);
            double ratio = Math.Min(pHeightRatio, pWidthRatio);
            if (ratio < 0.2) {
                newGraphic.Width = newGraphic.Width * ratio;
                newGraphic.Height = newGraphic.Height * ratio;
            }
            _vm.Project.PageLayout.PageGraphics.Add(newGraphic);
            _vm.ProjectIsModified = true;
            _vm.RedrawCanvas();
        }

        /// <summary>
        /// Adds an empty page graphic and makes it the active page graphic; text boxes go here
        /// while the layout editor is on.
        /// </summary>
        private PageGraphic InsertPageGraphic()
        {
            PageGraphic newGraphic = new PageGraphic();
            _vm.Project.PageLayout.PageGraphics.Add(newGraphic);
            _vm.ActivePageGraphic = newGraphic;
            _vm.ProjectIsModified = true;
            _vm.RedrawCanvas();
            return newGraphic;
        }

        /// <summary>
        /// IsEditingLayout picks the target: page graphics when true, chart annotations otherwise.
        /// </summary>
        private void InsertTextBox()
        {
            if (_vm.IsEditingLayout)
            {
                InsertPageGraphic();
                return;
            }
            InsertGraphic();
        }

        /// <summary>
        /// Same routing for images; the file dialog comes first, so a cancel changes nothing.
        /// </summary>
        private void InsertImage()
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = @"Image Files |*.png;*.jpg";
            bool? dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == true)
            {
                if (_vm.IsEditingLayout) {
                    InsertPageImageFromFile(openFileDialog.FileName);
                    return;
                }
                InsertImageFromFile(openFileDialog.FileName);
            }
        }

        private void InsertImageFromFile(string path)
        {
            BitmapImage image = new BitmapImage(new Uri(@"file://" + path));
            InsertImage(BitmapHelper.GetBase64FromImage(image));
        }

        /// <summary>
        /// Chart-annotation counterpart of InsertPageImage, with divisor 2 and threshold 0.5: an
        /// image larger than the page in either direction shrinks so that side is half the page. A
        /// 1500 by 500 image on a 1000 by 800 page gives min(800/1000, 1000/3000) = 0.333, so it
        /// becomes 500 by 167. Unlike InsertGraphic, the new annotation is not made active.
        /// </summary>
        private void InsertImage(string imageBase64)
        {
            Graphic newGraphic = new Graphic();
            newGraphic.Text = "";
            newGraphic.ImageBase64 = imageBase64;
            newGraphic.InitImage();
            newGraphic.Width = (Double)newGraphic.Image.Width;
            newGraphic.Height = (Double)newGraphic.Image.Height;
            double ratioW = _vm.Project.PageLayout.PageWidth / (2 * newGraphic.Image.Width);
            double ratioH = _vm.Project.PageLayout.PageHeight / (2 * newGraphic.Image.Height);
            double ratio = Math.Min(ratioH, ratioW);
            if (ratio < 0.5)
            {
                newGraphic.Width = newGraphic.Width * ratio;
                newGraphic.Height = newGraphic.Height * ratio;
            }
            _vm.Project.ActiveChart.Annotations.Add(newGraphic);
            _vm.ProjectIsModified = true;
            _vm.RedrawCanvas();
        }

        #endregion
        #region Data and Properties

        // List of datasets - open them and fill them.
        private void EditProjectDataSets()
        {
            // Data sets, properties and charts are edited in modal dialogs, unlike the child
            // windows below, which stay open beside the chart.
            DataSetWindow dataSetWindow = new DataSetWindow(_vm);
            dataSetWindow.ShowDialog();
        }

        private void EditProjectProperties()
        {
            Propertieswindow propertieswindow = new Propertieswindow(_vm);
            propertieswindow.ShowDialog();
        }
        private void EditProjectCharts()
        {
            ChartsWindow chartsWindow = new ChartsWindow(_vm);
            chartsWindow.ShowDialog();
        }
        #endregion
        #region Edit forms

        /// <summary>
        /// Opened modeless through ShowChildWindow, so it can stay open while the chart is used and
        /// is closed when the main window closes.
        /// </summary>
        private void ShowProjectData()
        {
            TasksData tasksData = new TasksData(_vm);
            ShowChildWindow(tasksData);
        }

        private void ShowCalendars()
        {
            Calendars calWnd = new Calendars(_vm);
            ShowChildWindow(calWnd);
        }

        /// <summary>
        /// Creates an empty collection first when the chart has none, so the window always has a
        /// collection to work with.
        /// </summary>
        private void ShowHighlighters()
        {
            if (_vm.Project.ActiveChart.HighLighters == null)
            {
                _vm.Project.ActiveChart.HighLighters = new ObservableCollection<HighLighter>();
            }
            HighlighterWindow Highwnd = new HighlighterWindow(_vm);
            ShowChildWindow(Highwnd);
        }

        /// <summary>
        /// Each annotation's text is initialised from its data link before the window shows it.
        /// </summary>
        private void ShowChartGraphics()
        {
            GraphicsWindow graphicsWindow = new GraphicsWindow(_vm);
            // initialise text as per LinkToData Etc
            foreach (Graphic anno in _vm.Project.ActiveChart.Annotations)
            {
                anno.InitText(_vm);
            }
            ShowChildWindow(graphicsWindow);

        }

        /// <summary>
        /// Modal, unlike GraphicsWindow; the canvas is redrawn only when it returns true.
        /// </summary>
        private void ShowPageGraphics()
        {
            PageGraphicsWindow pgWnd = new PageGraphicsWindow(_vm);
            bool? result = pgWnd.ShowDialog();
            if (result == true) { 
                _vm.RedrawCanvas();
            }
        }


        #endregion
        #region Clipboard and Images

        /// <summary>
        /// Tries clipboard formats in a fixed order: text, image, then the app's own tc-task and
        /// tc-graphic formats, and the first match wins. Annotations are switched on for the active
        /// chart afterwards in every branch, even when nothing was pasted.
        /// </summary>
        private void PasteFromClipboard()
        {
            if (System.Windows.Clipboard.ContainsText())
            {
                // Text becomes a new chart annotation, 200 high, holding the text.
                var newgraphic = InsertGraphic();
                newgraphic.Height = 200;
                newgraphic.Text = System.Windows.Clipboard.GetText();
            }
            else
            if (System.Windows.Clipboard.ContainsImage())
            {
                InsertImage(BitmapHelper.GetBase64FromImage(System.Windows.Clipboard.GetImage()));
            }
            else if (System.Windows.Clipboard.ContainsData(@"tc-task"))
            {
                // make sure it doesnt exist in the ID - set to gen new ID
                Task task = ModelHelper.DeserializeJSON<Task>(System.Windows.Clipboard.GetData(@"tc-task").ToString());
                // A pasted task gets a new Id, the active dataset's Id and no external link, so it
                // is a separate task; its name gets " copy" only when the old Id is still in the
                // project. It needs an active dataset.
                if (task != null)
                {
                    if (_vm.Project.Tasks.FirstOrDefault(t => t.Id == task.Id) != null)
                    {
                        task.Name += " copy";
                    }
                    task.Id = Guid.NewGuid();
                    task.DataSetId = _vm.Project.ActiveDataSet.Id;
                    task.ExternalId = "";
                    task.LinkedToSource = false;
                    task._project = _vm.Project;
                    _vm.Project.Tasks.Add(task);
                }
            }
            else if (System.Windows.Clipboard.ContainsData(@"tc-graphic"))
            {
                // make sure it doesnt exist in the ID - set to gen new ID
                Graphic graphic = ModelHelper.DeserializeJSON<Graphic>(System.Windows.Clipboard.GetData(@"tc-graphic").ToString());
                if (graphic != null)
                {
                    // Only the Id is renewed for a graphic, and it always goes to the active
                    // chart, never to the page layout, even while the layout is being edited.
                    graphic.Id = Guid.NewGuid();
                    _vm.Project.ActiveChart.Annotations.Add(graphic);
                    _vm.RedrawCanvas();
                }
            }
            else
            {
                System.Windows.MessageBox.Show("Sorry, we don't understand the clipboard content.");
            }
            _vm.Project.ActiveChart.ShowAnnotations = true;
        }

        /// <summary>
        /// Only redraws the canvas.
        /// </summary>
        private void ToggleViewMode()
        {
            RedrawCanvas();
        }

        private void EditTopImage()
        {
            _vm.EditTopImage();
        }


        /// <summary>
        /// Copies first, then removes the same item. The task is checked first, so with both an
        /// active task and an active graphic only the task is cut, as in CopyToClipBoard.
        /// </summary>
        private void EditCut()
        {
            CopyToClipBoard();
            // delete task or graphic
            if (_vm.ActiveTask != null)
            {
                _vm.Project.Tasks.Remove(_vm.ActiveTask);
                // Passing a null task clears the highlight; the cast picks the Task overload.
                _vm.HilightTask((Task)null);
            }
            else if (_vm.ActiveGraphic != null)
            {
                _vm.Project.ActiveChart.Annotations.Remove(_vm.ActiveGraphic);
                _vm.ActiveGraphic = null;
                _vm.RedrawCanvas();
            }
        }

            /// <summary>
            /// Stores the active task or graphic as JSON under the tc-task or tc-graphic format
            /// that PasteFromClipboard reads back; with neither active, nothing is copied and no
            /// toast appears.
            /// </summary>
            private void CopyToClipBoard()
            {
            if (_vm.ActiveTask != null)
            {
                System.Windows.Clipboard.SetData(@"tc-task", ModelHelper.SerializeJSON(_vm.ActiveTask));
                _vm.ToasterText = "TASK '" + _vm.ActiveTask.Name + "' copied to clipboard.";
            }
            else if (_vm.ActiveGraphic != null)
            {
                System.Windows.Clipboard.SetData(@"tc-graphic", ModelHelper.SerializeJSON(_vm.ActiveGraphic));
                _vm.ToasterText = "ANNOTATION copied to clipboard.";
            }
        }
        /// <summary>
        /// Copies a picture of the whole chart, unlike CopyToClipBoard, which copies the selected
        /// item.
        /// </summary>
        private void CopyChartImage()
        {
            mainChartCtrl.CopyToClipboard();
            _vm.ToasterText = "Chart is copied to clipboad and can be pasted to PowerPoint etc.";
        }


        #endregion
        #region Viewer, Filters, Mapping
        private void ShowTaskShapes()
        {
            TaskShapes TSwnd = new TaskShapes(_vm);
            ShowChildWindow(TSwnd);
        }
        /// <summary>
        /// Owned by the main window, unlike the other child windows here.
        /// </summary>
        private void ShowTaskLocations()
        {
            TaskLocations TSWnd = new TaskLocations(_vm);
            TSWnd.Owner = this;
            ShowChildWindow(TSWnd);
        }
        private void ShowTaskFilters()
        {
            Filters filters = new Filters(_vm);
            filters.ShowDialog();
        }

        /// <summary>
        /// Adds a chart and switches to it; the toolbar's Button_ClickNewChart adds one without
        /// making it active.
        /// </summary>
        private void NewChart()
        {
            _vm.Project.ActiveChart = _vm.Project.AddNewChart();
        }

        private void DuplicateChart()
        {
            _vm.Project.DuplicateChart();
        }

        private void ShowViewOptions()
        {
            ChartOptionsWindow coptions = new ChartOptionsWindow(_vm);
            ShowChildWindow(coptions);
        }

        /// <summary>
        /// Writes the viewer to a temporary file and opens it, without asking for a name.
        /// </summary>
        private void ExportViewer()
        {
            ExportViewerAsync();
        }

        /// <summary>
        /// Lets the user pick the .html path, then runs the same export.
        /// </summary>
        private  void ExportViewerAsFile()
        {
            var dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.DefaultExt = ".html";
            dlg.Filter = "BrateTro Viewer Files|*.html";

            // Show save file dialog box
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                ExportViewerAsync(dlg.FileName);
            }
        }

        /// <summary>
        /// Builds a self-contained HTML page: one background image of the chart with no shapes,
        /// then one transparent image per visible shape layer, stacked on it and toggled by legend
        /// checkboxes. Each layer is drawn by making only that shape visible and pausing so the
        /// control finishes drawing before the bitmap is taken. Shape visibility, calendars,
        /// background and area opacities are changed during the export and put back at the end.
        /// Declared async void, so the caller returns before the file exists.
        /// </summary>
        private  async void ExportViewerAsync( string path = null)
        {
            if (path == null)
            {
                // GetTempFileName creates an empty temporary file; the viewer goes to that name
                // with .html appended, which is a different file.
                path = System.IO.Path.GetTempFileName() + ".html";
            }
            // Created now but written and closed only at the end, after all images are built.
            StreamWriter file = File.CreateText(path);
            // The ##BUTTONS##, ##IMAGES##, ##FILE## and ##DATETIME## markers are replaced at the
            // end. In the page script, each layer image has the id img plus a shape Id and its
            // checkbox check plus the same Id, which is how drawChart and the hover handlers pair
            // them, by replacing img with check.
            string content = @"
<!DOCTYPE html>
<html lang=""en"">
  <title>&copy BrateTro Viewer (Project Time Location Chart)</title>
  <link rel=""icon"" href=""https://www.vendor-site.example/wp-content/uploads/2019/12/cropped-favicon-32x32.png"" sizes=""32x32"" />
  <link rel=""icon"" href=""https://www.vendor-site.example/wp-content/uploads/2019/12/cropped-favicon-192x192.png"" sizes=""192x192"" />
  <link rel=""apple-touch-icon"" href=""https://www.vendor-site.example/wp-content/uploads/2019/12/cropped-favicon-180x180.png"" />    
<head>
  <meta name=""viewport"" content=""width=device-width"">
    <style type = ""text/css"">
        body {
            background: #ddd;
        }
        .heading {
            margin: 0px; 
            font-family: system-ui; 
            font-size: 20px; 
            width: 1205px; 
            height: 30px; 
            background: #102D73; 
            text-align: center; 
            color: aliceblue;

        }
        .taskImageContainer {
            width: 1200px;
            position: absolute;
            left: 10px; 
            top: 50px; 
        }
        .taskImageBackground {
            position: absolute; 
            width: 1200px;
            display: inline; 
            box-shadow: 5px 5px 3px #aaa;
        } 
        .taskImage {
            position: absolute;
            width: 1200px;
            margin: 0px;
            display: inline;
            transition: all 400ms ease-in 0s; 
        }
        .legend{
            border-radius: 100pc;
            margin: 0px;
            height: 30px;
            vertical-align: middle;
            color: #ddddddaa;
            font-family: system-ui; 
            font-size: 16px;      
            transition: all 400ms ease-in 0s;  
            white-space: nowrap;
            overflow: hidden;
            text-overflow: ellipsis
        }
        .legend:hover{
            color: #102D73;
            background-color: white;
            text-shadow: 1px 1px 2px#102D73;
            box-shadow: 0 4px 8px 0 rgba(0, 0, 0, 0.2), 0 6px 20px 0 rgba(0, 0, 0, 0.19);
            
        }
        .blu {
            color : #102D73;
        }
        .footer {
            width: 1200px;
            height: 15px;
            padding-top: 10px;
            position: absolute;
            bottom: 0;
            left: 0;
            text-align: center;
            font-family: sans-serif; 
            font-size: 10px; 
        }
        .menu {
            margin: 0px;
            padding: 20px;
            padding-top: 50px;
            z-index: 1000;
            background-color: #102D73dd;
            width: 213px;
            top: 8px;
            overflow: scroll;
            height: 800px;

            left: 1220px;
            opacity: 0.2;
            position: fixed;
            transition: all 400ms ease-in 0s; 
        }
        .menu:hover {
            opacity: 1;
        }
        .menubutton {
            position: absolute;
            top: 5px;
            background-color: transparent;
            color: aliceblue;
            transition: all 100ms ease-in 0s; 
            border-radius: 100pc;
            border-color: white;
        }
        .menubutton:hover {
            background-color: #ddd;    
            color: #102D73; 
            text-shadow: 1px 1px 2px#102D73;
            box-shadow: 0 4px 8px 0 rgba(0, 0, 0, 0.2), 0 6px 20px 0 rgba(0, 0, 0, 0.19);
        }
        .myCheck {
            margin-left: 8px;
            margin-top: 8px;
            border-radius: 100pc;
        }

</style>
<script>
    function setAllChecks(val){
        const els = document.querySelectorAll('.myCheck');
        els.forEach (function(e) {
            e.checked = val;
        });
        drawChart();
    }
    function closeMenu(){
        var menu = document.getElementById('menu');
        var menuOpen = document.getElementById('menuOpen');
        menu.style.display = ""none"";
        menuOpen.style.display = ""inline"";
    }
    function openMenu(){
        var menu = document.getElementById('menu');
        var menuOpen = document.getElementById('menuOpen');
        menu.style.display = ""inline"";
        menuOpen.style.display = ""none"";
    }
    function myOnClick( x, y ) {
        return;
        var checkBox = document.getElementById(x);
        var img = document.getElementById(y);
        if (checkBox.checked == true){
            img.style.opacity = 1;
        } else {
            img.style.opactity = 0;
        }
    }
      function myMouseOver( x, y ) {
        var checkBoxLbl = document.getElementById(x);
        var img = document.getElementById(y);
        const els = document.querySelectorAll('.taskImage');
        els.forEach (function(e) {
            var id = e.id.replace('img', 'check');
            var chb = document.getElementById(id);
            e.style.opacity = chb.checked? 0.1 : 0;
        });
        img.style.opacity = 1;
        img.style.zIndex = 1;
    }
    function myMouseOff( x, y ) {
        var checkBoxLbl = document.getElementById(x);
        var img = document.getElementById(y);
        const els = document.querySelectorAll('.taskImage');
        els.forEach (function(e) {
            var id = e.id.replace('img', 'check');
            var chb = document.getElementById(id);
            e.style.opacity = chb.checked? 1 : 0;
        });
        img.style.zIndex = 0;
    }
    function drawChart() {
        const els = document.querySelectorAll('.taskImage');
        els.forEach (function(e) {
            var id = e.id.replace('img', 'check');
            var chb = document.getElementById(id);
            e.style.opacity = chb.checked? 1 : 0;
        });
    }
</script>
  
</head>
<body>
    <div style=""margin: auto"">

<p class=""heading""> &copyTurbo-Chart Interactive Viewer</p> 
<button id=""menuOpen"" type=""button"" style=""display: none; left: 1182px; top: 13px;"" class=""menubutton"" onclick=""openMenu()"">|||</button>

<p class=""footer""> Created using <a href=""https://www.vendor-site.example/download/"">&copyTurbo-Chart</a> | <a>##FILE##</a> | <a>##DATETIME##</a></p>
<span class=""taskImageContainer"">
##IMAGES##
</span>        
<span  id=""menu"" class=""menu"" onmouseleave=""drawChart()"">
    <button class=""menubutton"" type=""button"" style=""left:100px"" onclick=""setAllChecks(false)"">Unckeck all</button>
    <button class=""menubutton"" type=""button"" style=""left:20px"" onclick=""setAllChecks(true)"">Check all</button>
    <button class=""menubutton"" type=""button"" style=""right:5px"" onclick=""closeMenu()"">X</button>##BUTTONS##
</span>
</body>
</html>

";




            await _vm.ShowWaitFormNow("Creating Viewer for: " + _vm.Project.ActiveChart.ChartName + "...");
            await System.Threading.Tasks.Task.Delay(200);

            _vm.Project.SaveStats("Viewer");

             double dWidth = 1200.0;
            // Every image is 1200 wide with the control's aspect kept: a 1500 by 1000 control
            // gives 1200 by 800.
            double dHeight = mainChartCtrl.ActualHeight * (dWidth / mainChartCtrl.ActualWidth);

            // get shapes to ChartValues.Visible = true/false
            var shapes = new List<Models.Library>();

            // Only shapes visible now get a layer, in legend order and then by name; all shapes
            // are hidden so the next draw is the bare background.
            foreach (var s in _vm.Project.Library.OrderBy(s => s.OrderLegend).ThenBy(s => s.DescriptionOrName))
            {
                if (s.ChartValues.Visible)
                    shapes.Add(s);
                s.ChartValues.Visible = false;
            }
            
            // force a draw - layout not always picked up by renderhelper below
            mainChartCtrl.Draw();
            await _vm.ShowWaitFormNow("Creating Viewer for: " + _vm.Project.ActiveChart.ChartName + "...");
            await System.Threading.Tasks.Task.Delay(2000);

            // find the chart layout area on screen - get relative position and sizes
            // then draw the chartCtrl onto new contaner and render as bitmap
            // ----
            //------ Added size and draw sleep as it misses images on first run!
            mainChartCtrl.UpdateLayout();
            mainChartCtrl.Draw();
            await System.Threading.Tasks.Task.Delay(2000);


            string images = "";
            // The first bitmap has every shape hidden and the normal background, giving the base
            // picture the layers sit on.
            string imageBase64 = BitmapHelper.GetBase64FromImage(mainChartCtrl.CreateBitmap(dWidth , dHeight, 96));
            // Its class is taskImageBackground, not taskImage, so the page script never changes
            // its opacity.
            images += "<img id='img' class=\"taskImageBackground\" alt=\"" + "Chart Background" + "\" src=\"data:image/image/png;base64," + imageBase64 + "\"  />";

            // Before the layers, calendars are hidden, the background is made transparent and the
            // layout, chart and graphic areas go to opacity 0, so each layer bitmap holds only its
            // shape over transparency. The old calendar and background values are kept for
            // restoring.
            var old_cals = _vm.Project.ActiveChart.HideCalendars;
            _vm.Project.ActiveChart.HideCalendars = true;
            var oldBk = mainChartCtrl.Background;
            mainChartCtrl.Background = new System.Windows.Media.SolidColorBrush( System.Windows.Media.Colors.Transparent) ;
            mainChartCtrl.layoutArea.Opacity =  0;
            mainChartCtrl.chartArea.Opacity = 0;
            mainChartCtrl.graphicArea.Opacity = 0;

            string buttons = "";

            // One pass per shape: show it, draw, wait two seconds, capture, hide it again; ten
            // shapes add about twenty seconds to the export.
            foreach (var s in shapes)
            {
                // Draw the shape on the temp canvas, 
                s.ChartValues.Visible = true;
                // for each shape - draw it to report, sleeping to allow graphics to draw
                mainChartCtrl.Draw();
                await _vm.ShowWaitFormNow("Adding layer " + s.Name + "...");
                await System.Threading.Tasks.Task.Delay(2000);

               // Nine placeholders all take s.Id, tying legend label, checkbox and image together;
               // the name and description are HTML-encoded.
               buttons += String.Format(@"<p class=""legend"" onmouseenter=""myMouseOver('checkL{0}','img{1}')"" onmouseleave=""myMouseOff('checkL{2}','img{3}')"" > 
<label id=""checkL{4}"" for=""check{5}""   >
<input type=""checkbox"" class=""myCheck"" id=""check{6}"" onclick=""myOnClick('check{7}','img{8}')"" name=""{9}"" checked=""true"">
{10}
</label></p>
", s.Id, s.Id, s.Id, s.Id, s.Id , s.Id, s.Id, s.Id, s.Id, WebUtility.HtmlEncode(s.Name), WebUtility.HtmlEncode(s.DescriptionOrName)  );

                imageBase64 = BitmapHelper.GetBase64FromImage(mainChartCtrl.CreateBitmap(dWidth, dHeight, 96));
                var im = String.Format(@"<img id='img{0}' alt=""{1}"" class=""taskImage"" src=""data:image/image/png;base64, {2}"" />", s.Id, WebUtility.HtmlEncode(s.DescriptionOrName) , imageBase64);
                images += im;

                s.ChartValues.Visible = false;
            }


            await System.Threading.Tasks.Task.Delay(2000);

            // Restores the values saved before the layer loop.
            _vm.Project.ActiveChart.HideCalendars = old_cals;
            mainChartCtrl.layoutArea.Opacity = 1;
            mainChartCtrl.chartArea.Opacity = 1;
            mainChartCtrl.graphicArea.Opacity = 1;
            mainChartCtrl.Background = oldBk;
         
            content = content.Replace("##TITLE##", WebUtility.HtmlEncode(_vm.Project.ActiveChart.ChartName));
            // The markers are filled only after rendering; the file path is HTML-encoded and the
            // time is formatted as dd-MMM-yyyy HH:mm.
            content = content.Replace("##BUTTONS##", buttons);
            content = content.Replace("##IMAGES##", images);
            content = content.Replace("##FILE##", WebUtility.HtmlEncode(_vm.Project.FilePath));
            content = content.Replace("##DATETIME##", DateTime.Now.ToString("dd-MMM-yyyy HH:mm"));

            // Every exported shape was visible before the export, so each is made visible again,
            // and the chart is then redrawn.
            foreach (var s in shapes)
            {
                s.ChartValues.Visible = true;
            }
            mainChartCtrl.UpdateLayout();
            mainChartCtrl.Draw();

            _vm.ShowWaitForm = false;

            file.Write(content);
            file.Close();

            // Opened through the shell, so the default program for .html shows it.
            System.Diagnostics.Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        #endregion

        private void ShowToolsOptions()
        {
            ToolsOptions wnd = new ToolsOptions();
            wnd.ShowDialog();
        }

        /// <summary>
        /// Turns each page-linked annotation of the active chart into a date/position one,
        /// converting its Left into a chart position and its Top into a date through the chart
        /// area, then reports how many changed. The project is not marked modified and the canvas
        /// is not redrawn here.
        /// </summary>
        private void ConvertAnnotations()
        {
            int count = 0;
            foreach (Graphic annotation in _vm.Project.ActiveChart.Annotations)
            {
                if (annotation.LinkedTo == GraphicLinkedTo.page)
                {
                    annotation.LinkedTo = GraphicLinkedTo.datePos;
                    annotation.StartPosition = mainChartCtrl.chartArea.ConvertPointToPosition(annotation.Left);
                    annotation.Startdate = mainChartCtrl.chartArea.ConvertPointToDate(annotation.Top);
                    count++;
                }
            }
            // Zero, one and several conversions each get their own message.
            if (count == 0) {
                MessageBox.Show("There aren't any page annotations on this chart to convert.");
                return;
            }
            if (count == 1) {
                MessageBox.Show("Only 1 page annotation was converted to a date/position annotations");
                return;
            }
            MessageBox.Show(string.Format("{0} page annotations were converted to date/position annotations.", count));
        }

        #region Help Menu

        private void ShowFeedBack()
        {
            Feedback wnd = new Feedback();
            wnd.ShowDialog();

        }

        /// <summary>
        /// Opened as a tracked child window, unlike the other Help dialogs.
        /// </summary>
        private void ShowEULA()
        {
            EULA wnd = new EULA( _vm);
            ShowChildWindow(wnd);
        }

        /// <summary>
        /// A readable network licence file at the registry location, with the app setting as the
        /// registry default, takes precedence; otherwise a valid local licence opens LicenceWindow,
        /// and anything else only shows a message.
        /// </summary>
        private void ShowLicence()
        {

            string networkLocation = ModelHelper.RegRead("NetworkLicenceLocation", System.Configuration.ConfigurationManager.AppSettings["NetworkLicenceLocation"]);
            Licence lic = LicenceHelper.GetInstalledLicense();
            // A licence from the network licence file is shown with its users, before the local licence it gave.
            string fileName = string.IsNullOrEmpty(networkLocation) ? null : System.IO.Path.Combine(networkLocation, "TCNetwork.lic");
            if (fileName != null && LicenceGenerator.ModelHelpers.NetworkLicenceHelper.GetNetworkLicenceFromFile(fileName) != null)
            {
                // show network users
                NetworkLicenceUsers wnd = new NetworkLicenceUsers(fileName);
                wnd.ShowDialog();
            }
            else if ((lic != null) && (LicenceHelper.LicenceErrorCode(lic) == 0))
            {
                // show stand alone licence and users menu
                LicenceWindow wnd = new LicenceWindow();
                wnd.ShowDialog();
            } else
            {
                MessageBox.Show("Uknown licence");
            }
        }

        private void ShowHelpLogs()
        {
            LoggerHelper lgs = new LoggerHelper();
            LoggerHelper.ShowLogFolder();
        }

        private void ShowHelpAbout()
        {
            About wnd = new About(_vm);
            wnd.ShowDialog();
        }
        #endregion

        #endregion

        #region Other Windows Stuff
        /// <summary>
        /// Public drawing and zoom entry points used through the view model's MainWindow reference.
        /// RedrawTasks redraws only the tasks and leaves the rest of the chart as drawn.
        /// </summary>
        public void RedrawTasks()
        {
            mainChartCtrl.DrawTasks();
        }

        public void RedrawGraphics()
        {
            mainChartCtrl.DrawGraphics();
        }

        /// <summary>
        /// With no project the chart control is collapsed and nothing is drawn; otherwise it is
        /// cleared, laid out and drawn again in full, in that order so the draw uses current sizes.
        /// </summary>
        public void RedrawCanvas()
        {
            if (_vm.Project == null)
                 mainChartCtrl.Visibility = Visibility.Collapsed;
            else
                mainChartCtrl.Visibility = Visibility.Visible;


            if (_vm.Project == null) return;
            mainChartCtrl.ClearContents();
            mainChartCtrl.UpdateLayout();
            mainChartCtrl.Draw();
        }

        /// <summary>
        /// Zoom is the smaller of the viewport-to-chart height and width ratios: an 800-high,
        /// 1200-wide viewport and a 1600 by 1000 chart give min(0.5, 1.2) = 0.5. Nothing is set
        /// when either ratio is not positive, which also covers NaN from an unset Height or Width,
        /// or when the zoom already matches.
        /// </summary>
        public void ZoomToFit()
        {
            if (_vm.Project == null) return;
            var zoomH = scrollForCanvas.ActualHeight / mainChartCtrl.Height;
            var zoomW = scrollForCanvas.ActualWidth / mainChartCtrl.Width;
            var zoom = Math.Min(zoomH, zoomW);
            if (zoomH > 0 && zoomW > 0 && zoom != _vm.Project.ViewOptions.Zoom)
            {
                _vm.Zoom = zoom;
            }
        }

        public void HighlightTask(Task t)
        {
            mainChartCtrl.HighlightTask(t);
        }

        public void HighlightGraphic(Graphic g)
        {
            mainChartCtrl.HighlightGraphic(g);
        }

        public void RedrawPrintArea()
        {
            mainChartCtrl.RedrawPrintArea();
        }

        public void PlayToaster()
        {
            toaster.PlayToaster();
        }

        #endregion

        #region Menu Events For Viewer

        /// <summary>
        /// The two single-flag fits call BestFit on the view model only, without the redraw and
        /// page zoom that this window's BestFit adds.
        /// </summary>
        private void MenuItem_ViewBestFitTime(object sender, RoutedEventArgs e)
        {
            _vm.BestFit(true, false);
        }

        private void MenuItem_ViewBestFitDistance(object sender, RoutedEventArgs e)
        {
            _vm.BestFit(false, true);

        }

        private void MenuItem_ViewBestFit(object sender, RoutedEventArgs e)
        {
            BestFit();
        }

        private void MenuItem_ViewZoomPaperBestFit(object sender, RoutedEventArgs e)
        {
            ZoomPageToFit();

        }

        private void Help_DownloadSamples_Click(object sender, RoutedEventArgs e)
        {
            DownloadSamples();
        }

        private void Help_OnlineHelp_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new ProcessStartInfo("https://files.vendor-site.example/docs/BRATETROUSERGUIDE.pdf") { UseShellExecute = true });
        }

        /// <summary>
        /// Downloads a zip into the roaming application data folder, replacing any earlier copy,
        /// and on completion extracts it into a new folder under Documents and opens that folder.
        /// The download runs in the background and the completion handler does the extraction, so
        /// the try/catch here covers only setting up the download.
        /// </summary>
        private async void DownloadSamples()
        {
            await _vm.ShowWaitFormNow("Downloading files...");
            try
            {
                WebClient wc = new WebClient();
                string localFile = Path.Combine(
                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                    , "TC-samples.zip");
                if (File.Exists(localFile)) { 
                    File.Delete(localFile);
                }
                // Progress updates the wait text with the percentage.
                wc.DownloadProgressChanged += (sender, e) => _vm.ShowWaitFormNow("Downloading files...(" + e.ProgressPercentage.ToString() + "%)");
                wc.DownloadFileCompleted += (sender, e) =>
                {
                    // A download error is shown as a toast and stops there, before any folder is
                    // made.
                    if (e.Error != null)
                    {
                        _vm.ToasterText = e.Error.Message;
                        _vm.ShowWaitForm = false;
                        return;
                    }
                    _vm.ShowWaitFormNow("Extracting files...");
                    string basePath = Path.Combine(
                       Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
                       , "BrateTro" );
                    string path = basePath;
                    int i = 1;
                    // Picks the first free name: if the base folder and the same name with 1
                    // appended both exist, the samples go to the name with 2.
                    while (Directory.Exists(path))
                    {
                        path = $"{basePath}{i++}";
                    }
                    Directory.CreateDirectory(path);
                    ZipFile.ExtractToDirectory(localFile, path);
                    var prc = new Process
                    {
                        StartInfo =
                            {
                                UseShellExecute = true,
                                FileName = path
                            }
                    };
                    // Opens the new folder through the shell.
                    prc.Start();
                    _vm.ShowWaitForm = false;
                };
                wc.DownloadFileAsync(
                    // Param1 = Link of file
                    new System.Uri("https://files.vendor-site.example/samples/BrateTroSamples.zip"),
                    // Param2 = Path to save
                    localFile
                );
            }
            catch ( Exception ex)
            {
                _vm.ToasterText = ex.Message;
                _vm.ShowWaitForm = false;
            }

        }

        private void Help_ViewIssues_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(new ProcessStartInfo("https://my.sharpcloud.com/html/#/story/2b31c5e5-69de-41a1-b339-a1e5941b7e32/view/dea0737c-8d17-4c8c-a724-1a2b8f9c9189") { UseShellExecute = true });

        }

        /// <summary>
        /// Zoom steps by a factor of 1.1 each way, so one ZoomIn then one ZoomOut goes from 1.0 to
        /// 1.1 and back.
        /// </summary>
        private void ZoomIn()
        {
            _vm.Zoom *= 1.1;
        }

        private void ZoomOut()
        {
            _vm.Zoom /=1.1;
        }

        /// <summary>
        /// Shift turns the wheel into horizontal scrolling: a delta of 120 moves the view 120 units
        /// left. Ctrl zooms by delta / 1000 and shifts the offsets so the point under the mouse
        /// stays put. Both apply at once when Shift and Ctrl are held together.
        /// </summary>
        private void ScrollForCanvas_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                {
                scrollForCanvas.ScrollToHorizontalOffset(scrollForCanvas.HorizontalOffset - e.Delta);
                e.Handled = true;
            }

            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // get changed zoom and position
                double oldZoom = _vm.Zoom;
                // One notch of 120 adds 0.12 to the zoom; with the mouse at 500,300 in chart
                // coordinates, the offsets grow by 60 and 36.
                _vm.Zoom +=  e.Delta / 1000.0;
                // Read back from the view model rather than computed, so the offset math uses the
                // zoom that was actually set.
                double newZoom = _vm.Zoom;
                Point p = Mouse.GetPosition(mainChartCtrl);
                double leftChart = scrollForCanvas.HorizontalOffset + (newZoom - oldZoom) * p.X;
                double upChart = scrollForCanvas.VerticalOffset + (newZoom - oldZoom) * p.Y;
                scrollForCanvas.ScrollToVerticalOffset(upChart);
                scrollForCanvas.ScrollToHorizontalOffset(leftChart);
                e.Handled = true;
            }
        }

        /// <summary>
        /// A click in the chart gives the scroll viewer the focus, and it would scroll on
        /// Ctrl+arrows; they move the active task instead, as the window's shortcuts do.
        /// </summary>
        private void ScrollForCanvas_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Left, Up, Right and Down are consecutive in WPF's Key enum, so this range is exactly
            // the four arrows; marking the event handled stops the scroll viewer's own scrolling.
            if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && e.Key >= Key.Left && e.Key <= Key.Down)
            {
                MainWindow_KeyDown(sender, e);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leaving the layout editor drops the page graphic selection first.
        /// </summary>
        private void Close_Pagelayout_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            _vm.ActivePageGraphic = null;
            _vm.IsEditingLayout = false;
        }

        private void ShowToolBar()
        {
        }
        /// <summary>
        /// These toolbar buttons check for a project, unlike the menu paths NewChart and
        /// DuplicateChart.
        /// </summary>
        private void Button_ClickNewChart(object sender, RoutedEventArgs e)
        {
            if (_vm.Project != null)
            {
                _vm.Project.AddNewChart();
            }
        }

        private void Button_ClickDuplicateChart(object sender, RoutedEventArgs e)
        {
            if (_vm.Project != null)
            {
                _vm.Project.DuplicateChart();
            }
        }

        private void Button_ClickNewDataSet(object sender, RoutedEventArgs e)
        {
            if (_vm.Project != null)
            {
                _vm.Project.AddNewDataSet();
            }
        }
        #endregion
        public void UpdateActiveGraphicPosition()
        {
            mainChartCtrl.UpdateActiveGraphicPosition();
        }

        private void MenuItem_Click_ThemeNone(object sender, RoutedEventArgs e)
        {
            _vm.IsDarkTheme = false;
        }

        private void MenuItem_Click_ThemeDark(object sender, RoutedEventArgs e)
        {
            _vm.IsDarkTheme = true;

        }

        #region Touch and Mouse Events
        #region Touch Events
        /// <summary>
        /// Remembers the offsets at the start of a touch gesture; each delta is applied relative to
        /// them.
        /// </summary>
        private void scrollForCanvas_ManipulationStarted(object sender, ManipulationStartedEventArgs e)
        {
            _panX = scrollForCanvas.HorizontalOffset;
            _panY = scrollForCanvas.VerticalOffset;
        }

        /// <summary>
        /// Pinch scale multiplies the zoom; the stored offsets are pushed by (new zoom minus old
        /// zoom) times the gesture origin in chart coordinates, as for Ctrl+wheel, and the total
        /// finger travel is subtracted so the content follows the fingers. Zoom 1.0 scaled by 1.2
        /// at origin 400,200 adds 80 and 40 to the stored offsets.
        /// </summary>
        private void scrollForCanvas_ManipulationDelta(object sender, ManipulationDeltaEventArgs e)
        {
            double oldZoom = _vm.Zoom;
            _vm.Zoom *= e.DeltaManipulation.Scale.X;
            double newZoom = _vm.Zoom;
            Point p = e.ManipulationOrigin;
            // ManipulationOrigin is translated from this window's space into the chart control's.
            p = TranslatePoint(p, mainChartCtrl);
            _panX += (newZoom - oldZoom) * p.X;
            _panY += (newZoom - oldZoom) * p.Y;
                // adjust for the zoom and scale
                this.scrollForCanvas.ScrollToHorizontalOffset(_panX - e.CumulativeManipulation.Translation.X  );
                this.scrollForCanvas.ScrollToVerticalOffset(_panY - e.CumulativeManipulation.Translation.Y );
            
            e.Handled = true;
        }

        /// <summary>
        /// A DesiredDeceleration of 0.001 device-independent units per millisecond squared lets a
        /// flick coast for a while before it stops.
        /// </summary>
        private void scrollForCanvas_ManipulationInertiaStarting(object sender, ManipulationInertiaStartingEventArgs e)
        {
            // slow the inertial pan down
            e.TranslationBehavior.DesiredDeceleration = 0.001;
        }

        #endregion

        #endregion
    }
}
