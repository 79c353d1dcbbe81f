/*
 * Bridges menu commands to the window and to the project's view and paper settings. Redraw
 * requests forward to MainWindow, and BestFit refits the view options before redrawing. Zoom and
 * PaperSizeIndex read and write the loaded project's options and return defaults when none is
 * loaded. NotifyPageSize is the broadcast every page-layout change goes through: it raises the
 * names of all layout-bound properties and then redraws the canvas. SetPropertyPageSizeChanged
 * uses it after changing the paper size.
 */
using C1.WPF.DateTimeEditors;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.ViewModels
{
    public partial class MainViewModel
    {
        public void RedrawTasks()
        {
            // Calls the window without a null check, so MainWindow must be assigned.
            this.MainWindow.RedrawTasks();
        }

        public void RedrawCanvas()
        {
            // Null-conditional, so it can run during construction before a window exists.
            this.MainWindow?.RedrawCanvas();
        }

        public void BestFit(bool time, bool distance)
        {
            // Fits the view first, then raises Project and related names, then redraws, so the
            // canvas is drawn with the new view options.
            Project.FitViewOptions(time, distance);
            Notify();
            RedrawCanvas();
        }

        public double Zoom
        {
            get
            {
                if (Project == null)
                    return 1;

                return Project.ViewOptions.Zoom;
            }

            set
            {
                if (Project != null)
                {
                    // Values at or below 0.1 are ignored, e.g. setting 0.05 keeps the previous
                    // zoom. PropertyChanged is still raised, so a bound control reads back the
                    // value that was kept.
                    if (value > 0.1)
                        Project.ViewOptions.Zoom = value;

                    OnPropertyChanged("Zoom");
                }
            }
        }

        public int PaperSizeIndex
        {
            get
            {
                if (Project == null)
                    return 0;

                return Project.PageLayout.SelectedPaperSizeIndex;
            }

            set
            {
                // Without a project the index is dropped, but the notifications and redraw still
                // run.
                if (Project != null)
                    Project.PageLayout.SelectedPaperSizeIndex = value;

                NotifyPageSize();
            }
        }

        public Visibility IsCustomPaper
        {
            get
            {
                if (Project == null)
                    return Visibility.Collapsed;

                // Visible only when the current size is Custom; collapsed for every other size and
                // when no project is loaded.
                if (Project.PageLayout.PaperSize != PaperSizes.Custom)
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Only tests whether the project's paper size equals ps; returns false when no project is
        /// loaded.
        /// </summary>
        private bool GetPropertyPageSizeChanged(PaperSizes ps)
        {
            if (Project == null)
                return false;

            return Project.PageLayout.PaperSize == ps;
        }

        public void NotifyPageSize()
        {
            // Raises every property bound to page size, orientation, margins and the paper-size
            // options, then redraws once at the end.
            OnPropertyChanged("IsPrintPreview");
            OnPropertyChanged("IsPrinting");
            OnPropertyChanged("PaperHeight");
            OnPropertyChanged("PaperWidth");
            OnPropertyChanged("PaperHeightmm");
            OnPropertyChanged("PaperWidthmm");
            OnPropertyChanged("PageMargin");
            OnPropertyChanged("IsEditingLayout");
            OnPropertyChanged("ProjectMenuIsVisible");
            OnPropertyChanged("ActivePaper");
            OnPropertyChanged("IsPortrait");
            OnPropertyChanged("IsLandscape");
            OnPropertyChanged("Left");
            OnPropertyChanged("Top");
            OnPropertyChanged("Width");
            OnPropertyChanged("Height");
            OnPropertyChanged("Right");
            OnPropertyChanged("Bottom");
            OnPropertyChanged("LegendLeft");
            OnPropertyChanged("LegendTop");
            OnPropertyChanged("LegendWidth");
            OnPropertyChanged("LegendHeight");
            OnPropertyChanged("IsPageA0");
            OnPropertyChanged("IsPageA1");
            OnPropertyChanged("IsPageA2");
            OnPropertyChanged("IsPageA3");
            OnPropertyChanged("IsPageA4");
            OnPropertyChanged("IsPageLegal");
            OnPropertyChanged("IsPageANSIA");
            OnPropertyChanged("IsPageANSIB");
            OnPropertyChanged("IsPageANSIC");
            OnPropertyChanged("IsPageANSID");
            OnPropertyChanged("IsPageANSIE");
            OnPropertyChanged("IsPageCustom");
            OnPropertyChanged("PaperSizeIndex");
            OnPropertyChanged("IsCustomPaper");
            OnPropertyChanged("PageMargin");

            RedrawCanvas();
        }

        private void SetPropertyPageSizeChanged(PaperSizes ps)
        {
            // Writes the backing field directly, so no ProjectIsModified, star or AppName
            // notifications are raised from here.
            _projectIsModified = true;

            if (Project != null)
                Project.PageLayout.PaperSize = ps;

            NotifyPageSize();
        }

        /// <summary>
        /// Raises a small fixed set of names, including Project, so bindings that go through the
        /// project re-read it.
        /// </summary>
        public void Notify()
        {
            OnPropertyChanged("HighliteTask");
            OnPropertyChanged("Project");
            OnPropertyChanged("Top");
        }
    }
}
