/*
 * Keeps the current selection consistent across the active task, the active annotation graphic,
 * the active page graphic and the shape they imply. Selecting a graphic clears the task, and
 * selecting a task clears the graphic, unless LinkGrapicToTask is set. In that case the task
 * assignment attaches the graphic to the task instead. ActiveShape is derived from the active
 * task's ShapeCode through the project's library dictionary and falls back to LastActiveShape.
 * Each setter raises the dependent names so panels bound to them refresh.
 */
using C1.WPF.DateTimeEditors;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.ViewModels
{
    public partial class MainViewModel
    {
        #region selected Task

        public Task ActiveTask
        {
            get
            {
                return _activeTask;
            }

            set
            {
                _activeTask = value;
                OnPropertyChanged("ActiveTask");

                // Records the new task's shape as the last shape. Because ActiveShape is derived
                // from the task just stored, the LastActiveShape setter sees equal values and does
                // not clear ActiveTask again.
                LastActiveShape = ActiveShape;

                OnPropertyChanged("ActiveChartShapeSpecifics");
                OnPropertyChanged("ActiveTaskDataSet");

                if (_activeTask != null)
                {
                    // One-shot link mode: the active graphic becomes linked to this task, and the
                    // window recomputes its position.
                    if (LinkGrapicToTask)
                    {
                        if (ActiveGraphic != null)
                        {
                            ActiveGraphic.LinkedTo = GraphicLinkedTo.task;
                            ActiveGraphic.TaskId = ActiveTask.Id;
                            UpdateActiveGraphicPosition();
                            OnPropertyChanged("ActiveGraphic");
                            OnPropertyChanged("ActiveGraphicPosition");
                            ToasterText = "Graphic is now linked to " + ActiveTask.Name;
                        }
                    }
                    else
                    {
                        // Outside link mode, choosing a task drops the graphic selection, so task
                        // and graphic are not selected together.
                        ActiveGraphic = null;
                        MainWindow.HighlightGraphic(null);
                    }
                }

                // Reset after every assignment, including null, so link mode lasts for a single
                // task choice.
                LinkGrapicToTask = false;
            }
        }

        public void UpdateActiveGraphicPosition()
        {
            this.MainWindow.UpdateActiveGraphicPosition();
        }

        public string ActiveTaskDataSet
        {
            get
            {
                if (ActiveTask != null)
                {
                    if (Project != null)
                    {
                        // The name of the data set whose Id matches the task's DataSetId; empty
                        // when none matches or no task is selected.
                        DataSet ds = Project.DataSets.FirstOrDefault(d => d.Id == ActiveTask.DataSetId);
                        if (ds != null)
                            return ds.Name;
                    }
                }

                return "";
            }
        }

        public ChartSpecificShapeValues ActiveChartShapeSpecifics
        {
            get
            {
                if (Project != null)
                {
                    if (ActiveShape != null)
                    {
                        // Chart-level overrides keyed by shape Id; null when this chart has none
                        // for the shape.
                        if (Project.ActiveChart.ChartSpecificShapeValues.ContainsKey(ActiveShape.Id))
                            return Project.ActiveChart.ChartSpecificShapeValues[ActiveShape.Id];
                    }
                }
                return null;
            }
        }

        public Library ActiveShape
        {
            get
            {
                // When the task's ShapeCode has no library entry, FirstOrDefault gives a default
                // pair with a null Value, and the last shape is used instead.
                if (_activeTask != null)
                    return Project?.DictionaryLibrary?.FirstOrDefault(d => d.Key == _activeTask.ShapeCode).Value ?? LastActiveShape;
                else
                    return LastActiveShape;
            }
        }

        public Library LastActiveShape
        {
            get
            {
                return _lastActiveShape;
            }

            set
            {
                _lastActiveShape = value;

                // Choosing a shape different from the active task's shape deselects the task.
                if (_lastActiveShape != ActiveShape)
                {
                    ActiveTask = null;
                }

                OnPropertyChanged("LastActiveShape");
                OnPropertyChanged("ActiveShape");
            }
        }

        public Graphic ActiveGraphic
        {
            get
            {
                return _activeGraphic;
            }

            set
            {
                _activeGraphic = value;
                if (_activeGraphic != null)
                {
                    // A task-linked graphic highlights its task; any other graphic clears the task
                    // highlight.
                    if (_activeGraphic.LinkedTo == GraphicLinkedTo.task)
                        this.MainWindow.HighlightTask(Project.Tasks.FirstOrDefault(t => t.Id == this.ActiveGraphic.TaskId));
                    else
                        this.MainWindow.HighlightTask(null);

                    // Selecting a graphic clears ActiveTask. That setter leaves ActiveGraphic
                    // untouched when given null, so the two setters do not loop.
                    ActiveTask = null;
                }

                OnPropertyChanged("ActiveGraphic");
                OnPropertyChanged("ActiveGraphicPosition");
            }
        }

        public PageGraphic ActivePageGraphic
        {
            get
            {
                return _activePageGraphic;
            }

            set
            {
                _activePageGraphic = value;

                OnPropertyChanged("ActivePageGraphic");
            }
        }

        public void FireProperty(string property)
        {
            OnPropertyChanged(property);
        }

        public string ActiveGraphicPosition
        {
            get
            {
                if (this.ActiveGraphic == null)
                    return "";

                return GraphicPositionText(this.ActiveGraphic);
            }
        }

        public string GraphicPositionText(Graphic graphic)
        {
            if (graphic == null)
                return "";

            // For datePos, a position of 12.5 with prefix "Ch" and an empty suffix shows
            // "POS'N:[Ch12.50]". Page-linked graphics, and any other link type, show Left and Top
            // rounded to whole numbers, e.g. 10.6 as 11.
            switch (graphic.LinkedTo)
            {
                case GraphicLinkedTo.datePos:
                    return $"DATE: [{graphic.Startdate:dd MMM yyyy}] POS'N:[{this.Project.PositionPrefix}{graphic.StartPosition:F2}{this.Project.PositionSuffix}]";

                case GraphicLinkedTo.task:
                    {
                        // Looks the task up by TaskId; a graphic whose task no longer exists
                        // reports that no task is selected.
                        Task t = this.Project.Tasks.FirstOrDefault(x => x.Id == graphic.TaskId);
                        if (t != null)
                            return "TASK: [" + t.Name + " - " + t.Description + "]";
                        else
                            return "no task selected!";
                    }

                case GraphicLinkedTo.page:
                default:
                    return $"X: [{graphic.Left:F0}]  Y: [{graphic.Top:F0}]";
            }
        }

        #endregion
    }
}
