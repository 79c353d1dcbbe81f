/*
 * Steps through and highlights the active highlighter and location code, and forwards task and
 * graphic highlights to the window. The ActiveHighlighter and ActiveLocationCode setters store the
 * selection and redraw axes and highlighters when any item in the matching project list is flagged
 * Modified. They then tell the chart area which item to highlight and raise PropertyChanged. The
 * Prev and Next methods move one step by index and stop at either end without wrapping.
 */
using C1.WPF.DateTimeEditors;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.ViewModels
{
    public partial class MainViewModel
    {
        #region selected

        public void HilightTask(Guid Id)
        {
            // FirstOrDefault yields null when no task has this Id, and that null is passed on to
            // the window.
            this.MainWindow.HighlightTask(Project.Tasks.FirstOrDefault(t => t.Id == Id));
        }

        public void HilightTask(Task t)
        {
            this.MainWindow.HighlightTask(t);
        }

        public void HilightGraphic(Graphic g)
        {
            this.MainWindow.HighlightGraphic(g);
        }

        public void ClearActiveHilighter()
        {
            // Sets the field directly, bypassing the setter, so no redraw check and no
            // ActiveHighlighter notification happen; the chart area is simply given null.
            _activeHighlighter = null;
            MainWindow.mainChartCtrl.chartArea.HiliteHilighter(_activeHighlighter);
        }

        public HighLighter ActiveHighlighter
        {
            get { return _activeHighlighter; }
            set
            {
                _activeHighlighter = value;

                if (Project != null)
                {
                    // Any highlighter flagged Modified forces an axes and highlighter redraw
                    // before the new selection is highlighted.
                    bool modified = Project.ActiveChart.HighLighters.Where(h => h.Modified).Any();
                    if (modified)
                    {
                        MainWindow.mainChartCtrl.RedrawAxesAndHighlighters();
                    }
                }

                MainWindow.mainChartCtrl.chartArea.HiliteHilighter(_activeHighlighter);
                OnPropertyChanged("ActiveHighlighter");
            }
        }

        public void PrevHilighter()
        {
            if (_activeHighlighter != null)
            {
                // IndexOf gives -1 when the active highlighter is not in the list; -2 then fails
                // the check and nothing changes. At index 0 the selection also stays.
                int index = Project.ActiveChart.HighLighters.IndexOf(_activeHighlighter);
                index--;

                if (index >= 0)
                {
                    ActiveHighlighter = Project.ActiveChart.HighLighters[index];
                }
            }
        }

        public void NextHighlighter()
        {
            if (_activeHighlighter != null)
            {
                // When the highlighter is not in the list, -1 + 1 = 0 selects the first one. At
                // the last index the Count check fails and the selection stays.
                int index = Project.ActiveChart.HighLighters.IndexOf(_activeHighlighter);
                index++;

                if (index < Project.ActiveChart.HighLighters.Count)
                {
                    ActiveHighlighter = Project.ActiveChart.HighLighters[index];
                }
            }
        }

        public LocationCode ActiveLocationCode
        {
            get { return _activeLocationCode; }
            set
            {
                _activeLocationCode = value;

                if (Project != null)
                {
                    // Same rule as for highlighters, applied to Project.Locations.
                    bool modified = Project.Locations.Where(locs => locs.Modified).Any();
                    if (modified)
                    {
                        MainWindow.mainChartCtrl.RedrawAxesAndHighlighters();
                    }
                }

                MainWindow.mainChartCtrl.chartArea.HiliteLocation(_activeLocationCode);
                OnPropertyChanged("ActiveLocationCode");
            }
        }

        public void PrevLocationCode()
        {
            if (_activeLocationCode != null)
            {
                // Not found gives -2 and the first entry gives -1, so in both cases the selection
                // stays.
                int index = Project.Locations.IndexOf(_activeLocationCode);
                index--;

                if (index >= 0)
                {
                    ActiveLocationCode = Project.Locations[index];
                }
            }
        }

        public void NextLocationCode()
        {
            if (_activeLocationCode != null)
            {
                // Not found gives index 0, selecting the first location. At the last location
                // nothing changes.
                int index = Project.Locations.IndexOf(_activeLocationCode);
                index++;

                if (index < Project.Locations.Count)
                {
                    ActiveLocationCode = Project.Locations[index];
                }
            }
        }
        #endregion
    }
}
