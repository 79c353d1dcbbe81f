using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace BrateTro.Models
{
    /// <summary>
    /// One bar or line of the chart. Only [DataMember] members are saved. The task grid makes its
    /// columns in declaration order and picks 0, 2, 3, 4 and 9 by number, so the order matters.
    /// Every saved property reports its change to the project as "Task.Name" and so on, which
    /// redraws the tasks.
    /// </summary>
    [DataContract]
    public class Task : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The owning project, set by whoever adds the task; not saved.
        /// </summary>
        public Project _project;

        public Task(bool linkedToSource)
        {
            Id = Guid.NewGuid();
            LinkedToSource = linkedToSource;
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            _project?.Notify("Task." + name);
        }

        private string _name;
        [DataMember]
        public string Name { get => _name; set => Set(ref _name, value); }

        private string _description;
        [DataMember]
        public string Description { get => _description; set => Set(ref _description, value); }

        private string _shapeCode;
        /// <summary>
        /// Name of the Library shape; an empty code is not drawn.
        /// </summary>
        [DataMember]
        public string ShapeCode { get => _shapeCode; set => Set(ref _shapeCode, value); }

        private string _locationCode;
        [DataMember]
        public string LocationCode { get => _locationCode; set => Set(ref _locationCode, value); }

        private string _filterCode;
        [DataMember]
        public string FilterCode { get => _filterCode; set => Set(ref _filterCode, value); }

        private DateTime? _startDate;
        [DataMember]
        public DateTime? StartDate { get => _startDate; set => Set(ref _startDate, value); }

        private DateTime? _finishDate;
        [DataMember]
        public DateTime? FinishDate { get => _finishDate; set => Set(ref _finishDate, value); }

        private double? _startPosition;
        [DataMember]
        public double? StartPosition { get => _startPosition; set => Set(ref _startPosition, value); }

        private double? _endPosition;
        [DataMember]
        public double? EndPosition { get => _endPosition; set => Set(ref _endPosition, value); }

        private string _calendarCode;
        [DataMember]
        public string CalendarCode { get => _calendarCode; set => Set(ref _calendarCode, value); }

        private bool _critical;
        [DataMember]
        public bool Critical { get => _critical; set => Set(ref _critical, value); }

        private bool? _showText;
        /// <summary>
        /// True always shows the label, false never, null follows the shape.
        /// </summary>
        [DataMember]
        public bool? ShowText { get => _showText; set => Set(ref _showText, value); }

        private Guid _dataSetId;
        [DataMember]
        public Guid DataSetId { get => _dataSetId; set => Set(ref _dataSetId, value); }

        private string _externalId;
        /// <summary>
        /// The id of the task in its source, used to match it on a resync.
        /// </summary>
        [DataMember]
        public string ExternalId { get => _externalId; set => Set(ref _externalId, value); }

        private bool _linkedToSource;
        /// <summary>
        /// True once an importer has tied the task to its source; a resync deletes only such tasks.
        /// </summary>
        [DataMember]
        public bool LinkedToSource { get => _linkedToSource; set => Set(ref _linkedToSource, value); }

        private string _astaBar;
        [DataMember]
        public string AstaBar { get => _astaBar; set => Set(ref _astaBar, value); }

        private Guid _id;
        [DataMember]
        public Guid Id { get => _id; set => Set(ref _id, value); }

        /// <summary>
        /// Set by each redraw for the tasks it drew; not saved and reports nothing.
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// The shape of ShapeCode; null while the project's shape index has none (the task grid shows
        /// this column too).
        /// </summary>
        public Library Library => _project.DictionaryLibrary.TryGetValue(ShapeCode ?? "", out Library library) ? library : null;

        /// <summary>
        /// Ties an imported task to its source.
        /// </summary>
        public void CreateSourceTask()
        {
            LinkedToSource = true;
        }
    }
}
