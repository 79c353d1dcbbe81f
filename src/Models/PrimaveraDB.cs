/*
 * Reads projects, tasks, user-defined field (UDF) values and calendars from a project-scheduling
 * database over SQLite, SQL Server or Oracle, and turns them into Task and Calendar objects on a
 * Project. The serialised settings on the instance steer both LoadProject and ReSync: the project
 * IDs, the UDF type IDs chosen for positions, dates and codes, and the Sync flags. LoadProject
 * builds every task from scratch, while ReSync updates tasks already in the project that share the
 * data set ID and external ID, and can add new ones. GetDB chooses the connection class from the
 * driver name and takes credentials from registry values, and AvailableConnections reads
 * connection aliases from a bootstrap XML file located by GetOrSetDefaultBootStrapLocation.
 * Project IDs are bound as numbered parameters through BindProjectIds before each task or UDF
 * query, and long loops call DoEvents so status text repaints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml;
using BrateTro.Helper;
using BrateTro.ViewModels;
using Oracle.ManagedDataAccess.Client;
using System.Windows.Threading;
using System.Linq;


namespace BrateTro.Models
{
    /// <summary>
    /// Only the DataMember properties are serialised, so the computed lists such as TextCodes and
    /// Projects are not stored and run their query again each time they are read.
    /// </summary>
    [DataContract()]
    public class PrimaveraDB
    {
        /// <summary>
        /// Task and UDF queries bind every ID in this list as a parameter, but the calendar query
        /// uses only the first one.
        /// </summary>
        [DataMember]
        public List<string> ProjectID { get; set; }

        [DataMember]
        public List<string> ProjectNames { get; set; }

        /// <summary>
        /// A UDF type ID compared as a string with udf_type_id; the matching row's udf_number
        /// becomes the task's StartPosition. The -None- entry in the pick lists has Id "-1".
        /// </summary>
        [DataMember]
        public string StartPos { get; set; }

        [DataMember]
        public string EndPos { get; set; }

        /// <summary>
        /// Holds "ES" or "LS" to take a planned start column from the task table, or else a UDF
        /// type ID whose date is applied in the UDF pass.
        /// </summary>
        [DataMember]
        public string StartDate { get; set; }

        [DataMember]
        public string FinishDate { get; set; }

        /// <summary>
        /// A UDF type ID whose udf_text fills the task's ShapeCode; FilterCode and LocationCode
        /// below work the same way for their own properties.
        /// </summary>
        [DataMember]
        public string ShapeCode { get; set; }

        [DataMember]
        public string FilterCode { get; set; }

        [DataMember]
        public string LocationCode { get; set; }

        /// <summary>
        /// When true, a task whose ShapeCode is still null or empty after the UDF pass is never
        /// added to the project, either on load or on re-sync.
        /// </summary>
        [DataMember]
        public bool ShapesIgnoreBlank { get; set; }

        [DataMember]
        public bool FilterIgnoreBlank { get; set; }

        /// <summary>
        /// When true, each task's clndr_id is copied to CalendarCode and LoadProject also reads the
        /// calendar table.
        /// </summary>
        [DataMember]
        public bool IncludeCalendars { get; set; }

        [DataMember]
        public string Cal_ID { get; set; }

        /// <summary>
        /// Read only by ReSync, and not set by the constructor, so this flag and SyncDescription
        /// start out false on a new instance.
        /// </summary>
        [DataMember]
        public bool SyncName { get; set; }

        [DataMember]
        public bool SyncDescription { get; set; }

        /// <summary>
        /// In ReSync this gates both the task-table dates and the date UDFs for tasks already
        /// present. Tasks created during a re-sync still receive date UDFs either way.
        /// </summary>
        [DataMember]
        public bool SyncDates { get; set; }

        [DataMember]
        public bool SyncCritical { get; set; }

        [DataMember]
        public bool SyncPosition { get; set; }

        [DataMember]
        public bool SyncShapeCode { get; set; }

        [DataMember]
        public bool SyncLocationCode { get; set; }

        [DataMember]
        public bool SyncFilterCode { get; set; }

        /// <summary>
        /// When true, ReSync builds a task for every task row that has no match in the project.
        /// </summary>
        [DataMember]
        public bool SyncCreateNew { get; set; }

        [DataMember]
        public bool SyncBestFitTime { get; set; }

        [DataMember]
        public bool SyncBestFitLocation { get; set; }


        /// <summary>
        /// Supplies the driver name, database, host and alias name; GetDB uses the alias name to
        /// build the registry key names for credentials.
        /// </summary>
        [DataMember]
        public PrimaveraDBConnection Connection { get; set; }

        /// <summary>
        /// Most Sync flags default to true, while SyncName, SyncDescription, both blank filters and
        /// IncludeCalendars keep their default of false.
        /// </summary>
        public PrimaveraDB(PrimaveraDBConnection con)
        {
            Connection = con;
            ProjectID = new List<string>();
            ProjectNames = new List<string>();
            SyncPosition = true;
            SyncDates = true;
            SyncCritical = true;
            SyncShapeCode = true;
            SyncLocationCode = true;
            SyncFilterCode = true;
            SyncCreateNew = true;
            SyncBestFitTime= true;
            SyncBestFitLocation= true;
        }

        /// <summary>
        /// Each read opens a connection and queries the database. The list starts with a -None-
        /// entry so the UI can leave a role unmapped.
        /// </summary>
        public List<PrimaveraDBUDF> TextCodes
        {
            get
            {
                return UDFFields(PrimaveraSQLUDFText);
            }
        }

        public List<PrimaveraDBUDF> NumberCodes
        {
            get
            {
                return UDFFields(PrimaveraSQLUDFNumber);
            }
        }

        public List<PrimaveraDBUDF> DateCodes
        {
            get
            {
                return UDFFields(PrimaveraSQLUDFDate);
            }
        }

        /// <summary>
        /// Starts with the ES and LS entries that CreateNewTaskFromTaskTable recognises, followed
        /// by the date UDF types. FinishDateCodes does the same with EF and LF.
        /// </summary>
        public List<PrimaveraDBUDF> StartDateCodes
        {
            get
            {
                return UDFFields(PrimaveraSQLUDFDate, true);
            }
        }

        public List<PrimaveraDBUDF> FinishDateCodes
        {
            get
            {
                return UDFFields(PrimaveraSQLUDFDate, false, true);
            }
        }

        /// <summary>
        /// Builds a pick list: the fixed entries chosen by the two flags come first, then one entry
        /// per row of the given query. With both flags false only -None- is added. The query must
        /// return udf_type_id and udf_type_label columns.
        /// </summary>
        private List<PrimaveraDBUDF> UDFFields(string sql, bool addStart = false, bool addFinish = false)
        {
            var log = new LoggerHelper();
            List<PrimaveraDBUDF> result = new List<PrimaveraDBUDF>();
            if (!addStart && !addFinish)
            {
                result.Add(new PrimaveraDBUDF() { Name = "-None-", Id = "-1" });
            }
            if (addStart)
            {
                result.Add(new PrimaveraDBUDF() { Name = "Early Start", Id = "ES" });
                result.Add(new PrimaveraDBUDF() { Name = "Late Start", Id = "LS" });
            }
            if (addFinish)
            {
                result.Add(new PrimaveraDBUDF() { Name = "Early Finish", Id = "EF" });
                result.Add(new PrimaveraDBUDF() { Name = "Late Finish", Id = "LF" });
            }
            DbConnection connection = GetDB(Connection);
            connection.Open();
            using (DbCommand unitSql = connection.CreateCommand())
            {
                unitSql.CommandText = sql;
                unitSql.CommandType = CommandType.Text;
                using (DbDataReader reader = unitSql.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // A row that cannot be converted is logged along with the reader's
                            // contents and skipped, and the loop moves on to the next row.
                            var i = new PrimaveraDBUDF() {Id = reader["udf_type_id"].ToString(), Name = reader["udf_type_label"].ToString() };
                            result.Add(i);
                        }
                        catch (Exception ex)
                        {
                            log.LogError(ex);
                            log.Log(reader);
                        }

                    }
                }

            }
            connection.Close();

            return result;
        }

        /// <summary>
        /// Returns an empty string when the connection opens, or the exception message when it does
        /// not, so callers test the result for emptiness.
        /// </summary>
        public string TestDBConnection()
        {
            try
            {
                DbConnection connection = GetDB(Connection);
                connection.Open();
            } catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Only the SQLite driver reports false; SQL Server, Oracle and any other driver name
        /// report true.
        /// </summary>
        public bool RequiresPassword
        {
            get
            {
                if (Connection.DriverName == "SQLite")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Each WBS row flagged as a project node becomes a PrimaveraProject, carrying its parent
        /// WBS ID so callers can rebuild the tree. The order comes from the query's parent and
        /// sequence sort.
        /// </summary>
        public List<PrimaveraProject> Projects
        {
            get
            {
                var result = new List<PrimaveraProject>();
                var log = new LoggerHelper();
                DbConnection connection = GetDB(Connection);
                try
                {
                    connection.Open();
                    using (DbCommand unitSql = connection.CreateCommand())
                    {
                        unitSql.CommandText = PrimaveraSQLProjectWbs;
                        unitSql.CommandType = CommandType.Text;

                        using (DbDataReader reader = unitSql.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    PrimaveraProject p = new PrimaveraProject();
                                    p.Id = reader["proj_id"].ToString();
                                    p.Name = reader["wbs_short_name"].ToString();
                                    p.Description = reader["wbs_name"].ToString();
                                    p.WbsId = reader["wbs_id"].ToString();
                                    p.ParentWbsId = reader["parent_wbs_id"].ToString();
                                    // int.Parse works on the string form, so a null seq_num (empty
                                    // string) throws. That row is then logged and skipped rather
                                    // than stopping the import.
                                    p.Seqence= int.Parse(reader["seq_num"].ToString());
                                    result.Add(p);
                                } catch (Exception ex)
                                {
                                    log.LogError(ex);
                                    log.Log(reader);
                                }
                            }
                        }

                    }
                    connection.Close();
                } catch (Exception ex)
                {
                    log.LogError(ex);
                    // If the connection or query fails, a message is shown and the rows collected
                    // so far are returned, which may be none.
                    MessageBox.Show("There was a problem importing the project - Please check the logs for more detail\r\r'" + ex.Message + "'");
                }
                return result;
            }
        }

        /// <summary>
        /// Order matters here. All task rows are read first, then UDF values are applied to them,
        /// then the blank filters decide which tasks join the project. Calendars are read last, and
        /// only then is the user asked about missing shape codes.
        /// </summary>
        public void LoadProject(Project project, MainViewModel vm, Guid dataSetId)
        {
            vm.ShowWaitForm = true;
            vm.Status = "Loading...";
            DoEvents();
            // Links this settings object to the active data set before any rows are read.
            project.ActiveDataSet.Primavera = this;

            // Keyed by ExternalId (task_id). A duplicate task_id makes Add throw, and that row is
            // counted as an error.
            Dictionary<string, Task> tasks = new Dictionary<string, Task>();

            var log = new LoggerHelper(vm);
            int errors = 0;

            try
            {
                // One counter is shared by both read loops, so the UDF progress continues from the
                // task count. With 250 tasks, the first UDF status shown is "Loading UDFs...300".
                int i = 0;
                using DbConnection connection = GetDB(Connection);
                connection.Open();
                using (DbCommand unitSql = connection.CreateCommand())
                {
                    // For ProjectID ["12","15"] this binds two parameters and inserts "@proj0,
                    // @proj1", or ":proj0, :proj1" on Oracle, into the IN list.
                    unitSql.CommandText = TasksSql(BindProjectIds(unitSql, ProjectID));
                    unitSql.CommandType = CommandType.Text;
                    using (DbDataReader reader = unitSql.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            try
                            {
                                Task t = CreateNewTaskFromTaskTable(reader, dataSetId);
                                tasks.Add(t.ExternalId, t);
                                // The status updates on row 0 and then every 100 rows. DoEvents
                                // lets the UI repaint without yielding on every row.
                                if (i % 100 == 0)
                                {
                                    vm.Status = string.Format("Loading tasks...{0}", i);
                                    DoEvents();
                                }
                                i++;
                            }
                            catch (Exception ex)
                            {
                                errors++;
                                log.LogError(ex);
                                log.Log(reader);
                            }
                        }
                    }
                    // The same command object is reused; BindProjectIds clears the old parameters
                    // before binding the same names again.
                    unitSql.CommandText = TasksCodesSql(BindProjectIds(unitSql, ProjectID));
                    unitSql.CommandType = CommandType.Text;
                    using (DbDataReader reader = unitSql.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            try
                            {
                                string taskid = reader["fk_id"].ToString();
                                string codeid = reader["udf_type_id"].ToString();
                                // The as-cast yields null for DBNull and for any value not boxed
                                // as a DateTime.
                                DateTime? datevalue = reader["udf_date"] as DateTime?;
                                double? numbervalue = DbHelper.SetDoubleFromNullable(reader, "udf_number", 0);
                                string textvalue = reader["udf_text"].ToString();
                                // Any UDF row whose fk_id is not a loaded task_id is skipped, but
                                // it still advances the progress counter.
                                if (tasks.ContainsKey(taskid))
                                {
                                    Task t = tasks[taskid];
                                    // These are separate ifs, so one UDF type assigned to several
                                    // roles fills all of them. When StartDate or FinishDate holds
                                    // a UDF type ID, the date from this pass stands, because it
                                    // runs after the task rows.
                                    if (codeid == StartPos)
                                    {
                                        t.StartPosition = numbervalue ?? 0;
                                    }
                                    if (codeid == EndPos)
                                    {
                                        t.EndPosition = numbervalue ?? 0;
                                    }
                                    if (codeid == ShapeCode)
                                    {
                                        t.ShapeCode = textvalue;
                                    }
                                    if (codeid == LocationCode)
                                    {
                                        t.LocationCode = textvalue;
                                    }
                                    if (codeid == FilterCode)
                                    {
                                        t.FilterCode = textvalue;
                                    }
                                    if (codeid == StartDate)
                                    {
                                        t.StartDate = datevalue;
                                    }
                                    if (codeid == FinishDate)
                                    {
                                        t.FinishDate = datevalue;
                                    }
                                }
                                if (i % 100 == 0)
                                {
                                    vm.Status = string.Format("Loading UDFs...{0}", i);
                                    DoEvents();
                                }
                                i++;
                            } catch (Exception ex)
                            {
                                errors++;
                                log.LogError(ex);
                                log.Log(reader);
                            }
                        }
                    }
                }
                
                // The blank filters run only after the UDF pass, since the codes they test come
                // from UDF values.
                foreach (KeyValuePair<string, Task> item in tasks)
                {
                    bool add = true;
                    if (ShapesIgnoreBlank && string.IsNullOrEmpty(item.Value.ShapeCode))
                    {
                        add= false;
                    }
                    if (FilterIgnoreBlank && string.IsNullOrEmpty(item.Value.FilterCode))
                    {
                        add= false;
                    }
                    if (add)
                    {
                        // The owning project is set before the task joins project.Tasks, and
                        // CreateSourceTask runs only for tasks that pass both filters.
                        item.Value._project = project;
                        project.Tasks.Add(item.Value);
                        item.Value.CreateSourceTask();
                    }
                }
                if (IncludeCalendars)
                {
                    vm.Status = "Loading calendars...";
                    DoEvents();
                    Dictionary<string, Calendar> calendars = new Dictionary<string, Calendar>();
                    using (DbCommand unitSql = connection.CreateCommand())
                    {
                        // Calendars are read for the first project ID only, even when several
                        // projects are imported.
                        unitSql.CommandText = CalendarsSql(BindProjectIds(unitSql, new[] { ProjectID.First() }));
                        unitSql.CommandType = CommandType.Text;

                        using (DbDataReader reader = unitSql.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    Calendar c = new Calendar()
                                    {
                                        Name = reader["clndr_id"].ToString(),
                                        Description = reader["clndr_name"].ToString()
                                    };
                                    // The dictionary rejects a repeated clndr_id by throwing
                                    // before project.Calendars.Add runs, so a duplicate is counted
                                    // as an error and never added twice.
                                    calendars.Add(c.Name, c);
                                    project.Calendars.Add(c);
                                }
                                catch (Exception ex)
                                {
                                    errors++;
                                    log.LogError(ex);
                                    log.Log(reader);
                                }
                            }
                        }
                    }
                }

                // The wait form is hidden before any message box, so the dialogs are not shown
                // behind it.
                vm.ShowWaitForm = false;
                connection.Close();
                // All() also returns true when nothing was imported.
                if (project.ActiveTasks.All(t => string.IsNullOrEmpty(t.ShapeCode)))
                {
                    // Answering Yes sets the shape code "CODE" on every active task.
                    if (MessageBox.Show("None of the task imported have any task codes, do you want to create a default one?", "No Task Codes", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        foreach (var task in project.ActiveTasks)
                        {
                            task.ShapeCode = "CODE";
                        }
                    }
                }
                // Counts rows that failed in any of the task, UDF or calendar loops, each of which
                // was logged and skipped.
                if (errors > 0)
                {
                    MessageBox.Show("Not all tasks were imported correctly. Please check the logs for more details.");
                }

            } catch (Exception ex)
            {
                // Connection or query failures outside the per-row handlers end up here. Tasks
                // already added to the project stay there.
                vm.ShowWaitForm = false;
                log.LogError(ex);
                MessageBox.Show("There was a problem importing the project - Please check the logs for more detail\r\r'" + ex.Message + "'");
            }
           
        }

        /// <summary>
        /// Builds one task from a task-table row. The external ID, name and description come
        /// straight from columns, and the dates follow the ES/LS/EF/LF choice. Any other StartDate
        /// or FinishDate value leaves that date unset here, for the UDF pass to fill.
        /// </summary>
        private Task CreateNewTaskFromTaskTable(DbDataReader reader, Guid datasetId)
        {
            Task t = new Task(false)
            {
                ExternalId = reader["task_id"].ToString(),
                Name = reader["task_code"].ToString(),
                Description = reader["task_name"].ToString()
            };
            if (IncludeCalendars)
            {
                t.CalendarCode = reader["clndr_id"].ToString();
            }
            // An actual date, when present, replaces the chosen early or late date. A started task
            // therefore shows when it really began, not its planned start.
            DateTime? act_start_date = reader["act_start_date"] as DateTime?;
            DateTime? act_end_date = reader["act_end_date"] as DateTime?;

            switch (StartDate)
            {
                case "ES":
                    t.StartDate = reader["early_start_date"] as DateTime?;
                    if (act_start_date != null)
                    {
                        t.StartDate = act_start_date;
                    }
                    break;
                case "LS":
                    t.StartDate = reader["late_start_date"] as DateTime?;
                    if (act_start_date != null)
                    {
                        t.StartDate = act_start_date;
                    }
                    break;
            }

            switch (FinishDate)
            {
                case "EF":
                    t.FinishDate = reader["early_end_date"] as DateTime?;
                    if (act_end_date != null)
                    {
                        t.FinishDate = act_end_date;
                    }
                    break;
                case "LF":
                    t.FinishDate = reader["late_end_date"] as DateTime?;
                    if (act_end_date != null)
                    {
                        t.FinishDate = act_end_date;
                    }
                    break;
            }
            // A task is critical when its total float in hours is zero or less. For example, 0 or
            // -8 marks it critical and 4 does not.
            t.Critical = DbHelper.SetDoubleFromNullable(reader, "total_float_hr_cnt", 0) <= 0;
            t.DataSetId = datasetId;
            return t;
        }

        /// <summary>
        /// Invokes an empty delegate synchronously at Background priority. The call returns only
        /// after the dispatcher has handled the pending higher-priority work, such as rendering, so
        /// status text set on the UI thread appears during long loops. It needs Application.Current
        /// to be set.
        /// </summary>
        public static void DoEvents()
        {
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
        }

        /// <summary>
        /// Updates tasks from an earlier import in three passes over the database: task rows update
        /// matched tasks and collect unmatched ones, UDF rows update matched tasks, and UDF rows
        /// again fill the collected ones. Only after that are the collected tasks filtered and
        /// added.
        /// </summary>
        public void ReSync(Project p, MainViewModel vm, Guid dataSetId)
        {
            vm.ShowWaitForm = true;
            vm.Status = "Re-Syncing...";
            DoEvents();

            var log = new LoggerHelper(vm);
            using DbConnection connection = GetDB(Connection);
            // New tasks are held here, outside the project, until their UDF values are applied, so
            // the blank filters see their codes.
            List<Task> missing = new List<Task>();

            try
            {
                connection.Open();
            } catch (Exception ex)
            {
                LoggerHelper.LogException(ex);
                // The message shows only the server and database from GetDBConnectionInfo, not
                // credentials, and the method stops without changing any task.
                MessageBox.Show("Unable to open the database '" + GetDBConnectionInfo(Connection) + "'");
                vm.ShowWaitForm = false;
                return;
            }
            using (DbCommand unitSql = connection.CreateCommand())
            {
                unitSql.CommandText = TasksSql(BindProjectIds(unitSql, ProjectID));
                unitSql.CommandType = CommandType.Text;
                using (DbDataReader reader = unitSql.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // update tasks in the project
                        Task task = p.Tasks.FirstOrDefault(t => t.DataSetId == dataSetId && t.ExternalId == reader["task_id"].ToString());
                        // A task matches only when both its data set ID and task_id agree, so
                        // tasks from other data sets that share an external ID are left alone.
                        if (task != null)
                        {
                            try
                            {

                                if (SyncName)
                                {
                                    task.Name = reader["task_code"].ToString();
                                }
                                if (SyncDescription)
                                {
                                    task.Description = reader["task_name"].ToString();
                                }
                                DateTime? act_start_date = reader["act_start_date"] as DateTime?;
                                DateTime? act_end_date = reader["act_end_date"] as DateTime?;

                                // Dates are re-synced only when SyncDates is on.
                                switch (SyncDates ? StartDate : null)
                                {
                                    // Same date rule as CreateNewTaskFromTaskTable: the actual
                                    // start overrides the early or late start.
                                    case "ES":
                                        task.StartDate = reader["early_start_date"] as DateTime?;
                                        if (act_start_date != null)
                                        {
                                            task.StartDate = act_start_date;
                                        }
                                        break;
                                    case "LS":
                                        task.StartDate = reader["late_start_date"] as DateTime?;
                                        if (act_start_date != null)
                                        {
                                            task.StartDate = act_start_date;
                                        }
                                        break;
                                }

                                switch (SyncDates ? FinishDate : null)
                                {
                                    case "EF":
                                        task.FinishDate = reader["early_end_date"] as DateTime?;
                                        if (act_end_date != null)
                                        {
                                            task.FinishDate = act_end_date;
                                        }
                                        break;
                                    case "LF":
                                        task.FinishDate = reader["late_end_date"] as DateTime?;
                                        if (act_end_date != null)
                                        {
                                            task.FinishDate = act_end_date;
                                        }
                                        break;
                                }
                                // Recomputes the critical flag from total float, using the same
                                // zero-or-less rule as a new import.
                                if (SyncCritical)
                                {
                                    task.Critical = DbHelper.SetDoubleFromNullable(reader, "total_float_hr_cnt", 0) <= 0;
                                }
                            }
                            catch (Exception ex)
                            {
                                log.LogError(ex);
                            }
                        } else
                        {
                            // A task built here takes its dates and critical flag from
                            // CreateNewTaskFromTaskTable, whatever SyncDates or SyncCritical say.
                            if (SyncCreateNew)
                            {
                                missing.Add(CreateNewTaskFromTaskTable(reader, dataSetId));
                            }
                        }
                    }
                }
                // The second pass applies UDF values to existing tasks. Each role needs both a
                // matching UDF type ID and its Sync flag.
                unitSql.CommandText = TasksCodesSql(BindProjectIds(unitSql, ProjectID));
                unitSql.CommandType = CommandType.Text;
                using (DbDataReader reader = unitSql.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // update tasks in the project
                        Task task = p.Tasks.FirstOrDefault(t => t.DataSetId == dataSetId && t.ExternalId == reader["fk_id"].ToString());
                        if (task != null)
                        {
                            try
                            {
                                string codeid = reader["udf_type_id"].ToString();
                                DateTime? datevalue = reader["udf_date"] as DateTime?;
                                double? numbervalue = DbHelper.SetDoubleFromNullable(reader, "udf_number", 0);
                                string textvalue = reader["udf_text"].ToString();
                                // As in LoadProject these are separate ifs, so a UDF type used for
                                // several roles updates every role that matches.
                                if (codeid == StartPos && SyncPosition)
                                {
                                    task.StartPosition = numbervalue ?? 0;
                                }
                                if (codeid == EndPos && SyncPosition)
                                {
                                    task.EndPosition= numbervalue ?? 0;
                                }
                                if (codeid == ShapeCode && SyncShapeCode)
                                {
                                    task.ShapeCode = textvalue;
                                }
                                if (codeid == LocationCode  && SyncLocationCode)
                                {
                                    task.LocationCode = textvalue;
                                }
                                if (codeid == FilterCode && SyncFilterCode)
                                {
                                    task.FilterCode = textvalue;
                                }
                                if (codeid == StartDate && SyncDates)
                                {
                                    task.StartDate = datevalue;
                                }
                                if (codeid == FinishDate && SyncDates)
                                {
                                    task.FinishDate = datevalue;
                                }
                            } catch (Exception ex)
                            {
                                log.LogError(ex);
                            }
                        }
                    }
                }
                // The same UDF query runs a third time. The tasks in missing are not in p.Tasks
                // yet, so the pass above could not reach them.
                unitSql.CommandText = TasksCodesSql(BindProjectIds(unitSql, ProjectID));
                unitSql.CommandType = CommandType.Text;
                using (DbDataReader reader = unitSql.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // update tasks that were missing
                        Task task = missing.FirstOrDefault(t => t.DataSetId == dataSetId && t.ExternalId == reader["fk_id"].ToString());
                        if (task != null)
                        {
                            try
                            {
                                string codeid = reader["udf_type_id"].ToString();
                                DateTime? datevalue = reader["udf_date"] as DateTime?;
                                double? numbervalue = DbHelper.SetDoubleFromNullable(reader, "udf_number", 0);
                                string textvalue = reader["udf_text"].ToString();
                                if (codeid == StartPos  && SyncPosition)
                                {
                                    task.StartPosition = numbervalue ?? 0;
                                }
                                if (codeid == EndPos && SyncPosition)
                                {
                                    task.EndPosition = numbervalue ?? 0;
                                }
                                if (codeid == ShapeCode  && SyncShapeCode)
                                {
                                    task.ShapeCode = textvalue;
                                }
                                if (codeid == LocationCode && SyncLocationCode )
                                {
                                    task.LocationCode = textvalue;
                                }
                                if (codeid == FilterCode && SyncFilterCode)
                                {
                                    task.FilterCode = textvalue;
                                }
                                // Unlike the pass for existing tasks, date UDFs here are not gated
                                // by SyncDates. This matches how LoadProject fills tasks created
                                // from scratch.
                                if (codeid == StartDate)
                                {
                                    task.StartDate = datevalue;
                                }
                                if (codeid == FinishDate)
                                {
                                    task.FinishDate = datevalue;
                                }
                            } catch (Exception ex)
                            {
                                log.LogError(ex);
                            }
                        }
                    }
                }

                // Applies the same blank-code filters as LoadProject before the new tasks join the
                // project.
                foreach (var item in missing)
                {
                    bool add = true;
                    if (ShapesIgnoreBlank && string.IsNullOrEmpty(item.ShapeCode))
                    {
                        add = false;
                    }
                    if (FilterIgnoreBlank && string.IsNullOrEmpty(item.FilterCode))
                    {
                        add = false;
                    }
                    if (add)
                    {
                        item._project = p;
                        p.Tasks.Add(item);
                        item.CreateSourceTask();
                    }
                }
            }


            connection.Close();
            vm.ShowWaitForm = false;
        }




        /// <summary>
        /// Builds a description of the target for messages, with no user name or password. An
        /// unrecognised driver gives "unknown".
        /// </summary>
        public static string GetDBConnectionInfo(PrimaveraDBConnection con)
        {
            switch (con.DriverName)
            {
                case "SQLite":
                    return con.Database ?? "";
                case "SQLServer":
                    return "Server=" + con.HostName + "; Database=" + con.Database;
                case "Oracle":
                    return con.Database + ";";
            }
            return "unknown";
        }

        /// <summary>
        /// Chooses the connection class by driver name. For SQL Server and Oracle, registry values
        /// named after the alias decide between integrated and password login; an alias named Main
        /// reads p6MainTrusted, p6MainUserName and p6MainPassword. The user name comes from RegRead
        /// with con.Username as its second argument.
        /// </summary>
        public static DbConnection GetDB(PrimaveraDBConnection con)
        {
            switch (con.DriverName)
            {
                case "SQLite":
                    return new SQLiteConnection("Data Source=" + con.Database + ";Version=3");
                case "SQLServer":
                    if (ModelHelper.RegReadBool("p6" + con.Name + "Trusted", false))
                    {
                        return new SqlConnection("Server=" + con.HostName + "; Integrated Security=true; Database=" + con.Database);
                    } else
                    {
                        return new SqlConnection("Server=" + con.HostName + "; Database=" + con.Database + "; User ID=" + ModelHelper.RegRead("p6" + con.Name + "UserName", con.Username ) + "; Password=" + ModelHelper.ReadPassword("p6" + con.Name + "Password"));
                    }
                case "Oracle":
                    if (ModelHelper.RegReadBool("p6" + con.Name + "Trusted", false))
                    {
                        // "User Id=/" asks Oracle to authenticate with the operating-system
                        // account instead of a stored password.
                        return new OracleConnection("Data Source=" + con.Database + "; User Id=/;");
                    }
                    else
                    {
                        return new OracleConnection("Data Source=" + con.Database + "; User id=" + ModelHelper.RegRead("p6" + con.Name + "UserName", con.Username) + "; Password=" + ModelHelper.ReadPassword("p6" + con.Name + "Password"));
                    }
                // An unsupported driver shows a message and returns null, and callers go on to
                // call Open on the result.
                default:
                    MessageBox.Show("Sorry, we don't support the " + con.DriverName + " database connection yet.");
                    return null;
            }
        }


        /// <summary>
        /// Tries a cached registry path first, then the newest V2 bootstrap under roaming
        /// application data, then the V2 file and the older file in the local folder. A path is
        /// cached only once a file exists there.
        /// </summary>
        public static string GetOrSetDefaultBootStrapLocation()
        {
            string s = ModelHelper.RegRead("PrimaveraBootStrapLocation", "");
            // The cached path is returned without checking that the file still exists;
            // AvailableConnections checks before loading it.
            if (!string.IsNullOrEmpty(s)) return s;
            // OracleP6v18BootStrap is empty when its ApplicationData folder does not exist, so
            // the local bootstrap files are tried next.
            s = OracleP6v18BootStrap;
            if (!File.Exists(s))
            {
                s = Path.Combine(OracleP6Path, "PrmBootStrapV2.xml");
                if (!File.Exists(s))
                {
                    s = Path.Combine(OracleP6Path, "PrmBootStrap.xml");
                }
            }
            if (File.Exists(s))
            {
                ModelHelper.RegWrite("PrimaveraBootStrapLocation", s);
            }
            // This may be a path to a file that does not exist, namely the last candidate tried.
            return s;
        }

        public static List<string> AllBootStraps
        {
            get
            {
                List<string> result = new List<string>();
                return result;
            }
        }

        /// <summary>
        /// Each alias whose AppType is "Project Management" becomes a connection. It carries the
        /// name, driver and database, plus a host when that node exists. A missing bootstrap file
        /// is logged and an empty list is returned.
        /// </summary>
        public static List<PrimaveraDBConnection> AvailableConnections
        {
            get
            {
                List<PrimaveraDBConnection> cons = new List<PrimaveraDBConnection>();
                string bootstrap = GetOrSetDefaultBootStrapLocation();
                if (File.Exists(bootstrap))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(bootstrap);
                    var aliases = xmldoc.SelectNodes("//DataBaseAliases/Alias");
                    if (aliases != null)
                    {
                        foreach (XmlNode n in aliases)
                        {
                            if (n.SelectSingleNode("AppType").InnerText == "Project Management")
                            {
                                PrimaveraDBConnection con = new PrimaveraDBConnection();
                                con.Name = n.SelectSingleNode("Name").InnerText;
                                XmlNode conn = n.SelectSingleNode("Connection");
                                con.DriverName = conn.SelectSingleNode("DriverName").InnerText;
                                con.Database = conn.SelectSingleNode("DataBase").InnerText;
                                try
                                {
                                    // An alias without a HostName node makes InnerText throw on
                                    // null, which is caught, so HostName stays unset for that
                                    // alias.
                                    con.HostName = conn.SelectSingleNode("HostName").InnerText;
                                }
                                catch (Exception)
                                {
                                }
                                con.Username = "privuser";
                                con.Password = "PASSWORD_PLACEHOLDER";
                                cons.Add(con);
                            }
                        }

                    }
                }
                else
                {
                    LoggerHelper logger = new LoggerHelper();
                    logger.Log("Could not find " + bootstrap);
                }
                return cons;
            }

        }

        

        /// <summary>
        /// The local (non-roaming) application data folder that GetOrSetDefaultBootStrapLocation
        /// searches for bootstrap files.
        /// </summary>
        public static string OracleP6Path
        {
            get
            {
                return Path.Combine(new string[] { Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Oracle", "Primavera P6", "P6 Professional" });
            }
        }

        /// <summary>
        /// Returns whichever path Directory.GetFiles lists last, or an empty string when none are
        /// found. File.Exists on that empty string is false, so the caller moves on to the local
        /// files.
        /// </summary>
        public static string OracleP6v18BootStrap
        {
            get
            {
                string[] all = AllOracleP6v18BootStraps;
                if (all.Any())
                {
                    return all.Last();
                }

                return "";
            }
        }
        /// <summary>
        /// Searches every subfolder of the roaming application data folder for the V2 bootstrap
        /// file. It returns an empty array when the folder is absent, rather than letting GetFiles
        /// throw.
        /// </summary>
        public static string[] AllOracleP6v18BootStraps
        {
            get
            {
                string folder = Path.Combine(new string[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Oracle", "Primavera P6", "P6 Professional" });
                return Directory.Exists(folder) ? Directory.GetFiles(folder, "PrmBootstrapV2.xml", SearchOption.AllDirectories) : new string[0];
            }
        }

        public static string OracleConnectionString
        {
            get
            {
                return "Data Source={database}";
            }
        }

        /// <summary>
        /// Selects projects with no orig_proj_id whose project and batch-summary flags are both
        /// 'Y'.
        /// </summary>
        public static string PrimaveraSQLProjects { get {
                return "SELECT proj_id, proj_short_name \r\n                                                        FROM project where orig_proj_id is null and project_flag = 'Y' and batch_sum_flag = 'Y'";
            } }

        /// <summary>
        /// Returns only WBS rows flagged as project nodes. Siblings come out in seq_num order, with
        /// wbs_id breaking ties.
        /// </summary>
        public static string PrimaveraSQLProjectWbs
        {
            get
            {
                return "select seq_num, proj_id, wbs_id, parent_wbs_id, wbs_short_name, wbs_name from projwbs \r\nwhere proj_node_flag = 'Y'\r\norder by parent_wbs_id, seq_num, wbs_id";
            }
        }

        /// <summary>
        /// Lists text UDF types defined for the TASK table; the number and date queries below
        /// differ only in their logical_data_type filter.
        /// </summary>
        public static string PrimaveraSQLUDFText
        {
            get
            {
                return @"select udf_type_id, udf_type_label from UDFTYPE where table_name = 'TASK' and logical_data_type = 'FT_TEXT'";
            }
        }

        /// <summary>
        /// Covers both integer and two-decimal UDF types, which both reach tasks through
        /// udf_number.
        /// </summary>
        public static string PrimaveraSQLUDFNumber
        {
            get
            {
                return @"select udf_type_id, udf_type_label from UDFTYPE where table_name = 'TASK' and logical_data_type in ('FT_INT', 'FT_FLOAT_2_DECIMALS')";
            }
        }

        /// <summary>
        /// Takes both start-date and end-date UDF types, so StartDateCodes and FinishDateCodes list
        /// the same UDF entries after their fixed ones.
        /// </summary>
        public static string PrimaveraSQLUDFDate
        {
            get
            {
                return @"select udf_type_id, udf_type_label from UDFTYPE where table_name = 'TASK' and logical_data_type in ('FT_START_DATE', 'FT_END_DATE')";
            }
        }


        /// <summary>
        /// Builds the task query with the IN list from DbHelper.InStringSQL rather than parameter
        /// markers. LoadProject and ReSync build theirs through BindProjectIds instead.
        /// </summary>
        public string PrimaveraSQLTasks
        { get {
                return TasksSql(DbHelper.InStringSQL(ProjectID));
            } }

        public string PrimaveraSQLTasksCodes
        {
            get
            {
                return TasksCodesSql(DbHelper.InStringSQL(ProjectID));
            }
        }

        /// <summary>
        /// Builds the calendar query from the first project ID as given, with no parameter binding.
        /// </summary>
        public string PrimaveraSQLCalendars
        {
            get
            {
                return CalendarsSql(ProjectID.First());
            }
        }

        /// <summary>
        /// The caller supplies projectIds as a comma-separated list, usually parameter markers.
        /// Rows with a delete_date are left out.
        /// </summary>
        private static string TasksSql(string projectIds)
        {
            return "select proj_id, task_id, task_code,\r\ntask_name, clndr_id, act_start_date, act_end_date, early_start_date, early_end_date, \r\nlate_start_date, late_end_date, total_float_hr_cnt\r\nFROM TASK                                        \r\nWHERE proj_id in (" + projectIds + ") AND delete_date is null";
        }

        /// <summary>
        /// The query is not filtered by table, so callers keep only rows whose fk_id matches a
        /// task's ExternalId.
        /// </summary>
        private static string TasksCodesSql(string projectIds)
        {
            return "select udf_type_id, fk_id, proj_id,\r\nudf_date, udf_number, udf_text, udf_code_id\r\nFROM UDFVALUE                                        \r\nWHERE proj_id in (" + projectIds + ")";
        }

        private static string CalendarsSql(string projectId)
        {
            return "SELECT * \r\nfrom CALENDAR \r\nWHERE proj_id = " + projectId;
        }

        private static string BindProjectIds(DbCommand command, IEnumerable<string> ids)
        {
            // The same command is reused for several queries, so the old parameters must be
            // cleared before the same names are added again.
            command.Parameters.Clear();
            bool oracle = command is OracleCommand;
            List<string> markers = new List<string>();
            foreach (string id in ids)
            {
                string name = "proj" + markers.Count;
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = oracle ? name : "@" + name;
                parameter.Value = id;
                command.Parameters.Add(parameter);
                markers.Add((oracle ? ":" : "@") + name);
            }
            return string.Join(", ", markers);
        }



    }



    
}
