using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using BrateTro.Helper;
using BrateTro.ViewModels;

namespace BrateTro.Models
{
    /// <summary>
    /// The document: tasks of all data sets, charts, shape library, calendars, locations, filters
    /// and the page layout. Only DataMember members are saved; the dictionaries, the back-references
    /// and the view model are rebuilt after load.
    /// </summary>
    [DataContract]
    public partial class Project : INotifyPropertyChanged
    {
        /// <summary>
        /// Property keys every new project starts with, used as "{Key}" fields in page texts.
        /// </summary>
        public enum DefinedDefaultValues
        {
            ProjectTitle
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private MainViewModel _vm;
        private ChartOptions _activeChart;
        private Dictionary<string, Filter> _filters;
        private bool _suspended;

        [DataMember]
        public ObservableCollection<Task> Tasks { get; set; }
        [DataMember]
        public ObservableCollection<ChartOptions> Charts { get; set; }
        [DataMember]
        public ObservableCollection<Library> Library { get; set; }
        [DataMember]
        public ObservableCollection<Calendar> Calendars { get; set; }
        [DataMember]
        public ObservableCollection<LocationCode> Locations { get; set; }
        [DataMember]
        public ObservableCollection<DataSet> DataSets { get; set; }
        [DataMember]
        public ObservableCollection<Filter> Filters { get; set; }
        [DataMember]
        public List<ProjectProperty> Properties { get; set; }
        [DataMember]
        public ObservableCollection<Graphic> Graphics { get; set; }
        [DataMember]
        public PageLayout PageLayout { get; set; }
        [DataMember]
        public ViewOptions ViewOptions { get; set; }
        [DataMember]
        public string PositionPrefix { get; set; }
        [DataMember]
        public string PositionSuffix { get; set; }
        [DataMember]
        private Guid ActiveChartId { get; set; }
        [DataMember]
        private Guid ActiveDataSetId { get; set; }

        public Dictionary<string, Library> DictionaryLibrary { get; private set; }
        public Dictionary<string, Calendar> DictionaryCalendars { get; private set; }

        /// <summary>
        /// A new project has one data set, made active, and one chart showing it.
        /// </summary>
        public Project(MainViewModel vm)
        {
            _vm = vm;
            PositionPrefix = "";
            PositionSuffix = "";
            MakeMissing();
            ActiveDataSet = AddNewDataSet();
            ActiveChart = AddNewChart();
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            MakeMissing();
            Link();
        }

        /// <summary>
        /// The constructor does not run on load, so members missing from the file are made here. A
        /// missing page layout is the stored default when there is one.
        /// </summary>
        private void MakeMissing()
        {
            Tasks = Tasks ?? new ObservableCollection<Task>();
            // a task added or removed redraws the tasks, as a task's own change does; a chart,
            // location or data set added or removed redraws the canvas
            Tasks.CollectionChanged += (s, e) => Notify("Task." + nameof(Tasks));
            Charts = Charts ?? new ObservableCollection<ChartOptions>();
            Charts.CollectionChanged += (s, e) => Notify(nameof(Charts));
            Library = Library ?? new ObservableCollection<Library>();
            Calendars = Calendars ?? new ObservableCollection<Calendar>();
            Locations = Locations ?? new ObservableCollection<LocationCode>();
            Locations.CollectionChanged += (s, e) => Notify(nameof(Locations));
            DataSets = DataSets ?? new ObservableCollection<DataSet>();
            DataSets.CollectionChanged += (s, e) => Notify(nameof(DataSets));
            Filters = Filters ?? new ObservableCollection<Filter>();
            Properties = Properties ?? Enum.GetNames(typeof(DefinedDefaultValues)).Select(k => new ProjectProperty(k, "")).ToList();
            Graphics = Graphics ?? new ObservableCollection<Graphic>();
            ViewOptions = ViewOptions ?? new ViewOptions();
            if (PageLayout == null)
            {
                string layout = ModelHelper.RegRead("defaultPageLayout", "");
                PageLayout = string.IsNullOrEmpty(layout) ? new PageLayout() : layout.DeserializeJSON<PageLayout>();
            }
            DictionaryLibrary = new Dictionary<string, Library>();
            DictionaryCalendars = new Dictionary<string, Calendar>();
            _filters = new Dictionary<string, Filter>();
        }

