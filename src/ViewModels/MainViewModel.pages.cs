/*
 * Gathers the page-layout, undo, project-assignment and editing operations of the main view model.
 * Layout properties read and write Project.PageLayout and report sizes with or without margins
 * depending on IsPrinting. Margin setters rebuild the whole Thickness and broadcast through
 * NotifyPageSize. Undo works on snapshots: CreateUndo diffs the live project against
 * _projectForUndo, pushes an Undo holding deltas in both directions and retakes the snapshot; Undo
 * and Redo apply a stored delta and retake it as well. Assigning Project resets undo and modified
 * state and subscribes to the project's changes. The remaining methods step through, delete and
 * insert tasks and annotations, keeping the window's highlight in step.
 */
using C1.WPF.DateTimeEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.ViewModels
{
    public partial class MainViewModel
    {
        #region pages/undo/misc

        public bool IsEditingLayout
        {
            get
            {
                return _isEditingLayout;
            }

            set
            {
                // Raises the layout names that depend on IsPrinting and redraws; MainWindow must
                // be assigned.
                _isEditingLayout = value;
                OnPropertyChanged("IsPrinting");
                OnPropertyChanged("PaperHeight");
                OnPropertyChanged("PaperWidth");
                OnPropertyChanged("PaperHeightmm");
                OnPropertyChanged("PaperWidthmm");
                OnPropertyChanged("PageMargin");
                OnPropertyChanged("IsEditingLayout");
                OnPropertyChanged("ProjectMenuIsVisible");
                MainWindow.RedrawCanvas();
            }
        }

        public bool IsPrintPreview
        {
            get
            {
                if (Project == null)
                    return false;

                return Project.ViewOptions.IsPrintPreview;
            }

            set
            {
                // Writes to the project's view options without a null check, so a project must be
                // loaded. After the redraw, ActivePageGraphic is cleared, so each toggle drops any
                // page-graphic selection.
                Project.ViewOptions.IsPrintPreview = value;
                OnPropertyChanged("IsPrinting");
                OnPropertyChanged("PaperHeight");
                OnPropertyChanged("PaperWidth");
                OnPropertyChanged("PaperHeightmm");
                OnPropertyChanged("PaperWidthmm");
                OnPropertyChanged("PageMargin");
                OnPropertyChanged("IsPrintPreview");
                MainWindow.RedrawCanvas();
                ActivePageGraphic = null;
            }
        }

        public bool IsPrinting
        {
            get
            {
                // True in either layout editing or print preview; the size and margin properties
                // below switch on it.
                return IsEditingLayout || IsPrintPreview;
            }
        }

        public double PaperHeight
        {
            get
            {
                if (Project == null)
                    return 1;

                // While printing, this is the full page height; otherwise it is the height inside
                // the page margins, e.g. 1000 with top 50 and bottom 50 gives 900.
                if (IsPrinting)
                    return Project.PageLayout.PageHeight;

                return Project.PageLayout.PageHeight - (Project.PageLayout.PageMargin.Top + Project.PageLayout.PageMargin.Bottom);
            }
        }

        public double PaperWidth
        {
            get
            {
                if (Project == null)
                    return 1;

                // While printing, this is the full page width; otherwise it is the width inside
                // the margins, e.g. 700 with left 40 and right 60 gives 600.
                if (IsPrinting)
                    return Project.PageLayout.PageWidth;

                return Project.PageLayout.PageWidth - (Project.PageLayout.PageMargin.Left + Project.PageLayout.PageMargin.Right);
            }
        }

        public string PaperHeightmm
        {
            get
            {
                // Divides by 5 and appends "mm": a PaperHeight of 1050 reads "210mm".
                return $"{PaperHeight / 5}mm";
            }
        }

        public string PaperWidthmm
        {
            get
            {
                return $"{PaperWidth / 5}mm";
            }
        }

        public Thickness PageMargin
        {
            get
            {
                if (Project == null)
                    return new Thickness(0);

                // While printing, each side is the page margin plus the chart margin, e.g. page
                // left 20 and chart left 5 give 25. Otherwise there is a fixed 10 on every side.
                if (IsPrinting)
                    return new Thickness(Project.PageLayout.PageMargin.Left + Project.PageLayout.Chart.Margin.Left,
                                         Project.PageLayout.PageMargin.Top + Project.PageLayout.Chart.Margin.Top,
                                         Project.PageLayout.PageMargin.Right + Project.PageLayout.Chart.Margin.Right,
                                         Project.PageLayout.PageMargin.Bottom + Project.PageLayout.Chart.Margin.Bottom);

                return new Thickness(10);
            }
        }

        public double Top
        {
            get
            {
                if (Project == null)
                    return 1;

                return Project.PageLayout.PageMargin.Top;
            }

            set
            {
                // Thickness is a struct, so the margin is replaced whole with only Top changed.
                // NotifyPageSize then refreshes all layout bindings and redraws. The same pattern
                // is used for Left, Bottom and Right, and each requires a loaded project.
                Project.PageLayout.PageMargin = new Thickness(Project.PageLayout.PageMargin.Left, value, Project.PageLayout.PageMargin.Right, Project.PageLayout.PageMargin.Bottom);
                NotifyPageSize();
            }
        }

        public double Left
        {
            get
            {
                if (Project == null)
                    return 1;

                return Project.PageLayout.PageMargin.Left;
            }

            set
            {
                Project.PageLayout.PageMargin = new Thickness(value, Project.PageLayout.PageMargin.Top, Project.PageLayout.PageMargin.Right, Project.PageLayout.PageMargin.Bottom);
                NotifyPageSize();
            }
        }

        public double Bottom
        {
            get
            {
                if (Project == null)
                    return 1;

                return Project.PageLayout.PageMargin.Bottom;
            }

            set
            {
                Project.PageLayout.PageMargin = new Thickness(Project.PageLayout.PageMargin.Left, Project.PageLayout.PageMargin.Top, Project.PageLayout.PageMargin.Right, value);
                NotifyPageSize();
            }
        }

        public double Right
        {
            get
            {
                if (Project == null)
                    return 1;

                return Project.PageLayout.PageMargin.Right;
            }

            set
            {
                Project.PageLayout.PageMargin = new Thickness(Project.PageLayout.PageMargin.Left, Project.PageLayout.PageMargin.Top, value, Project.PageLayout.PageMargin.Bottom);
                NotifyPageSize();
            }
        }

        public double Height
        {
            get
            {
                if (Project == null)
                    return 1;

                // The content height inside the top and bottom margins, independent of IsPrinting.
                return Project.PageLayout.PageHeight - (Project.PageLayout.PageMargin.Top + Project.PageLayout.PageMargin.Bottom);
            }

            set
            {
                // Stores the requested content height by moving the bottom margin. For example,
                // PageHeight 1000, top 50 and value 800 give bottom 1000 - (50 + 800) = 150, and
                // the getter then returns 800. Only Height and PageMargin are raised, not the full
                // NotifyPageSize set.
                Project.PageLayout.PageMargin = new Thickness(Project.PageLayout.PageMargin.Left, Project.PageLayout.PageMargin.Top, Project.PageLayout.PageMargin.Right, Project.PageLayout.PageHeight - (Project.PageLayout.PageMargin.Top + value));
                OnPropertyChanged("Height");
                OnPropertyChanged("PageMargin");
                MainWindow.RedrawCanvas();
            }
        }

        public double Width
        {
            get
            {
                if (Project == null)
                    return 1;

                return Project.PageLayout.PageWidth - (Project.PageLayout.PageMargin.Left + Project.PageLayout.PageMargin.Right);
            }

            set
            {
                // Same as Height but moves the right margin: PageWidth 700, left 40 and value 600
                // give right 700 - (40 + 600) = 60.
                Project.PageLayout.PageMargin = new Thickness(Project.PageLayout.PageMargin.Left, Project.PageLayout.PageMargin.Top, Project.PageLayout.PageWidth - (Project.PageLayout.PageMargin.Left + value), Project.PageLayout.PageMargin.Bottom);
                OnPropertyChanged("Width");
                OnPropertyChanged("PageMargin");
                MainWindow.RedrawCanvas();
            }
        }

        public Visibility ProjectMenuIsVisible
        {
            get
            {
                if (Project == null)
                    return Visibility.Collapsed;

                // Hidden while the layout is being edited and when no project is loaded.
                if (IsEditingLayout)
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }
        }

        public Visibility AppMenuIsVisible
        {
            get
            {
                // Visible only when no project is loaded, the opposite of the project menu's
                // no-project case.
                if (Project == null)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public bool IsLandscape
        {
            get
            {
                if (Project == null)
                    return true;
                else
                    return !Project.PageLayout.IsPortrait;
            }

            set
            {
                // Radio-button style: only an assignment of true writes the orientation. An
                // assignment of false leaves it as it is but still notifies and redraws.
                // IsPortrait below follows the same rule.
                if (value)
                    Project.PageLayout.IsPortrait = false;
                NotifyPageSize();
                MainWindow.RedrawCanvas();
            }
        }

        public bool IsPortrait
        {
            get
            {
                if (Project == null)
                    return false;
                else
                    return Project.PageLayout.IsPortrait;
            }

            set
            {
                if (value)
                    Project.PageLayout.IsPortrait = true;
                NotifyPageSize();
                MainWindow.RedrawCanvas();
            }
        }

        public Paper ActivePaper
        {
            get
            {
                if (Project == null)
                    return null;

                return Project.PageLayout.ActivePaper;
            }

            set
            {
                // Stores the paper, then re-applies the layout's current PaperSize through
                // SetPropertyPageSizeChanged, which sets the modified field and broadcasts the
                // layout names.
                Project.PageLayout.ActivePaper = value;
                SetPropertyPageSizeChanged(Project.PageLayout.PaperSize);
            }
        }

        /// <summary>
        /// Each IsPage property pairs with one PaperSizes value: the getter compares it with the
        /// current size, and the setter ignores the assigned value and selects that size.
        /// </summary>
        public bool IsPageA0
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.A0);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.A0);
            }
        }

        public bool IsPageA1
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.A1);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.A1);
            }
        }

        public bool IsPageA2
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.A2);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.A2);
            }
        }

        public bool IsPageA3
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.A3);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.A3);
            }
        }

        public bool IsPageA4
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.A4);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.A4);
            }
        }

        public bool IsPageLegal
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.Legal);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.Legal);
            }
        }

        public bool IsPageANSIA
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.ANSIA);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.ANSIA);
            }
        }

        public bool IsPageANSIB
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.ANSIB);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.ANSIB);
            }
        }

        public bool IsPageANSIC
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.ANSIC);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.ANSIC);
            }
        }

        public bool IsPageANSID
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.ANSID);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.ANSID);
            }
        }

        public bool IsPageANSIE
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.ANSIE);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.ANSIE);
            }
        }

        public bool IsPageCustom
        {
            get
            {
                return GetPropertyPageSizeChanged(PaperSizes.Custom);
            }

            set
            {
                SetPropertyPageSizeChanged(PaperSizes.Custom);
            }
        }

        #endregion

        #region undo / redo

        /// <summary>
        /// Undo steps with the oldest first; _RedoList holds undone steps with the most recently
        /// undone last.
        /// </summary>
        List<Undo> _UndoList = new List<Undo>();
        List<Undo> _RedoList = new List<Undo>();
        private void NotifyUndo()
        {
            // AppName is included because the title carries the modified star, which these
            // operations set.
            OnPropertyChanged("CanUndo");
            OnPropertyChanged("CanRedo");
            OnPropertyChanged("AppName");
        }
        public void AddUndo(Undo undo)
        {
            _UndoList.Add(undo);
            // A new edit discards everything that could still be redone.
            _RedoList.Clear();
            ProjectIsModified = true;
            
            // Caps the history at 10 steps: pushing an 11th drops the oldest, at index 0.
            if (_UndoList.Count > 10)
                _UndoList.RemoveAt(0);

            NotifyUndo();
        }
        public void Undo()
        {
            if (_UndoList.Count <= 0)
                return;

            ToasterText = "Undoing last edit";

            // Last() is the most recent step; moving it to the redo list lets Redo re-apply it
            // later.
            Undo undo = _UndoList.Last();

            _UndoList.Remove(undo);
            _RedoList.Add(undo);

            // The snapshot is dropped and retaken after the delta is applied, so the next
            // CreateUndo diffs against the undone state rather than recording the undo itself as a
            // new edit.
            _projectForUndo = null;
            Project.ApplyDelta(undo._deltaUndo);
            _projectForUndo = ModelHelper.DeepClone(Project);

            ProjectIsModified = true;
            MainWindow.RedrawCanvas();
            NotifyUndo();
        }

        public bool CanUndo
        { get { return _UndoList.Count > 0; } }

        public bool CanRedo
        { get { return _RedoList.Count > 0; } }
        public void Redo()
        {
            if (!_RedoList.Any())
                return;

            ToasterText = "Redoing last edit";

            // Mirror of Undo: the most recently undone step moves back onto the undo list before
            // its redo delta is applied.
            Undo undo = _RedoList.Last();
            _RedoList.Remove(undo);
            _UndoList.Add(undo);

            // The snapshot is retaken after applying the delta, for the same reason as in Undo.
            _projectForUndo = null;
            Project.ApplyDelta(undo._deltaRedo);
            _projectForUndo = ModelHelper.DeepClone(Project);

            ProjectIsModified = true;
            MainWindow.RedrawCanvas();
            NotifyUndo();

            ProjectIsModified = true;
            MainWindow.RedrawCanvas();
            NotifyUndo();
        }

        /// <summary>
        /// Empties both lists, forgets the snapshot and clears the modified flag; the Project
        /// setter calls it on every assignment.
        /// </summary>
        public void ClearUndo()
        {
            _projectForUndo = null;
            _UndoList.Clear();
            _RedoList.Clear();

            ProjectIsModified = false;

            NotifyUndo();
        }



        /// <summary>
        /// Call after an edit: it records one step only when the live project differs from the
        /// snapshot. On the very first call the snapshot is taken from the current project, so the
        /// diff compares that state with its own copy.
        /// </summary>
        public void CreateUndo()
        {
            if (_projectForUndo == null)
                _projectForUndo = ModelHelper.DeepClone(Project);

            DateTime st = DateTime.Now;

            // Deltas are computed between the same pair in opposite directions and both go into
            // the Undo. The snapshot is retaken only when a step is recorded, so calls that record
            // nothing keep comparing with the older state.
            ProjectDelta delta = Project.GetDelta(Project, _projectForUndo);

            if (delta.ContainsData)
            {
                ProjectDelta undoDelta = Project.GetDelta(_projectForUndo, Project);

                Undo undo = new Undo(delta, undoDelta, "");
                AddUndo(undo);
                _projectForUndo = ModelHelper.DeepClone(Project);
            }

            TimeSpan ts = (DateTime.Now - st);
            long elapsedMs = ts.Milliseconds;
        }

        #endregion undo / redo

        #region Projects

        public Project Project
        {
            get
            {
                return _project;
            }

            set
            {
                // Assigning resets modified and undo state, then raises the project, zoom, menu
                // and page-layout names; NotifyPageSize ends with a redraw.
                _project = value;
                ProjectIsModified = false;
                ClearUndo();
                OnPropertyChanged("Project");
                OnPropertyChanged("Zoom");
                OnPropertyChanged("ProjectMenuIsVisible");
                OnPropertyChanged("AppMenuIsVisible");
                NotifyPageSize();

                // This subscription makes each later project change mark the project modified and
                // trigger a redraw. The handler is added on each assignment of a non-null project.
                if (_project != null)
                    _project.PropertyChanged += _project_PropertyChanged;
            }
        }

        private void _project_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ProjectIsModified = true;

            // Names starting with "Task." redraw only the tasks; any other name redraws the whole
            // canvas.
            if (e.PropertyName.StartsWith("Task."))
            {
                RedrawTasks();
                return;
            }

            RedrawCanvas();
        }

        public bool ProjectIsModified
        {
            get
            {
                return _projectIsModified;
            }

            set
            {
                // Raises the star and the title along with the flag; setting it leaves the undo
                // lists untouched.
                _projectIsModified = value;
                OnPropertyChanged("ProjectIsModified");
                OnPropertyChanged("ProjectIsModifiedStar");
                OnPropertyChanged("AppName");
            }
        }

        #endregion

        #region misc / drag

        public void SelectFirstTask()
        {
            if (Project?.Tasks.Count > 0)
            {
                // Picks the earliest StartDate, with ties broken by StartPosition; nothing changes
                // when the project has no tasks.
                ActiveTask = Project.Tasks.OrderBy(t1 => t1.StartDate).ThenBy(t2 => t2.StartPosition).FirstOrDefault();
            }
        }
        public void NextTask()
        {
            if (ActiveTask != null)
            {
                // Navigation covers visible tasks only, ordered by ShapeCode, then StartDate, then
                // StartPosition. At the last task nothing changes. If the active task is hidden,
                // IndexOf gives -1 and the first visible task is chosen.
                List<Task> tasks = Project.Tasks.Where(v => v.IsVisible).OrderBy(t => t.ShapeCode).ThenBy(t1 => t1.StartDate).ThenBy(t2 => t2.StartPosition).ToList();
                int indx = tasks.IndexOf(ActiveTask);
                if (indx < tasks.Count - 1)
                    ActiveTask = tasks[++indx];

                // An open TasksData window is kept in step with the new selection.
                Window w = this.MainWindow.Windows.FirstOrDefault(win => win is TasksData);

                if (w != null)
                    (w as TasksData).SelectTask(ActiveTask);
            }

            // Runs even without an active task, in which case it passes null.
            MainWindow.HighlightTask(ActiveTask);
        }

        public void PrevTask()
        {
            if (ActiveTask != null)
            {
                // Uses the same ordering; at index 0, or -1 when the task is hidden, the selection
                // stays.
                List<Task> tasks = Project.Tasks.Where(v => v.IsVisible).OrderBy(t => t.ShapeCode).ThenBy(t1 => t1.StartDate).ThenBy(t2 => t2.StartPosition).ToList();

                int indx = tasks.IndexOf(ActiveTask);
                if (indx > 0)
                    ActiveTask = tasks[--indx];

                Window w = this.MainWindow.Windows.FirstOrDefault(win => win is TasksData);

                if (w != null)
                    (w as TasksData).SelectTask(ActiveTask);
            }

            MainWindow.HighlightTask(ActiveTask);
        }

        /// <summary>
        /// Wraps from the last annotation to the first. If the active graphic is no longer in the
        /// list, IndexOf gives -1 and the first annotation is chosen, or none when the list is
        /// empty; DeleteSomething relies on this.
        /// </summary>
        public void NextGraphic()
        {
            if (ActiveGraphic != null)
            {
                int index = Project.ActiveChart.Annotations.IndexOf(ActiveGraphic) + 1;

                if (index < Project.ActiveChart.Annotations.Count)
                    ActiveGraphic = Project.ActiveChart.Annotations[index];
                else
                    ActiveGraphic = Project.ActiveChart.Annotations.FirstOrDefault();
            }

            MainWindow.HighlightGraphic(ActiveGraphic);
        }

        public void PrevGraphic()
        {
            if (ActiveGraphic != null)
            {
                // Wraps to the last annotation. When the active graphic is missing, -1 - 1 = -2
                // also lands on LastOrDefault.
                int index = Project.ActiveChart.Annotations.IndexOf(ActiveGraphic) - 1;

                if (index >= 0)
                    ActiveGraphic = Project.ActiveChart.Annotations[index];
                else
                    ActiveGraphic = Project.ActiveChart.Annotations.LastOrDefault();
            }

            MainWindow.HighlightGraphic(ActiveGraphic);
        }

        public void NextPageGraphic()
        {
            if (ActivePageGraphic != null)
            {
                // Wraps to the first page graphic. Only the print area is redrawn, not the whole
                // canvas.
                int index = Project.PageLayout.PageGraphics.IndexOf(ActivePageGraphic) + 1;

                if (index < Project.PageLayout.PageGraphics.Count)
                    ActivePageGraphic = Project.PageLayout.PageGraphics[index];
                else
                    ActivePageGraphic = Project.PageLayout.PageGraphics.First();
            }

            MainWindow.RedrawPrintArea();
        }

        public void PrevPageGraphic()
        {
            if (ActivePageGraphic != null)
            {
                // Wraps to the last page graphic when stepping back from the first.
                int index = Project.PageLayout.PageGraphics.IndexOf(ActivePageGraphic) - 1;

                if (index >= 0)
                    ActivePageGraphic = Project.PageLayout.PageGraphics[index];
                else
                    ActivePageGraphic = Project.PageLayout.PageGraphics.Last();
            }

            MainWindow.RedrawPrintArea();
        }

        public void DeleteSomething()
        {
            // A selected task takes precedence; an annotation is deleted only when no task is
            // active.
            if (ActiveTask != null)
            {
                // The index is taken in StartDate and StartPosition order over all tasks, not the
                // visible-only order used by NextTask. The task at that index in the re-sorted
                // remainder is then selected. Deleting index 4 of 5 gives Math.Min(4, 3) = 3, and
                // deleting the only task gives -1 and no selection.
                List<Task> tasks = Project.Tasks.OrderBy(t1 => t1.StartDate).ThenBy(t2 => t2.StartPosition).ToList();
                int indx = tasks.IndexOf(ActiveTask);
                if (indx >= 0)
                {
                    Project.Tasks.Remove(ActiveTask);
                    tasks = Project.Tasks.OrderBy(t1 => t1.StartDate).ThenBy(t2 => t2.StartPosition).ToList();
                    indx = Math.Min(indx, tasks.Count - 1);
                    ActiveTask = (indx >= 0 ? tasks[indx] : null);
                }

                MainWindow.HighlightTask(ActiveTask);
            }
            else if (ActiveGraphic != null)
            {
                Project.ActiveChart.Annotations.Remove(ActiveGraphic);
                RedrawCanvas();
                NextGraphic();
            }
        }

        public void InsertTask()
        {
            Task task = Project.AddNewTask();
            task.Description = task.Name;
            // Uses the shape of the active task or the last used shape; without one, the code
            // NEWCODE is used.
            task.ShapeCode = ActiveShape?.Name;

            if (string.IsNullOrEmpty(task.ShapeCode))
                task.ShapeCode = "NEWCODE";

            // Places the task in the middle third of the current filter window. For example, a
            // 90-day filter gives start at day 30 and finish at day 60, and positions 0 to 300
            // give 100 to 200. Days use integer division, so 10 days give offsets of 3 and 6.
            int days = (Project.ViewOptions.EndFilter - Project.ViewOptions.StartFilter).Days;
            double distance = Project.ViewOptions.EndPosition - Project.ViewOptions.StartPosition;

            task.StartDate = Project.ViewOptions.StartFilter.AddDays(days / 3);
            task.FinishDate = Project.ViewOptions.StartFilter.AddDays(2 * days / 3);
            task.StartPosition = Project.ViewOptions.StartPosition + distance / 3;
            task.EndPosition = Project.ViewOptions.StartPosition + 2 * distance / 3;
            task.ShowText = true;

            ActiveTask = task;
            MainWindow.HighlightTask(ActiveTask);
        }

        #endregion

        #region LinkedTasks

        internal void MakeActiveTaskHaveTextAnnotation()
        {
            this.MakeActiveTaskHaveTextAnnotation(ActiveTask);
        }

        internal void MakeActiveTaskHaveTextAnnotation(Task task)
        {
            if (task == null)
                return;

            // Check if one already exists    
            Graphic existingGraphic = Project.ActiveChart.Annotations.FirstOrDefault(a => a.TaskId == task.Id);
            // At most one annotation per task: an existing one is selected and highlighted instead
            // of adding another.
            if (existingGraphic != null)
            {
                ToasterText = "An annotation already exists";
                ActiveGraphic = existingGraphic;
                HilightGraphic(existingGraphic);
                return;
            }

            Graphic g = new Graphic();
            // The text falls back to the task name when the description is empty.
            g.Text = string.IsNullOrEmpty(task.Description) ? task.Name : task.Description;
            g.TextAlignment = TextAlignment.Left;
            g.VerticalAlignment = VerticalAlignment.Top;
            g.LinkedTo = GraphicLinkedTo.task;
            g.TaskId = task.Id;
            g.LeftOfTask = 0;
            g.TopOfTask = 0;
            // Font size and colour are copied from the current shape when there is one.
            if (ActiveShape != null)
            {
                g.FontSize = ActiveShape.FontSize;
                g.TextColour = ActiveShape.TextColour;
            }
            // Turns off the task's own text while the annotation carries it.
            task.ShowText = false;

            Project.ActiveChart.Annotations.Add(g);

            ProjectIsModified = true;
            ToasterText = "Task annotation added";
            // Selecting the graphic clears ActiveTask through the ActiveGraphic setter.
            ActiveGraphic = g;
            HilightGraphic(g);
            RedrawCanvas();
        }

        #endregion

    }
}
