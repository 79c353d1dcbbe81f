using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml;
using BrateTro.Gateway;
using BrateTro.Helper;
using BrateTro.ViewModels;
using Microsoft.Win32;

namespace BrateTro.Models
{
    /// <summary>
    /// The .tchart file (DataContractSerializer XML of the project), the JSON side files, the
    /// imports that start a new project and re-sync.
    /// </summary>
    public partial class Project
    {
        /// <summary>
        /// XER, MPP and PP files go to their importers. Returns null when the file can't be read
        /// or the import is cancelled.
        /// </summary>
        public static Project LoadFromFile(string path, MainViewModel vm)
        {
            switch (Path.GetExtension(path).ToLower())
            {
                case ".xer":
                    return PrimaveraXER.LoadFromFile(path, vm);
                case ".xml":
                case ".mpp":
                    return MSProjectMPP.LoadFromFile(path, vm);
                case ".pp":
                    return AstaPowerProject.LoadFromFile(path, vm);
            }

            try
            {
                Project p;
                using (var stream = File.OpenRead(path))
                {
                    p = (Project)new DataContractSerializer(typeof(Project)).ReadObject(stream);
                }
                p._vm = vm;
                p.FilePath = path;
                p.InitDictionaries();
                foreach (var g in p.Charts.SelectMany(c => c.Annotations))
                    g.InitImage();
                foreach (var pg in p.PageLayout.PageGraphics)
                    pg.InitImage();
                return p;
            }
            catch (Exception ex)
            {
                LoggerHelper.LogException(ex);
                MessageBox.Show("Sorry, the project file could not be opened.\r\r" + ex.Message, "Open");
                return null;
            }
        }

