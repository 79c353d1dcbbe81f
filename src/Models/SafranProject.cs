/*
 * Imports a Safran network's activities as tasks and later re-syncs them, using the ID and the
 * column mapping held on this object. LoadProject and ReSync both go through ReadActivities, which
 * calls project.UnInit, runs the activity query for ID over ConnectionString and calls
 * project.Init afterwards in every case. Each row either updates the task matched by act_id and
 * data set or becomes a new task, and SetTask copies the mapped columns. A row that throws is
 * logged and skipped. A failed connection or query is reported once and returns false, so
 * LoadProject stops before loading shapes.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using BrateTro.Helper;
using BrateTro.ViewModels;

namespace BrateTro.Models
{
    /// <summary>
    /// The network and field mapping chosen in SafranProjectOpen, kept on the data set for re-sync.
    /// The mapping strings are column names of the activity table; "" maps nothing.
    /// </summary>
    [DataContract]
    public class SafranProject
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string Cal_ID { get; set; }
        [DataMember]
        public string StartDate { get; set; }
        [DataMember]
        public string FinishDate { get; set; }
        [DataMember]
        public string StartPos { get; set; }
        [DataMember]
        public string EndPos { get; set; }
        [DataMember]
        public string ShapeCode { get; set; }
        [DataMember]
        public string LocationCode { get; set; }
        [DataMember]
        public string FilterCode { get; set; }
        [DataMember]
        public string LibxFile { get; set; }
        [DataMember]
        public bool ShapesIgnoreBlank { get; set; }
        [DataMember]
        public bool FilterIgnoreBlank { get; set; }
        [DataMember]
        public bool IncludeCalendars { get; set; }
        [DataMember]
        public bool SyncName { get; set; }
        [DataMember]
        public bool SyncDescription { get; set; }
        [DataMember]
        public bool SyncDates { get; set; }
        [DataMember]
        public bool SyncPosition { get; set; }
        [DataMember]
        public bool SyncShapeCode { get; set; }
        [DataMember]
        public bool SyncLocationCode { get; set; }
        [DataMember]
        public bool SyncFilterCode { get; set; }
        [DataMember]
        public bool SyncCreateNew { get; set; }

        /// <summary>
        /// Defaults for a new mapping: dates, positions, codes and new activities sync, while name
        /// and description do not. DataContractSerializer does not run this constructor, so a data
        /// set that is read back keeps its saved flags.
        /// </summary>
        public SafranProject()
        {
            SyncDates = true;
            SyncPosition = true;
            SyncShapeCode = true;
            SyncLocationCode = true;
            SyncFilterCode = true;
            SyncCreateNew = true;
        }

        /// <summary>
        /// The built-in connection string, used when Tools > Options holds none.
        /// </summary>
        public static string SafranSQLConnect
        {
            get
            {
                return "Server=localhost; Database=SafranRisk; Integrated Security=true";
            }
        }

        public static string ConnectionString
        {
            get
            {
                // This is evaluated on every access, so a changed setting is used by the next load
                // or re-sync.
                return ModelHelper.RegRead("SafranRiskDBConnection", SafranSQLConnect);
            }
        }

        public static string SafranSQLProjects
        {
            get
            {
                // ID holds a net_id from this list, and the rows come sorted by network name.
                return "select net_id, name, description, cal_id from network order by name";
            }
        }

        public static string SafranSQLActivities
        {
            get
            {
                // Every mapping string must name one of these selected columns, because SetTask
                // indexes the reader by it. @net_id is bound from ID when the command is built.
                return "select act_id, name, description, early_start, late_start, early_finish, late_finish, decimal1, decimal2, code1, code2 from activity where net_id = @net_id";
            }
        }

        public void LoadProject(Project project, MainViewModel vm, Guid dataSetId)
        {
            // A failed read stops here, so neither the shape file nor the default-code prompt is
            // reached.
            if (!ReadActivities(project, vm, dataSetId, false))
                return;
            if (!string.IsNullOrEmpty(LibxFile))
                project.LoadShapesFromFile(LibxFile);
            // Tasks without a shape code are not drawn, so a default one is offered as for P6.
            if (project.ActiveTasks.All(t => string.IsNullOrEmpty(t.ShapeCode)) &&
                MessageBox.Show("None of the task imported have any task codes, do you want to create a default one?", "No Task Codes", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // All is also true on an empty sequence, so with no active tasks the prompt still
                // appears and this loop does nothing.
                foreach (var task in project.ActiveTasks)
                {
                    task.ShapeCode = "CODE";
                }
            }
        }

        public void ReSync(Project project, MainViewModel vm, Guid dataSetId)
        {
            // The result is not needed here, because ReadActivities has already reported any
            // failure.
            ReadActivities(project, vm, dataSetId, true);
        }

        /// <summary>
        /// Reads the activities of network ID. A new activity becomes a task with every mapped field
        /// (kept only if its codes pass the ignore-blank flags); on a re-sync a task of the data set
        /// with the same act_id gets the fields whose Sync flag is on, and new activities are added
        /// only with SyncCreateNew. Returns false when the database could not be read.
        /// </summary>
        private bool ReadActivities(Project project, MainViewModel vm, Guid dataSetId, bool resync)
        {
            vm.ShowWaitForm = true;
            vm.Status = resync ? "Re-Syncing..." : "Loading...";
            PrimaveraDB.DoEvents();
            var log = new LoggerHelper(vm);
            // UnInit here and Init in the finally block bracket the whole read. Init therefore
            // runs after success, after a failed connection and after the early return alike.
            project.UnInit();
            try
            {
                using var sqlConn = new SqlConnection(ConnectionString);
                sqlConn.Open();
                using var sqlCmd = sqlConn.CreateCommand();
                sqlCmd.CommandText = SafranSQLActivities;
                sqlCmd.Parameters.AddWithValue("@net_id", ID);
                using var dr = sqlCmd.ExecuteReader();
                while (dr.Read())
                {
                    try
                    {
                        string id = dr["act_id"].ToString();
                        // Only a re-sync looks for an existing task. It matches on both data set
                        // and act_id, so an equal id from another data set is not touched. A first
                        // load always creates new tasks.
                        Task task = resync ? project.Tasks.FirstOrDefault(t => t.DataSetId == dataSetId && t.ExternalId == id) : null;
                        if (task != null)
                        {
                            // A matched task gets only the fields whose Sync flag is on. It is
                            // kept even when its codes are now blank, because the ignore-blank
                            // flags are not checked here.
                            SetTask(task, dr, false);
                        }
                        else if (!resync || SyncCreateNew)
                        {
                            // The task is created unlinked; CreateSourceTask links it only once it
                            // passes the blank filters and is added.
                            task = new Task(false) { ExternalId = id, DataSetId = dataSetId };
                            SetTask(task, dr, true);
                            // Example: with ShapesIgnoreBlank on and ShapeCode mapped to code1, a
                            // row whose code1 is NULL reads as "" through DBNull.ToString, and the
                            // task is dropped. With ShapeCode unmapped, the task's code stays null
                            // and is dropped the same way.
                            if (!(ShapesIgnoreBlank && string.IsNullOrEmpty(task.ShapeCode)) && !(FilterIgnoreBlank && string.IsNullOrEmpty(task.FilterCode)))
                            {
                                // _project is set before the add, so later setters, including the
                                // one in CreateSourceTask, report to this project.
                                task._project = project;
                                project.Tasks.Add(task);
                                task.CreateSourceTask();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A bad row is logged with its values and skipped, and the loop goes on.
                        // The error count then raises a single warning after the read.
                        log.LogError(ex);
                        log.Log(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                // The wait form is hidden before the message box, so it is gone when the message
                // appears.
                vm.ShowWaitForm = false;
                log.LogError(ex);
                MessageBox.Show("There was a problem reading the Safran project - Please check the logs for more detail\r\r'" + ex.Message + "'");
                return false;
            }
            finally
            {
                project.Init();
            }
            vm.ShowWaitForm = false;
            if (log.ErrorCount > 0)
            {
                MessageBox.Show("Not all tasks were imported correctly. Please check the logs for more details.");
            }
            return true;
        }

        /// <summary>
        /// Unmapped fields are left as they are, so values entered by hand survive a re-sync.
        /// </summary>
        private void SetTask(Task t, DbDataReader dr, bool all)
        {
            // On a re-sync all is false, so each field needs its own Sync flag. A new task takes
            // every mapped field.
            if (all || SyncName)
                t.Name = dr["name"].ToString();
            if (all || SyncDescription)
                t.Description = dr["description"].ToString();
            if (all || SyncDates)
            {
                // The cast to DateTime? turns a DBNull into null rather than throwing. These two
                // columns are read without an empty-mapping check, so they must name selected
                // columns.
                t.StartDate = dr[StartDate] as DateTime?;
                t.FinishDate = dr[FinishDate] as DateTime?;
            }
            if ((all || SyncPosition) && !string.IsNullOrEmpty(StartPos))
                t.StartPosition = DbHelper.SetDoubleFromNullable(dr, StartPos, 0);
            if ((all || SyncPosition) && !string.IsNullOrEmpty(EndPos))
                t.EndPosition = DbHelper.SetDoubleFromNullable(dr, EndPos, 0);
            // ToString turns a NULL code into "", which is the value the blank filters in
            // ReadActivities test.
            if ((all || SyncShapeCode) && !string.IsNullOrEmpty(ShapeCode))
                t.ShapeCode = dr[ShapeCode].ToString();
            if ((all || SyncLocationCode) && !string.IsNullOrEmpty(LocationCode))
                t.LocationCode = dr[LocationCode].ToString();
            if ((all || SyncFilterCode) && !string.IsNullOrEmpty(FilterCode))
                t.FilterCode = dr[FilterCode].ToString();
        }
    }
}
