/*
 * Imports Microsoft Project files into a project's tasks through the MPXJ reader. LoadFromFile and
 * ImportFromFile first build an MSPData field mapping from the file and let the user confirm it in
 * a dialog. AddMSPFromFile then reads every task, maps its fields with CreateTaskFromMSP, drops
 * tasks the blank-code options exclude, and adds the rest to the project. It also stores the file
 * name and mapping on the active data set, which ReSync later reads back to refresh tasks matched
 * by unique ID. GetDouble and GetDateTime read optional values from a split row by column name.
 */
using net.sf.mpxj;
using net.sf.mpxj.reader;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using BrateTro.Helper;
using BrateTro.ViewModels;
using BrateTro.Views;

namespace BrateTro.Models
{
    [DataContract]
    public class MSProjectMPP
    {
        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public MSPData MSPData { get; set; }

        /// <summary>
        /// Returns null when the file cannot be read or when the dialog returns false or null.
        /// Otherwise it builds a new project from the mapping as edited in the dialog.
        /// </summary>
        public static Models.Project LoadFromFile(string fileName, MainViewModel vm)
        {
            MSPData data = ReadData(fileName);
            if (data == null)
                return null;
            MSProjectMPPOpen df = new MSProjectMPPOpen(data);
            if (df.ShowDialog() == true)
            {
                return LoadMSPFromFile(fileName,vm,df.Data);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Adds the file's tasks to an existing project instead of creating a new one. It passes
        /// the dialog's mapping, not the one first read from the file.
        /// </summary>
        public static void ImportFromFile(Models.Project p, string fileName, MainViewModel vm)
        {
            MSPData data = ReadData(fileName);
            if (data == null)
                return;
            MSProjectMPPOpen df = new MSProjectMPPOpen(data);
            if (df.ShowDialog() == true)
            {
                AddMSPFromFile(p, fileName, vm, df.Data);
            }
        }

        /// <summary>
        /// Null, after telling the user, when the file can't be read (a binary .mpp or not a project file).
        /// </summary>
        static MSPData ReadData(string fileName)
        {
            try
            {
                return new MSPData(fileName);
            }
            catch (Exception ex)
            {
                LoggerHelper.LogException(ex);
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// AddMSPFromFile is async void, so it returns at its first unfinished await. The project
        /// can therefore be returned before its tasks have been added.
        /// </summary>
        public static Models.Project LoadMSPFromFile(string fileName, MainViewModel vm,MSPData data)
        {
            Models.Project project = new Models.Project(vm);
            AddMSPFromFile(project, fileName, vm, data);
            return project;
        }

        /// <summary>
        /// Async void: callers cannot await completion, so a failure is reported here and closes the
        /// wait form.
        /// </summary>
        public static async void AddMSPFromFile(Models.Project p, string fileName, MainViewModel vm, MSPData data)
        {
            try
            {
            await vm.ShowWaitFormNow("Loading MSProject...");
            // The short delay makes the method yield to its caller before the synchronous file
            // read below.
            await System.Threading.Tasks.Task.Delay(100);
            // ReSync reads the file name and mapping it needs from this MSProjectMPP on the active
            // data set.
            p.ActiveDataSet.SourceDataType = SourceDataType.MSProjectMPP;
            p.ActiveDataSet.MSP = new MSProjectMPP();
            p.ActiveDataSet.MSP.Filename = fileName;
            p.ActiveDataSet.MSP.MSPData = data;
            LoggerHelper logger = new LoggerHelper();
            // The reader is chosen from the file name, and the file is read again here, separately
            // from the MSPData built earlier.
            var reader = (ProjectReader)ProjectReaderUtility.getProjectReader(fileName);
            var projectile = (ProjectFile)reader.read(fileName);
            TaskContainer tasksList = projectile.getTasks();
            net.sf.mpxj.Task msptask = null;
            List<Models.Task> taskList = new List<Models.Task>();
            // Starts at index 1, so the element at index 0 of the task container is never
            // imported. Every 100th index updates the wait form text. Tasks with an empty name are
            // skipped.
            for (int i = 1; i < tasksList.size(); i++)
            
                {
                if (i % 100 == 0)
                    await vm.ShowWaitFormNow($"Loading Task({i})...");
                msptask = tasksList.get(i) as net.sf.mpxj.Task;
                if (!String.IsNullOrEmpty(msptask.getName()))
                {
                    Models.Task task = CreateTaskFromMSP(msptask, data, p.ActiveDataSet.Id);
                    taskList.Add(task);
                }
            }

            foreach (var task in taskList)
            {
            
                    // A task is kept unless ShapesIgnoreBlank is set and its shape code is blank,
                    // or FilterIgnoreBlank is set and its filter code is blank. For example, with
                    // both options on, a task with shape code "A" and an empty filter code is
                    // dropped.
                    bool ok = !data.ShapesIgnoreBlank || !string.IsNullOrWhiteSpace(task.ShapeCode);
                    if (data.FilterIgnoreBlank && string.IsNullOrWhiteSpace(task.FilterCode)) ok = false;
                    if (ok)
                    {
                    // Only tasks that pass the filter get a project back-reference and a source
                    // task.
                    task._project = p;
                    p.Tasks.Add(task);
                    task.CreateSourceTask();
                }

            }

            // This checks all of the project's active tasks, not just the ones imported here.
            // Because All is true on an empty sequence, the prompt also appears when there are no
            // active tasks.
            if (p.ActiveTasks.All(t => string.IsNullOrEmpty(t.ShapeCode)) && MessageBox.Show("None of the task imported have any task codes, do you want to create a default one?", "No Task Codes", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {

                foreach (var task in p.ActiveTasks)
                {
                    task.ShapeCode = "CODE";
                }
            }

            // A shape library is loaded only when the mapping names one.
            if (!string.IsNullOrEmpty(data.LibxFile))
                p.LoadShapesFromFile(data.LibxFile);

            vm.ShowWaitForm = false;
            p.FitViewOptions(true, true);
            vm.RedrawCanvas();
            // Import errors do not stop the load; they are reported once, after the view has been
            // redrawn.
            if (logger.ErrorCount > 0) MessageBox.Show("There were errors during the import, please check the log for details.");
            }
            catch (Exception e)
            {
                // Shows the message together with the inner exception, if there is one, and then
                // closes the wait form.
                MessageBox.Show($"{e.Message}\r\n                      {e.InnerException}");
                vm.ShowWaitForm = false;
            }
        }

        /// <summary>
        /// Builds a task from an MPXJ task. The name combines the ID and unique ID, so ID 5 with
        /// UID 12 gives "5 (UID=12)". ExternalId holds the unique ID, which is the key ReSync
        /// matches on. Dates, positions and codes are read through the field names stored in the
        /// mapping.
        /// </summary>
        private static Task CreateTaskFromMSP(net.sf.mpxj.Task msptask, MSPData data, Guid id)
        {
            var task = new Models.Task(false)
            {
                Name = msptask.getID().ToString() + " (UID=" + msptask.getUniqueID().ToString() + ")",
                ExternalId = msptask.getUniqueID().ToString(),

            };
                task.Description = msptask.getName();
                task.Critical = msptask.getCritical();
                task.DataSetId = id;
                task.StartDate = MSPTaskField.GetTaskDateFromStr(data.StartDate, msptask);
                task.FinishDate = MSPTaskField.GetTaskDateFromStr(data.FinishDate, msptask);
                task.StartPosition = MSPTaskField.GetTaskNumberFromStr(data.StartPos, msptask);
                task.EndPosition = MSPTaskField.GetTaskNumberFromStr(data.EndPos, msptask);
                task.ShapeCode = MSPTaskField.GetTaskTextFromStr(data.ShapeCode, msptask);
                task.LocationCode = MSPTaskField.GetTaskTextFromStr(data.LocationCode, msptask);
                task.FilterCode = MSPTaskField.GetTaskTextFromStr(data.FilterCode, msptask);
                // Positions where both start and end are 0 become null. A pair with only one of
                // them at 0 is kept as it is.
                if (task.StartPosition==0 && task.EndPosition==0)
                {
                task.StartPosition = null;
                task.EndPosition = null;
            }
            return task;
        }

        /// <summary>
        /// Re-reads the stored file and updates tasks in the data set id that have the same unique
        /// ID, changing only the field groups whose Sync flag is set. Tasks not found are created
        /// and go through the same blank-code filter as an import. Tasks that are no longer in the
        /// file are left in place. Unlike an import, it does not refit the view or redraw the
        /// canvas.
        /// </summary>
        public async void ReSync(Models.Project project, MainViewModel vm, Guid id)
        {

            try
            {
                await vm.ShowWaitFormNow("Resyncing MSProject (" + project.ActiveDataSet.MSP.Filename + ")...");
                await System.Threading.Tasks.Task.Delay(100);
                LoggerHelper logger = new LoggerHelper();
                // open .MPP              
                string fileName = project.ActiveDataSet.MSP.Filename;
                var data = project.ActiveDataSet.MSP.MSPData;
                var reader = (ProjectReader)ProjectReaderUtility.getProjectReader(fileName);
                var projectile = (ProjectFile)reader.read(fileName);
                TaskContainer tasksList = projectile.getTasks();
                net.sf.mpxj.Task msptask = null;
                List<Models.Task> taskList = new List<Models.Task>();
                // As on import, index 0 is skipped and tasks with an empty name are ignored.
                for (int i = 1; i < tasksList.size(); i++)

                {
                    if (i % 100 == 0)
                        await vm.ShowWaitFormNow($"Reading Task({i})...");
                    msptask = tasksList.get(i) as net.sf.mpxj.Task;
                    if (!String.IsNullOrEmpty(msptask.getName()))
                    {
                        var idGuid = msptask.getUniqueID().ToString();
                        var t = project.Tasks.FirstOrDefault(x => x.DataSetId == id && x.ExternalId == idGuid);
                        if (t == null)
                        {
                            //new task not found in current set of tasks
                            t = CreateTaskFromMSP(msptask, data, id);
                            taskList.Add(t);
                        }
                        else
                        {
                            //update the existing one
                            if (data.SyncName) t.Name = msptask.getID().ToString() + " (UID=" + msptask.getUniqueID().ToString() + ")";
                            if (data.SyncDescription) t.Description = msptask.getName();
                            if (data.SyncCritical) t.Critical = msptask.getCritical();
                            if (data.SyncDates)
                            {
                                t.StartDate = MSPTaskField.GetTaskDateFromStr(data.StartDate, msptask);
                                t.FinishDate = MSPTaskField.GetTaskDateFromStr(data.FinishDate, msptask);
                            }
                            if (data.SyncPosition)
                            {
                                t.StartPosition = MSPTaskField.GetTaskNumberFromStr(data.StartPos, msptask);
                                t.EndPosition = MSPTaskField.GetTaskNumberFromStr(data.EndPos, msptask);
                            }
                            if (data.SyncShapeCode) t.ShapeCode = MSPTaskField.GetTaskTextFromStr(data.ShapeCode, msptask);
                            if (data.SyncLocationCode) t.LocationCode = MSPTaskField.GetTaskTextFromStr(data.LocationCode, msptask);
                            if (data.SyncFilterCode) t.FilterCode = MSPTaskField.GetTaskTextFromStr(data.FilterCode, msptask);
                            // This runs for every matched task, even when SyncPosition is off. A
                            // stored 0/0 position pair therefore still becomes null.
                            if (t.StartPosition == 0 && t.EndPosition == 0)
                            {
                                t.StartPosition = null;
                                t.EndPosition = null;
                            }
                        }
                    }
                }
                foreach (var task in taskList)
                {
                    bool ok = !data.ShapesIgnoreBlank || !string.IsNullOrWhiteSpace(task.ShapeCode);
                    if (data.FilterIgnoreBlank && string.IsNullOrWhiteSpace(task.FilterCode)) ok = false;
                    if (ok)
                    {
                        task._project = project;
                        project.Tasks.Add(task);
                        task.CreateSourceTask();
                    }
                }

                vm.ShowWaitForm = false;
                if (logger.ErrorCount > 0) MessageBox.Show("There were errors during the import, please check the log for details.");

            }
            catch (Exception e)
            {
                MessageBox.Show($"{e.Message}\r\n                      {e.InnerException}");
                vm.ShowWaitForm = false;
            }
        }

        /// <summary>
        /// Returns def when the key is missing or the cell is blank. With dic {"Cost": 2} and
        /// columns ["a", "b", "12.5"], the key "Cost" gives 12.5. Non-numeric text makes
        /// double.Parse throw, and it parses with the current culture.
        /// </summary>
        public static double? GetDouble(string[] columns, Dictionary<string, int> dic, string key, double? def = default(double?))
        {
            if (dic.ContainsKey(key))
            {
                int idx = dic[key];
                // An index in dic that falls beyond the end of columns throws instead of returning
                // def.
                if (!string.IsNullOrWhiteSpace(columns[idx]))
                    return double.Parse(columns[idx]);
            }
            return def;
        }

        /// <summary>
        /// Follows the same rules as GetDouble: a missing key or blank cell gives def, and text
        /// that is not a date makes DateTime.Parse throw under the current culture.
        /// </summary>
        public static DateTime? GetDateTime(string[] columns, Dictionary<string, int> dic, string key, DateTime? def = default(DateTime?))
        {
            if (dic.ContainsKey(key))
            {
                int idx = dic[key];
                if (!string.IsNullOrWhiteSpace(columns[idx]))
                    return DateTime.Parse(columns[idx]);
            }
            return def;
        }
    }
}