        /// <summary>
        /// Setting it re-links every shape's chart values to this chart. The null a list box
        /// writes back while its items change is ignored, as in ActiveDataSet.
        /// </summary>
        public ChartOptions ActiveChart
        {
            get { return _activeChart; }
            set
            {
                if (value == null)
                    return;
                ActiveChartId = value.Id;
                Link();
                Notify(nameof(ActiveChart));
            }
        }

        /// <summary>
        /// Null when the active data set was deleted.
        /// </summary>
        public DataSet ActiveDataSet
        {
            get { return DataSets.FirstOrDefault(d => d.Id == ActiveDataSetId); }
            set
            {
                if (value == null)
                    return;
                ActiveDataSetId = value.Id;
                Notify(nameof(ActiveDataSet));
            }
        }

        public IEnumerable<Task> ActiveTasks
        {
            get { return Tasks.Where(t => t.DataSetId == ActiveDataSetId); }
        }

        public string FilePath { get; private set; }

        public string FileName
        {
            get { return System.IO.Path.GetFileNameWithoutExtension(FilePath); }
        }

        public DateTime MinDate
        {
            get { return TaskDates().DefaultIfEmpty(DateTime.Today).Min(); }
        }

        public DateTime MaxDate
        {
            get { return TaskDates().DefaultIfEmpty(DateTime.Today).Max(); }
        }

        private IEnumerable<DateTime> TaskDates()
        {
            return Tasks.SelectMany(t => new[] { t.StartDate, t.FinishDate }).Where(d => d.HasValue).Select(d => d.Value);
        }

        private IEnumerable<double> TaskPositions()
        {
            return Tasks.SelectMany(t => new[] { t.StartPosition, t.EndPosition }).Where(p => p.HasValue).Select(p => p.Value);
        }

        public IEnumerable<string> UniqueTaskShapeCodes
        {
            get { return Unique(Library.Select(l => l.Name).Concat(Tasks.Select(t => t.ShapeCode))); }
        }

        /// <summary>
        /// The filter codes in use.
        /// </summary>
        public IEnumerable<string> UniqueTaskCodes
        {
            get { return Unique(Tasks.Select(t => t.FilterCode)); }
        }

        public IEnumerable<string> UniqueCalendarCodes
        {
            get { return Unique(Calendars.Select(c => c.Name)); }
        }

        public IEnumerable<string> UniqueTaskLocationCodes
        {
            get { return Unique(Tasks.Select(t => t.LocationCode)); }
        }

        private static List<string> Unique(IEnumerable<string> codes)
        {
            return codes.Where(c => !string.IsNullOrEmpty(c)).Distinct().OrderBy(c => c).ToList();
        }

        /// <summary>
        /// The "{Key}" fields that page texts may use.
        /// </summary>
        public IEnumerable<string> PropertyKeys
        {
            get { return Properties.Select(p => p.Key); }
        }

        public string ReplaceProperyValues(string text)
        {
            foreach (var p in Properties.Where(p => !string.IsNullOrEmpty(p.Key)))
                text = text?.Replace("{" + p.Key + "}", p.Value);
            return text;
        }

