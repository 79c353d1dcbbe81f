/*
 * Reads a schedule stored as a SQLite database and turns its bar and task rows into Models.Task
 * objects inside a Project. LoadFromFile and ImportFromFile show an AstaPowerProjectOpen dialog
 * where the user maps fields, then hand the chosen APPData to AddFromFile. AddFromFile stores the
 * file name and mapping on the active dataset, calls GetTasksAsync, filters the result and adds
 * the tasks. ReSync later reruns GetTasksAsync with that stored file name and mapping and merges
 * the fresh tasks into existing ones. GetTasksAsync reads bars, then four task tables, then
 * optional UDF values and code assignments, all updating one dictionary, while the MainViewModel
 * wait form reports progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using BrateTro.Helper;
using BrateTro.ViewModels;
using BrateTro.Views;

namespace BrateTro.Models
{
    /// <summary>
    /// Serialized with the dataset so that ReSync can reopen the same file with the same mapping.
    /// </summary>
    [DataContract]
    public class AstaPowerProject
    {
        /// <summary>
        /// Path of the source database, read again by ReSync.
        /// </summary>
        [DataMember]
        public string Filename { get; set; }
        /// <summary>
        /// Field mapping chosen in the dialog; within this class it is assigned only by
        /// AddFromFile.
        /// </summary>
        [DataMember]
        public APPData APPData { get; private set; }

        /// <summary>
        /// Prefix marking an APPData mapping value as a user-defined field; such values are
        /// gathered for the UDF_DATA query.
        /// </summary>
        const string __udfID = "UDF_";
        /// <summary>
        /// Prefix marking a mapping value as a code library; the text after it becomes the
        /// CODE_LIBRARY key, e.g. "CODE_7" gives 7.
        /// </summary>
        const string __codeID = "CODE_";
        /// <summary>
        /// Returns null when the file's fields cannot be read or the dialog is not confirmed;
        /// otherwise builds a new Project from the dialog's Data.
        /// </summary>
        public static Project LoadFromFile(string fileName, MainViewModel vm)
        {
            APPData data = new APPData();
            AstaFields fields = new AstaFields();
            if (fields.InitFromFile(fileName))
            {
                AstaPowerProjectOpen open = new AstaPowerProjectOpen(data, fields);
                // ShowDialog returns a nullable bool, so only an explicit true proceeds; closing
                // the window counts as cancel.
                var ret = open.ShowDialog();
                if (ret == true)
                {
                    return LoadFromFile(fileName, vm, open.Data);
                }
            }
            return null;
        }

        /// <summary>
        /// Same dialog flow as LoadFromFile, but tasks go into the existing project p; a cancel
        /// leaves p untouched.
        /// </summary>
        public static void ImportFromFile(Project p, string fileName, MainViewModel vm)
        {
            APPData data = new APPData();
            AstaFields fields = new AstaFields();
            if (fields.InitFromFile(fileName))
            {
                AstaPowerProjectOpen open = new AstaPowerProjectOpen(data, fields);
                var ret = open.ShowDialog();
                if (ret == true)
                {
                    AddFromFile(p, fileName, vm, open.Data);
                }
            }
        }


        /// <summary>
        /// AddFromFile is async void and hands control back at its first await, so the project is
        /// returned before its tasks are added; they arrive while the wait form shows progress.
        /// </summary>
        public static Project LoadFromFile(string fileName, MainViewModel vm, APPData data)
        {
            var project = new Project(vm);
            AddFromFile(project, fileName, vm, data);
            return project;
        }


        /// <summary>
        /// Shared by every call; LogTime measures from it, and the first call measures from
        /// DateTime.MinValue.
        /// </summary>
        static DateTime _last;
        /// <summary>
        /// Writes a timing line to the console and moves _last to now, so each line covers the span
        /// since the previous call.
        /// </summary>
        static void LogTime(string mess)
        {
            var now = DateTime.Now;
            Console.WriteLine(string.Format("{0} : {1}ms", mess, (now - _last).Milliseconds));
            _last = now;
        }

        /// <summary>
        /// Returns tasks keyed by the task table's ID column, or null if the fields cannot be read
        /// or an error escapes the per-row handlers. Bars load first because
        /// CreateNewTaskFromTaskTable falls back to bar data. Tasks load before the UDF and code
        /// passes because those passes look tasks up.
        /// </summary>
        static async System.Threading.Tasks.Task<Dictionary<string, Models.Task>> GetTasksAsync(string fileName, MainViewModel vm, APPData data, Guid dataSetId)
        {
            // The fields are read from the file again, since ReSync has only the stored APPData
            // and no dialog state.
            AstaFields fields = new AstaFields();
            if (!fields.InitFromFile(fileName))
                return null;

            LogTime("Loaded fields");

            // Each mapping resolves to its AstaField, or to null when it is not a UDF (e.g. "ES");
            // the null-conditional checks below then skip that target.
            AstaField startDateF = fields.AllUDFFields.FirstOrDefault(f => f.Id == data.StartDate);
            AstaField finishDateF = fields.AllUDFFields.FirstOrDefault(f => f.Id == data.FinishDate);
            AstaField shapeCodeF = fields.AllUDFFields.FirstOrDefault(f => f.Id == data.ShapeCode);
            AstaField filterCodeF = fields.AllUDFFields.FirstOrDefault(f => f.Id == data.FilterCode);
            AstaField startPosF = fields.AllUDFFields.FirstOrDefault(f => f.Id == data.StartPos);
            AstaField endPosF = fields.AllUDFFields.FirstOrDefault(f => f.Id == data.EndPos);
            // Counts per-row failures; a failing row is logged and skipped while loading
            // continues.
            var logger = new LoggerHelper();
            var taskList = new Dictionary<string, Models.Task>();
            var barDic = new Dictionary<string, AstaBar>();
            try
            {
                // Queried in this order into one dictionary, so an ID repeated across tables
                // throws on Add; that row is logged and the first one is kept.
                var taskTables = new List<string> {  "TASK", "EXPANDED_TASK", "MILESTONE", "HAMMOCK_TASK" };
                // Read-only connection with a short timeout; a locked file ends up in the outer
                // catch, which reports it.
                using (var db = new SQLiteConnection($"Data Source={fileName};Version=3;mode=ro;Timeout=3"))
                using (var command = db.CreateCommand())
                {
                    db.Open();
                    await vm.ShowWaitFormNow("Loading Bars...");
                    // Each short delay after a wait-form update gives the UI time to render the
                    // new text before more reading blocks.
                    await System.Threading.Tasks.Task.Delay(100);
                    command.CommandText = "SELECT ID, NAME, BAR_START, BAR_FINISH FROM BAR";
                    command.CommandType = CommandType.Text;
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            try
                            {
                                var bar = new AstaBar();
                                bar.Id = reader["ID"].ToString();
                                bar.Name = reader["NAME"].ToString();
                                // Bar dates are parsed from text via GetDateTime; unparsable
                                // values become null.
                                bar.Start = GetDateTime(reader, "BAR_START");
                                bar.Finish = GetDateTime(reader, "BAR_FINISH");
                                // A duplicate bar ID throws here and is logged, and the first bar
                                // with that ID is kept.
                                barDic.Add(bar.Id, bar);
                            }
                            catch (Exception ex)
                            {
                                logger.LogError("ERROR reading bars: " + ex);
                            }
                        }
                    }


                    // Counts across all four tables, so the progress text shows a running total,
                    // not a per-table count.
                    int iCount = 0;
                    foreach (var taskTable in taskTables)
                    {
                        await vm.ShowWaitFormNow("Loading " + taskTable + " Tasks...");
                        await System.Threading.Tasks.Task.Delay(100);
                       
                        // The > '' filter drops rows whose unique ID is empty, and NULL ones too,
                        // because a NULL comparison is never true in SQLite.
                        command.CommandText = "SELECT UNIQUE_TASK_ID, ID, NAME, EARLY_START_DATE, LATE_START_DATE, FREE_START_DATE, EARLY_END_DATE_RS, LATE_END_DATE_RS, FREE_END_DATE_RS, BAR, CRITICAL from " + taskTable + " WHERE UNIQUE_TASK_ID > ''";
                        command.CommandType = CommandType.Text;
                        DbDataReader reader = command.ExecuteReader();
                        using (reader)
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    // Updates progress on every hundredth row, e.g. 100, 200, 300.
                                    if ((++iCount) % 100 == 0)
                                    {
                                        await vm.ShowWaitFormNow(string.Format("Loading {0} Task... {1}", taskTable, iCount));
                                        await System.Threading.Tasks.Task.Delay(100);
                                    }
                                    var task = CreateNewTaskFromTaskTable(reader, barDic, data, dataSetId, taskTable, startPosF, endPosF);
                                    // Keyed by the ID column, which ReSync and the UDF pass also
                                    // match on.
                                    taskList.Add(task.ExternalId, task);
                                }
                                catch (Exception ex)
                                {
                                    logger.LogError("ERROR creating task: " + ex);
                                }
                            }
                        }
                    }
                    LogTime(string.Format("Loaded {0} tasks", taskList.Count()));

                    //check UDFs
                    var udfList = new List<string>();

                    // Gathers mappings that name UDFs; a UDF mapped to two targets is listed
                    // twice.
                    if (data.StartPos.StartsWith(__udfID))
                        udfList.Add(data.StartPos);
                    if (data.EndPos.StartsWith(__udfID))
                        udfList.Add(data.EndPos);
                    if (data.ShapeCode.StartsWith(__udfID))
                        udfList.Add(data.ShapeCode);
                    if (data.FilterCode.StartsWith(__udfID))
                        udfList.Add(data.FilterCode);
                    if (data.StartDate.StartsWith(__udfID))
                        udfList.Add(data.StartDate);
                    if (data.FinishDate.StartsWith(__udfID))
                        udfList.Add(data.FinishDate);


                    // Joins each field's GetCodes text and adds a comma only between two non-empty
                    // parts, so a field with no codes leaves no stray comma.
                    string UDFCodes = "";
                    foreach (var ud in udfList)
                    {
                        var codes = fields.AllUDFFields.FirstOrDefault(n=>n.Id==ud).GetCodes();
                        if (!string.IsNullOrEmpty(UDFCodes) && !string.IsNullOrEmpty(codes))
                            UDFCodes += ",";
                        UDFCodes += codes;
                    }

                    // The whole UDF pass is skipped when no mapping is a UDF.
                    if(udfList.Any())
                    {
                        await vm.ShowWaitFormNow("Loading UDFs...");
                        await System.Threading.Tasks.Task.Delay(100);

                        iCount = 0;
                        command.CommandText = "Select * FROM UDF_DATA WHERE UDF_ID IN (" + UDFCodes + ")";
                        command.CommandType = CommandType.Text;
                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    if ((++iCount) % 100 == 0)
                                    {
                                        await vm.ShowWaitFormNow(string.Format("Loading UDF... {0}", iCount));
                                        await System.Threading.Tasks.Task.Delay(100);
                                    }
                                    var tsks = new List<Task>();
                                    // OBJ_ID may match a task ID directly. If no task has that ID,
                                    // every task whose AstaBar equals it receives the value, so
                                    // one bar-level row updates all tasks on that bar.
                                    string taskId = reader["OBJ_ID"].ToString();
                                    if (taskList.ContainsKey(taskId))
                                    {
                                        tsks.Add(taskList[taskId]);
                                    }
                                    else
                                    {
                                        taskList.ToList().Where(tb => tb.Value.AstaBar == taskId).ToList().ForEach(t =>
                                        {
                                            tsks.Add(t.Value);
                                        });
                                    }
                                    if (tsks.Any())
                                    {
                                        foreach (var t in tsks)
                                        {
                                            // One row can set several properties when the same
                                            // code is mapped to more than one target.
                                            string UDFCode = reader["UDF_ID"].ToString();
                                            if (startPosF?.ContainsCode(UDFCode) == true)
                                            {
                                                // Positions come from the numeric columns through
                                                // GetDouble and replace the 0 default set at task
                                                // creation.
                                                t.StartPosition = GetDouble(reader);
                                            }
                                            if (endPosF?.ContainsCode(UDFCode) == true)
                                            {
                                                t.EndPosition = GetDouble(reader);
                                            }
        
                                            if (shapeCodeF?.ContainsCode(UDFCode) == true)
                                            {
                                                // Shape and filter codes are taken as text from
                                                // DATA_AS_NOTE.
                                                t.ShapeCode = reader["DATA_AS_NOTE"].ToString();
                                            }

                                            if (filterCodeF?.ContainsCode(UDFCode) == true)
                                            {
                                                t.FilterCode = reader["DATA_AS_NOTE"].ToString();
                                            }
                                            if (startDateF?.ContainsCode(UDFCode) == true)
                                            {
                                                // UDF dates come from DATA_AS_DATE and replace dates
                                                // set from the task columns or bar fallback.
                                                t.StartDate = GetDateTime(reader);
                                            }
                                            if (finishDateF?.ContainsCode(UDFCode) == true)
                                            {
                                                t.FinishDate = GetDateTime(reader);
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    logger.LogError("ERROR addding UDF to task: " + ex);
                                }
                            }
                        }
                    }


                    LogTime(string.Format("Loaded UDFs {0} tasks", taskList.Count()));

                    //check codes
                    var codeList = new List<string>();

                    // Same gathering as for UDFs, this time for mappings that name code libraries.
                    if (data.StartPos.StartsWith(__codeID))
                        codeList.Add(data.StartPos);
                    if (data.EndPos.StartsWith(__codeID))
                        codeList.Add(data.EndPos);
                    if (data.ShapeCode.StartsWith(__codeID))
                        codeList.Add(data.ShapeCode);
                    if (data.FilterCode.StartsWith(__codeID))
                        codeList.Add(data.FilterCode);
                    if (data.StartDate.StartsWith(__codeID))
                        codeList.Add(data.StartDate);
                    if (data.FinishDate.StartsWith(__codeID))
                        codeList.Add(data.FinishDate);

                    // Strips the prefix and joins the rest, e.g. "CODE_7" and "CODE_9" give "7,9".
                    string CodeCodes = "";
                    foreach (var c in codeList)
                    {
                        if (!string.IsNullOrEmpty(CodeCodes))
                            CodeCodes += ",";
                        CodeCodes += c.Substring(__codeID.Length);
                    }


                    if (codeList.Any())
                    {
                        // Maps each library entry ID to its library and display name, for lookup
                        // in the assignment pass.
                        var codeAsses = new Dictionary<string, AstaCodeAssignment>();

                        await vm.ShowWaitFormNow("Loading CodeAssignments...");
                        await System.Threading.Tasks.Task.Delay(100);

                        iCount = 0;
                        command.CommandText = "Select ID, CODE_LIBRARY, NAME FROM CODE_LIBRARY_ENTRY WHERE CODE_LIBRARY IN (" + CodeCodes + ")";
                        command.CommandType = CommandType.Text;
                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    if ((++iCount) % 100 == 0)
                                    {
                                        await vm.ShowWaitFormNow(string.Format("Loading CodeAssignment... {0}", iCount));
                                        await System.Threading.Tasks.Task.Delay(100);
                                    }
                                    var code = new AstaCodeAssignment
                                    {
                                        Id = reader["ID"].ToString(),
                                        CodeId = reader["CODE_LIBRARY"].ToString(),
                                        Text = reader["NAME"].ToString()
                                    };
                                    // A duplicate entry ID throws here; the row is logged and the
                                    // first entry is kept.
                                    codeAsses.Add(code.Id, code);
                                }
                                catch (Exception ex)
                                {
                                    LoggerHelper.LogException(ex);
                                }
                            }
                        }

                        await vm.ShowWaitFormNow("Loading LibraryAssignments...");
                        await System.Threading.Tasks.Task.Delay(100);
                        // Each assignment row links CODES, matched against task AstaBar values
                        // only, to ASSIGNED_TO, a library entry ID. Unlike the UDF pass, there is
                        // no direct task-ID match.
                        command.CommandText = "Select * from CODE_LIBRARY_ASSIGNABL_CODES";
                        command.CommandType = CommandType.Text;
                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            iCount = 0;
                            while (reader.Read())
                            {
                                try
                                {
                                    if ((++iCount) % 100 == 0)
                                    {
                                        await vm.ShowWaitFormNow(string.Format("Loading LibraryAssignment... {0}", iCount));
                                        await System.Threading.Tasks.Task.Delay(100);
                                    }
                                    var tsks = new List<Task>();
                                    string taskId = reader["CODES"].ToString();
                                    taskList.ToList().Where(tb => tb.Value.AstaBar == taskId).ToList().ForEach(t =>
                                    {
                                        tsks.Add(t.Value);
                                    });

                                    if (tsks.Any())
                                    {
                                        string codeAssignId = reader["ASSIGNED_TO"].ToString();
                                        if(codeAsses.ContainsKey(codeAssignId))
                                        {
                                            var codeAss = codeAsses[codeAssignId];
                                            // Rebuilds the prefixed key so it can be compared with
                                            // the mapping; only ShapeCode and FilterCode are set
                                            // from code assignments.
                                            string codeF = __codeID + codeAss.CodeId;
                                            foreach (var t in tsks)
                                            {
                                                if(codeF==data.ShapeCode)
                                                    t.ShapeCode = codeAss.Text;
                                                if (codeF == data.FilterCode)
                                                    t.FilterCode = codeAss.Text;
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LoggerHelper.LogException(ex);
                                }
                            }
                        }
                    }
                    LogTime(string.Format("Loaded taskCodes {0} tasks", taskList.Count()));



                }
            }
            catch (Exception ex)
            {
                // A lock is detected from the message text. Returning null makes callers hide the
                // wait form without changing the project.
                if (ex.Message.ToLower().Contains("is locked"))
                    System.Windows.MessageBox.Show("Sorry, it looks like this file is currently open in PowerProject. Please close it and try again.");
                else
                    System.Windows.MessageBox.Show(ex.Message);
                return null;
            }

            // Per-row errors do not stop the import; one summary message is shown instead.
            if (logger.ErrorCount > 0 )
                System.Windows.MessageBox.Show("There were errors during the import, please check the log for details.");

            return taskList;
        }

        /// <summary>
        /// Runs as async void, so callers cannot await it. The dataset records its source before
        /// loading, which lets ReSync find Filename and APPData later. A null load result hides the
        /// wait form and leaves the project's tasks untouched.
        /// </summary>
        public static async void AddFromFile(Project p, string fileName, MainViewModel vm, APPData data)
        {
            await vm.ShowWaitFormNow("Loading Asta PowerProject...");
            await System.Threading.Tasks.Task.Delay(100);
            LogTime("start");

            // Each loaded task carries this dataset's Id as DataSetId, and ReSync matches tasks on
            // that Id.
            var activeDataset = p.ActiveDataSet;
            activeDataset.SourceDataType = SourceDataType.AstaPowerProject;
            activeDataset.AstaPP = new AstaPowerProject();
            activeDataset.AstaPP.Filename = fileName;
            activeDataset.AstaPP.APPData = data;


            var taskDictionary = await GetTasksAsync(fileName, vm, data, activeDataset.Id);

            if (taskDictionary == null)
            {
                vm.ShowWaitForm = false;
                return;
            }

            // Project is uninitialised for the bulk add and initialised again before ActiveTasks
            // is read.
            p.UnInit();
            int iCount = 0;
            foreach (var tsk in taskDictionary)
            {
                if ((++iCount) % 100 == 0)
                {
                    await vm.ShowWaitFormNow(string.Format("Processings Tasks... {0}", iCount));
                    await System.Threading.Tasks.Task.Delay(100);
                }
                // ShapesIgnoreBlank drops tasks with a blank shape code, and FilterIgnoreBlank
                // drops those with a blank filter code. With both set, shape "A" and filter ""
                // gives exclusion. ReSync uses the same rule.
                bool include = !data.ShapesIgnoreBlank || !string.IsNullOrWhiteSpace(tsk.Value.ShapeCode);
                if (data.FilterIgnoreBlank && string.IsNullOrWhiteSpace(tsk.Value.FilterCode))
                    include = false;

                if (include)
                {
                    // The owning project is set before CreateSourceTask runs.
                    tsk.Value._project = p;
                    p.Tasks.Add(tsk.Value);
                    tsk.Value.CreateSourceTask();
                }
            }

            p.Init();
            // All() is true for an empty sequence, so this prompt also appears when no task was
            // imported.
            if (p.ActiveTasks.All(t => string.IsNullOrEmpty(t.ShapeCode)))
            {
                //import didnt bring in shape codes 
                if (System.Windows.MessageBox.Show("None of the task imported have any task codes, do you want to create a default one?","No Task Codes",  MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    //create default shapeCode
                    foreach (var t in p.ActiveTasks)
                        t.ShapeCode = "CODE";
                }

            }

            //load any shapes embedded into the file
            if (!string.IsNullOrEmpty(data.LibxFile))
                p.LoadShapesFromFile(data.LibxFile);

            // The wait form is hidden first, then the view is fitted and the canvas redrawn.
            vm.ShowWaitForm = false;
            p.FitViewOptions(true, true);
            vm.RedrawCanvas();

        }


        /// <summary>
        /// Builds one task from the reader's current row. The name is the table's first letter plus
        /// the ID, e.g. MILESTONE row 42 gives "M:42" and HAMMOCK_TASK gives "H:42".
        /// </summary>
        static Task CreateNewTaskFromTaskTable(DbDataReader reader, Dictionary<string, AstaBar> barDic, APPData data, Guid datasetId, string table, AstaField startPosF, AstaField endPosF)
        {
            var task = new Models.Task(false);
            task.ExternalId = reader["ID"].ToString();

            task.Name = table[0] + ":" + reader["ID"].ToString();
            task.Description = reader["NAME"].ToString();
            // Any value other than the text "0" counts as critical, including an empty or NULL
            // column.
            task.Critical = reader["CRITICAL"].ToString() != "0";
            task.AstaBar = reader["BAR"].ToString();


            // When a mapped position field reports this table through ContainsType, the position
            // starts at 0, so a task with no UDF row still gets a value.
            if(startPosF!=null && startPosF.ContainsType(table))
                task.StartPosition = 0;
            if(endPosF != null && endPosF.ContainsType(table))
                task.EndPosition = 0;


            // "ES", "LS" and "FS" pick a column; any other mapping, such as a UDF_ key, leaves
            // StartDate null for the UDF pass or bar fallback. The as cast yields null for NULL or
            // non-date values.
            switch (data.StartDate)
            {
                case "ES":
                    task.StartDate = reader["EARLY_START_DATE"] as DateTime?;
                    break;
                case "LS":
                    task.StartDate = reader["LATE_START_DATE"] as DateTime?;
                    break;
                case "FS":
                    task.StartDate = reader["FREE_START_DATE"] as DateTime?;
                    break;
            }

            switch (data.FinishDate)
            {
                case "EF":
                    task.FinishDate = reader["EARLY_END_DATE_RS"] as DateTime?;
                    break;
                case "LF":
                    task.FinishDate = reader["LATE_END_DATE_RS"] as DateTime?;
                    break;
                case "FF":
                    task.FinishDate = reader["FREE_END_DATE_RS"] as DateTime?;
                    break;
            }
            // The bar fills only blanks in description, start and finish. The UDF pass runs later
            // and can still overwrite these dates.
            if(barDic.ContainsKey(task.AstaBar))
            {
                var bar = barDic[task.AstaBar];
                if (string.IsNullOrEmpty(task.Description))
                    task.Description = bar.Name;
                if (!task.StartDate.HasValue)
                    task.StartDate = bar.Start;
                if (!task.FinishDate.HasValue)
                    task.FinishDate = bar.Finish;
            }

            // Links the task to its dataset, which ReSync uses for matching and deletion.
            task.DataSetId = datasetId;

            return task;
        }


        /// <summary>
        /// Reads file and mapping from project.ActiveDataSet.AstaPP rather than from this instance.
        /// Tasks are matched on ExternalId and DataSetId, the Sync flags pick which fields are
        /// copied, and unmatched tasks are added only with SyncCreateNew.
        /// </summary>
        public async void ReSync(Project project, MainViewModel vm, Guid id)
        {
            await vm.ShowWaitFormNow("Resyncing Asta PowerProject (" + project.ActiveDataSet.AstaPP.Filename + ")...");
            await System.Threading.Tasks.Task.Delay(1000);
            var logger = new LoggerHelper();

            string fileName = project.ActiveDataSet.AstaPP.Filename;
            var data =  project.ActiveDataSet.AstaPP.APPData;
            var taskDictionary = await GetTasksAsync(fileName, vm, data, project.ActiveDataSet.Id);
            if (taskDictionary == null)
            {
                vm.ShowWaitForm = false;
                return;
            }

            foreach (var thisKey in taskDictionary)
            {
                var task = thisKey.Value;
                // Same inclusion rule as AddFromFile; excluded tasks are neither updated nor
                // created.
                bool include = !data.ShapesIgnoreBlank || !string.IsNullOrWhiteSpace(task.ShapeCode);
                if (data.FilterIgnoreBlank && string.IsNullOrWhiteSpace(task.FilterCode))
                    include = false;
                if (include)
                {
                    // A linear search per loaded task, so time grows with loaded count times
                    // project task count.
                    var existing = project.Tasks.FirstOrDefault(t => t.ExternalId == task.ExternalId && t.DataSetId == task.DataSetId);
                    if (existing != null)
                    {
                        if (data.SyncName)
                            existing.Name = task.Name;
                        if (data.SyncDescription)
                            existing.Description = task.Description;

                        if (data.SyncDates)
                        {
                            existing.StartDate = task.StartDate;
                            existing.FinishDate = task.FinishDate;
                        }

                        if (data.SyncPosition)
                        {
                            existing.StartPosition = task.StartPosition;
                            existing.EndPosition = task.EndPosition;
                        }
                        if (data.SyncShapeCode)
                            existing.ShapeCode = task.ShapeCode;
                        if (data.SyncFilterCode)
                            existing.FilterCode = task.FilterCode;

                        if (data.SyncCritical)
                            existing.Critical = task.Critical;
                    }
                    else
                    {
                        if (data.SyncCreateNew)
                        {
                            task._project = project;
                            project.Tasks.Add(task);
                            task.CreateSourceTask();
                        }
                    }
                }
            }

            if (data.SyncDelete)
            {
                // Removes tasks of dataset id that are LinkedToSource and whose ExternalId is
                // absent from the fresh load. A missing key yields a default pair with a null
                // Value. Tasks skipped by the blank filters are still in taskDictionary, so they
                // are not deleted.
                var del = project.Tasks.Where(t => t.DataSetId == id && t.LinkedToSource).ToList().Where(t => taskDictionary.FirstOrDefault(ta => ta.Value.ExternalId == t.ExternalId).Value == null).ToList();
                foreach (var test in del)
                {
                    project.Tasks.Remove(test);
                }
            }

            vm.ShowWaitForm = false;

            if(logger.ErrorCount>0)
                MessageBox.Show(string.Format("There were {0} errors during the import, please check the log for details.", logger.ErrorCount));
        }

        /// <summary>
        /// Prefers DATA_AS_NUMBER when it holds a boxed int, then DATA_AS_FLOAT when it holds a
        /// double; any other type gives null.
        /// </summary>
        public static double? GetDouble(DbDataReader reader)
        {
            if (reader["DATA_AS_NUMBER"] is int number)
                return Convert.ToDouble(number);
            if (reader["DATA_AS_FLOAT"] is double dubble)
                return dubble;
            return null;
        }


        /// <summary>
        /// Parses the column's text with the current culture; a NULL column becomes "" and fails,
        /// so def is returned.
        /// </summary>
        public static double? GetDouble(DbDataReader reader, string column, double? def = null)
        {
            try
            {
                return double.Parse(reader[column].ToString());
            }
            catch (Exception)
            {
            }
            return def;
        }

        /// <summary>
        /// Null unless the column holds a DateTime.
        /// </summary>
        public static DateTime? GetDateTime(DbDataReader reader)
        {
            return reader["DATA_AS_DATE"] as DateTime?;
        }

        /// <summary>
        /// Parses the column's text with the current culture; empty or unparsable text returns def,
        /// which is null by default.
        /// </summary>
        public static DateTime? GetDateTime(DbDataReader reader, string column, DateTime? def = null)
        {
            try
            {
                return DateTime.Parse(reader[column].ToString());
            }
            catch (Exception)
            {
            }
            return def;
        }
    }
}
