/*
 * Holds the main window's shared view-model state: theme, status and wait indicators, mouse
 * readout, task panel visibility and the application title. Each settable property stores a
 * backing field and raises PropertyChanged through OnPropertyChanged. Derived text properties such
 * as AppName, MouseDateStr and MousePositionStr have no setter; the setters of the values they
 * read raise their names too, so their bindings refresh together. The constructor creates an empty
 * Project bound to this view model and restores the theme from the registry before any window is
 * attached, so MainWindow is null until it is assigned.
 */
using C1.WPF.DateTimeEditors;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.ViewModels
{
    public partial class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts collapsed; the AltDrag setter raises PropertyChanged only when the value differs.
        /// </summary>
        private Visibility _altDrag = Visibility.Collapsed;
        #region Global properties

        /// <summary>
        /// One-shot flag read by the ActiveTask setter. When it is true, the next task assignment
        /// links the active graphic to that task instead of clearing the graphic, and the setter
        /// then resets the flag to false.
        /// </summary>
        public bool LinkGrapicToTask = false;

        private DateTime _mouseDate;
        private double _mousePosition;
        private bool _isDarkTheme;
        private bool _isEditingLayout;
        private bool _projectIsModified;
        private bool _showWaitForm;
        private string _status;
        private Project _project;
        /// <summary>
        /// Snapshot of the project as of the last recorded undo step; CreateUndo diffs the live
        /// project against it, and Undo and Redo retake it after applying a delta.
        /// </summary>
        private Project _projectForUndo;
        private Models.Task _activeTask;
        private Library _lastActiveShape;
        private Graphic _activeGraphic;
        private PageGraphic _activePageGraphic;
        private HighLighter _activeHighlighter;
        private LocationCode _activeLocationCode;
        private MainWindow _wnd;
        private string _progressLogText;
        private string _toasterText;
        private bool _showShapesLegend = true;
        private bool _showTaskPanel = true;

        public static string _portalUrl = "https://portal.planner.example";


        public MainViewModel()
        {
            // Assigning through the property runs its setter, which clears undo state and calls
            // NotifyPageSize. That ends in RedrawCanvas, which uses a null-conditional call and so
            // tolerates MainWindow still being null here.
            Project = new Project(this);

            // Any stored value other than "dark", including the default "light", gives the light
            // theme; the setter writes the choice straight back to the registry.
            IsDarkTheme = ModelHelper.RegRead("theme", "light") == "dark";
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public entry point so other classes can raise a change notification on this view model.
        /// </summary>
        public void AlertPropertChanged(string property)
        {
            this.OnPropertyChanged(property);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // Nothing is raised when there are no subscribers. When CheckAccess on the dispatcher
            // obtained for the current thread fails, the same call is queued with BeginInvoke and
            // the event is raised later.
            if (this.PropertyChanged != null)
            {
                if (Dispatcher.CurrentDispatcher.CheckAccess())
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                else
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), propertyName);
            }
        }

        public MainWindow MainWindow
        {
            get
            {
                return _wnd;
            }

            set
            {
                _wnd = value;
                OnPropertyChanged("MainWindow");
            }
        }

        public string AppNameOnly
        {
            get
            {
                return $"BrateTro v{System.Reflection.Assembly.GetExecutingAssembly().GetName().Version}";
            }
        }

        public string AppName
        {
            get
            {
                if (Project == null)
                    return AppNameOnly;

                return AppNameOnly + " - " + Project.FilePath + " " + ProjectIsModifiedStar;
            }
        }

        public string ProgressLogText
        {
            get
            {
                return _progressLogText;
            }

            set
            {
                _progressLogText = value;
                OnPropertyChanged("ProgressLogText");
            }
        }

        public string ToasterText
        {
            get
            {
                return _toasterText;
            }

            set
            {
                _toasterText = value;
                OnPropertyChanged("ToasterText");
                // Every assignment also calls PlayToaster on the window when one is attached, so
                // assigning the same text again plays it again.
                _wnd?.PlayToaster();
            }
        }

        public bool ShowWaitForm
        {
            get
            {
                return _showWaitForm;
            }

            set
            {
                _showWaitForm = value;
                OnPropertyChanged("ShowWaitForm");
            }
        }

        /// <summary>
        /// Shows the wait indicator with the message, then awaits 10 ms so the caller's
        /// continuation runs after the dispatcher has had a chance to process the change.
        /// </summary>
        public async System.Threading.Tasks.Task ShowWaitFormNow(string message)
        {
            ShowWaitForm = true;
            Status = message;
            await System.Threading.Tasks.Task.Delay(10);
        }

        public string Status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
                OnPropertyChanged("Status");
            }
        }

        public bool ShowShapesLegend
        {
            get
            {
                return _showShapesLegend;
            }

            set
            {
                _showShapesLegend = value;
                OnPropertyChanged("ShowShapesLegend");
            }
        }

        public bool ShowTaskPanel
        {
            get
            {
                return _showTaskPanel;
            }

            set
            {
                _showTaskPanel = value;
                OnPropertyChanged("ShowTaskPanel");
                // ShowTaskPanelVis is derived from this flag, so its binding is notified here as
                // well.
                OnPropertyChanged("ShowTaskPanelVis");
            }
        }

        public Visibility ShowTaskPanelVis
        {
            get
            {
                if (!ShowTaskPanel)
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }

            // Only Visible maps to true; both Collapsed and Hidden hide the panel.
            set
            {
                ShowTaskPanel = value == Visibility.Visible;
            }
        }

        public string ProjectIsModifiedStar
        {
            get
            {
                if (ProjectIsModified)
                    return "*";
                return "";
            }
        }

        public string MouseDateStr
        {
            get
            {
                return $"{MouseDate:dd-MMM-yyyy}";
            }
        }

        public string MousePositionStr
        {
            get
            {
                if (Project == null)
                    return "";

                // Rounded to one decimal between the project's prefix and suffix, e.g. 12.46 with
                // prefix "Ch" and suffix "m" gives "Ch 12.5 m". Empty when no project is loaded.
                return $"{Project.PositionPrefix} {Math.Round(MousePosition, 1)} {Project.PositionSuffix}";
            }
        }

        public DateTime MouseDate
        {
            get
            {
                return _mouseDate;
            }

            set
            {
                _mouseDate = value;
                OnPropertyChanged("MouseDate");
                // MouseDateStr is derived from this value, so it is raised alongside it.
                OnPropertyChanged("MouseDateStr");
            }
        }
        public double MousePosition
        {
            get
            {
                return _mousePosition;
            }

            set
            {
                _mousePosition = value;
                OnPropertyChanged("MousePosition");
                // MousePositionStr is derived from this value, so it is raised alongside it.
                OnPropertyChanged("MousePositionStr");
            }
        }

        internal void RedrawLinkedGraphics()
        {
            // Calls the window without a null check, so MainWindow must be assigned.
            this.MainWindow.RedrawGraphics();
        }

        public bool IsDarkTheme
        {
            get
            {
                return _isDarkTheme;
            }

            set
            {
                _isDarkTheme = value;
                // The choice is persisted on every assignment, including the one made in the
                // constructor.
                ModelHelper.RegWrite("theme", _isDarkTheme ? "dark" : "light");

                if (!_isDarkTheme)
                {
                    // Switching to light removes every merged dictionary from the application
                    // resources; the dark branch leaves them unchanged.
                    Application.Current.Resources.MergedDictionaries.Clear();
                }

                OnPropertyChanged("IsDarkTheme");
                // Both brush properties depend on the theme, so they are raised together with it.
                OnPropertyChanged("ForegroundBrush");
                OnPropertyChanged("BackgroundBrush");
            }
        }
        public Brush ForegroundBrush
        {
            get
            {
                // A new brush is created on each read.
                if (_isDarkTheme)
                    return new SolidColorBrush(Colors.White);
                else
                    return new SolidColorBrush(Colors.Black);
            }
        }

        public Brush BackgroundBrush
        {
            get
            {
                // The dark background is opaque grey with RGB 51, 51, 51.
                if (_isDarkTheme)
                    return new SolidColorBrush(Color.FromArgb(255, 51, 51, 51));
                else
                    return new SolidColorBrush(Colors.White);
            }
        }

        public Visibility AltDrag
        {
            get
            {
                return _altDrag;
            }

            set
            {
                if (_altDrag != value)
                {
                    _altDrag = value;
                    OnPropertyChanged("AltDrag");
                }
            }
        }

        #endregion

    }
}