        /// <summary>
        /// Nothing is raised between UnInit and Init. A task's change arrives as "Task.Property";
        /// a new code gets its shape, calendar or filter at once, so the edit is one undo step.
        /// </summary>
        public void Notify(string propertyName)
        {
            if (_suspended)
                return;
            if (propertyName == "Task.ShapeCode" || propertyName == "Task.CalendarCode" || propertyName == "Task.FilterCode")
                InitDictionaries();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Start of a bulk edit: changes are no longer reported one by one.
        /// </summary>
        public void UnInit()
        {
            _suspended = true;
        }

        /// <summary>
        /// End of a bulk edit: links and dictionaries are rebuilt and one change is reported.
        /// </summary>
        public void Init()
        {
            _suspended = false;
            InitDictionaries();
            Notify(nameof(Tasks));
        }

        /// <summary>
        /// Every shape, calendar and filter code a task names gets an entry, made when missing, so
        /// the dictionary lookups while drawing always succeed. Each shape gets its values in the
        /// active chart.
        /// </summary>
        public void InitDictionaries()
        {
            DictionaryLibrary = Index(Library, Tasks.Select(t => t.ShapeCode), l => l.Name, c => new Library { Name = c });
            DictionaryCalendars = Index(Calendars, Tasks.Select(t => t.CalendarCode), c => c.Name, c => new Calendar { Name = c });
            _filters = Index(Filters, Tasks.Select(t => t.FilterCode), f => f.Name, c => new Filter { Name = c });
            Link();
            foreach (var lib in Library)
                _ = lib.ChartValues;
        }

        private static Dictionary<string, T> Index<T>(IList<T> items, IEnumerable<string> codes, Func<T, string> name, Func<string, T> create)
        {
            var index = new Dictionary<string, T>();
            foreach (T item in items.Where(i => name(i) != null && !index.ContainsKey(name(i))))
                index.Add(name(item), item);
            foreach (string code in codes.Where(c => !string.IsNullOrEmpty(c) && !index.ContainsKey(c)))
            {
                T item = create(code);
                items.Add(item);
                index.Add(code, item);
            }
            return index;
        }

        /// <summary>
        /// Sets the back-references that are not saved, and the chart the shapes read their
        /// chart values from.
        /// </summary>
        private void Link()
        {
            _activeChart = Charts.FirstOrDefault(c => c.Id == ActiveChartId) ?? Charts.FirstOrDefault();
            ViewOptions._chart = _activeChart;
            foreach (var task in Tasks)
                task._project = this;
            foreach (var loc in Locations)
                loc._project = this;
            foreach (var lib in Library)
                lib._chart = _activeChart;
            foreach (var h in Charts.Where(c => c.HighLighters != null).SelectMany(c => c.HighLighters))
                h._project = this;
        }

        /// <summary>
        /// A task without a filter code, or whose filter is missing, is always shown.
        /// </summary>
        public bool TaskIncludedInFilter(Task task)
        {
            return string.IsNullOrEmpty(task.FilterCode) || !_filters.TryGetValue(task.FilterCode, out Filter f) || f.IsVisible;
        }

        /// <summary>
        /// Exceptions are put in date order, which drawing calendar breaks relies on. Reported as a
        /// change of the calendars.
        /// </summary>
        public void FixCalendars()
        {
            foreach (var cal in Calendars)
            {
                var sorted = cal.Exceptions.OrderBy(e => e.DrawingStart).ToList();
                for (int i = 0; i < sorted.Count; i++)
                    cal.Exceptions.Move(cal.Exceptions.IndexOf(sorted[i]), i);
            }
            InitDictionaries();
            Notify(nameof(Calendars));
        }

        /// <summary>
        /// Sets the active chart's window to cover all tasks: the dates when time is set, the
        /// positions when distance is set.
        /// </summary>
        public void FitViewOptions(bool time, bool distance)
        {
            List<DateTime> dates = time ? TaskDates().ToList() : new List<DateTime>();
            if (dates.Any())
            {
                ActiveChart.StartFilter = dates.Min();
                ActiveChart.EndFilter = dates.Max();
            }
            List<double> positions = distance ? TaskPositions().ToList() : new List<double>();
            if (positions.Any())
            {
                ActiveChart.StartPosition = positions.Min();
                ActiveChart.EndPosition = positions.Max();
            }
        }

        public Task AddNewTask()
        {
            var task = new Task(false) { Name = $"Task {Tasks.Count + 1}", DataSetId = ActiveDataSetId, _project = this };
            Tasks.Add(task);
            return task;
        }

        /// <summary>
        /// The new chart shows the active data set.
        /// </summary>
        public ChartOptions AddNewChart()
        {
            var chart = new ChartOptions { ChartName = $"Chart {Charts.Count + 1}" };
            chart.DataSet1Id = chart.DataSet2Id = chart.DataSet3Id = ActiveDataSetId;
            Charts.Add(chart);
            return chart;
        }

        public ChartOptions DuplicateChart()
        {
            return DuplicateChart(ActiveChart);
        }

        public ChartOptions DuplicateChart(ChartOptions chart)
        {
            if (chart == null)
                return null;

            var copy = ModelHelper.DeepClone(chart);
            copy.Id = Guid.NewGuid();
            copy.ChartName = chart.ChartName + " copy";
            Charts.Add(copy);
            Link();
            return copy;
        }

        public DataSet AddNewDataSet()
        {
            var dataSet = new DataSet { Name = $"DataSet {DataSets.Count + 1}" };
            DataSets.Add(dataSet);
            return dataSet;
        }
    }
}