        /// <summary>
        /// Asks for a file name when the project has none. The saved file becomes the one opened at
        /// the next start.
        /// </summary>
        public bool Save()
        {
            if (string.IsNullOrEmpty(FilePath))
                return SaveAs();

            try
            {
                using (var writer = XmlWriter.Create(FilePath, new XmlWriterSettings { Indent = true }))
                {
                    new DataContractSerializer(typeof(Project)).WriteObject(writer, this);
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.LogException(ex);
                MessageBox.Show("Sorry, the project could not be saved.\r\r" + ex.Message, "Save");
                return false;
            }
            ModelHelper.RegWrite("LastSavedFile", FilePath);
            _vm.ProjectIsModified = false;
            return true;
        }

        public bool SaveAs()
        {
            var dlg = new SaveFileDialog { DefaultExt = ".tchart", Filter = "BrateTro Files|*.tchart", FileName = FileName ?? "" };
            if (dlg.ShowDialog() != true)
                return false;

            FilePath = dlg.FileName;
            return Save();
        }

        /// <summary>
        /// Forgets the file, so Save asks for a new one (used after opening the sample).
        /// </summary>
        public void ClearPath()
        {
            FilePath = null;
        }

        /// <summary>
        /// Shapes with a name already in the library replace its values, keeping its Id and so its
        /// chart values; the others are added.
        /// </summary>
        public void LoadShapesFromFile(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;

            foreach (var lib in File.ReadAllText(path).DeserializeJSON<ObservableCollection<Library>>())
            {
                var existing = Library.FirstOrDefault(l => l.Name == lib.Name);
                if (existing != null)
                {
                    lib.Id = existing.Id;
                    existing.Copy(lib);
                }
                else
                    Library.Add(lib);
            }
            InitDictionaries();
        }

        public void LoadLocationsFromFile(string path)
        {
            Replace(Locations, File.ReadAllText(path).DeserializeJSON<ObservableCollection<LocationCode>>());
            Link();
        }

        /// <summary>
        /// Replaces the calendars; FixCalendars sorts their exceptions and indexes them again.
        /// </summary>
        public void LoadCalendarsFromFile(string path)
        {
            Replace(Calendars, File.ReadAllText(path).DeserializeJSON<ObservableCollection<Calendar>>());
            FixCalendars();
        }

        /// <summary>
        /// Replaces the active chart's annotations.
        /// </summary>
        public void LoadGraphicsFromFile(string path)
        {
            Replace(ActiveChart.Annotations, File.ReadAllText(path).DeserializeJSON<ObservableCollection<Graphic>>());
        }

        /// <summary>
        /// Replaces the active chart's highlighters.
        /// </summary>
        public void LoadHighlightersFromFile(string path)
        {
            ActiveChart.HighLighters = ActiveChart.HighLighters ?? new ObservableCollection<HighLighter>();
            Replace(ActiveChart.HighLighters, File.ReadAllText(path).DeserializeJSON<ObservableCollection<HighLighter>>());
            Link();
        }

        public void LoadPageLayoutFile(string path)
        {
            PageLayout = File.ReadAllText(path).DeserializeJSON<PageLayout>();
            _vm?.NotifyPageSize();
            Notify(nameof(PageLayout));
        }

        /// <summary>
        /// The list object is kept, so bindings to it stay live.
        /// </summary>
        private static void Replace<T>(ObservableCollection<T> list, ObservableCollection<T> items)
        {
            list.Clear();
            foreach (T item in items)
                list.Add(item);
        }

        public static Project LoadP6Project(PrimaveraDB data, MainViewModel vm)
        {
            var p = new Project(vm);
            p.ActiveDataSet.SourceDataType = SourceDataType.PrimaveraDB;
            data.LoadProject(p, vm, p.ActiveDataSetId);
            return p;
        }

        public static Project LoadP6WSProject(P6WebServices ws, MainViewModel vm)
        {
            var p = new Project(vm);
            ws.LoadProject(p, vm, p.ActiveDataSetId);
            return p;
        }

        public static Project LoadSafranProject(SafranProject sp, MainViewModel vm)
        {
            var p = new Project(vm);
            p.ActiveDataSet.SourceDataType = SourceDataType.Safran;
            p.ActiveDataSet.Safran = sp;
            sp.LoadProject(p, vm, p.ActiveDataSetId);
            return p;
        }

        /// <summary>
        /// Updates the active data set from the source it was imported from. XER imports and data
        /// sets made by hand have no source to read again.
        /// </summary>
        public void Resync()
        {
            var ds = ActiveDataSet;
            switch (ds?.SourceDataType)
            {
                case SourceDataType.MSProjectMPP:
                    ds.MSP.ReSync(this, _vm, ds.Id);
                    break;
                case SourceDataType.AstaPowerProject:
                    ds.AstaPP.ReSync(this, _vm, ds.Id);
                    break;
                case SourceDataType.PrimaveraDB:
                    ds.Primavera.ReSync(this, _vm, ds.Id);
                    break;
                case SourceDataType.PrimaveraWebService:
                    ds.P6WS.ReSync(this, _vm, ds.Id);
                    break;
                case SourceDataType.Safran:
                    ds.Safran.ReSync(this, _vm, ds.Id);
                    break;
                case SourceDataType.PrimaveraXER:
                    MessageBox.Show("Sorry, you can't re-sync an XER file. Try copying and pasting your updated data from Primavera to BrateTro via the Task Data grid.");
                    break;
                default:
                    MessageBox.Show("Sorry, can't re-sync this file because it's not associated with a source project. Try copying and pasting your updated data from Primavera to BrateTro via the Task Data grid.");
                    break;
            }
        }

        /// <summary>
        /// Posts the sizes of this project and what was done with it to the usage statistics.
        /// </summary>
        public void SaveStats(string task)
        {
            Licence licence = LicenceHelper.GetInstalledLicense();
            var stat = new TCUsageStat
            {
                Email = ModelHelper.RegRead("UserEmail", "").Trim().ToLower(),
                ComputerName = Environment.MachineName,
                LicenceNumber = licence?.LicenceNumber,
                Trial = licence?.IsTrial ?? true,
                Path = FilePath,
                Task = task,
                ShapeCount = Library.Count,
                TaskCount = Tasks.Count,
                ChartCount = Charts.Count,
                DataSetCount = DataSets.Count,
                AnnotationsCount = Charts.Sum(c => c.Annotations.Count),
                FilterCount = Filters.Count,
                CalendarCount = Calendars.Count,
                LocationCount = Locations.Count,
                ConnectorsUsed = string.Join(",", DataSets.Select(d => d.SourceDataType).Distinct())
            };
            WebHelper.PostJsonStringAsync(MainViewModel._portalUrl + "/api/TCUsageStat", ModelHelper.SerializeJSON(stat));
        }
    }
}
