/*
 * Reads an XER file with the PrimaveraXER table reader, shows a dialog built from the file's
 * projects and TASK user-defined fields, and turns the chosen project's TASK rows into tasks of
 * the project's active data set. GetData fills the dialog, and Import runs it and calls AddTasks
 * only when it is confirmed. AddTasks builds tasks keyed by task_id, applies UDFVALUE rows to them
 * through the mapping the dialog returns, then adds calendars and the kept tasks between
 * project.UnInit and project.Init. LoadFromFile returns a new project, or null on cancel;
 * ImportFromFile fills an existing one and then redraws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;
using BrateTro.Views;

namespace BrateTro.Gateway
{
    /// <summary>
    /// Imports the tasks of one project of an XER file into the active data set. An XER import can't
    /// be re-synced.
    /// </summary>
    public partial class PrimaveraXER
    {
        /// <summary>
        /// The projects and the TASK user-defined fields of the file, for the open dialog.
        /// </summary>
        public XERData GetData()
        {
            var data = new XERData();
            var h = Headers("PROJECT");
            foreach (var row in Rows("PROJECT"))
            {
                data.Projects.Add(new XERProj { Id = row[h["proj_id"]], Name = row[h["proj_short_name"]] });
            }
            h = Headers("UDFTYPE");
            // A file without a UDFTYPE table gives an empty row list, so no codes are offered
            // rather than the lookup failing.
            foreach (var row in Rows("UDFTYPE").Where(r => r[h["table_name"]] == "TASK"))
            {
                var udf = new XERTaskUDF { Id = row[h["udf_type_id"]], Name = row[h["udf_type_label"]], Type = row[h["logical_data_type"]] };
                switch (udf.Type)
                {
                    case "FT_TEXT":
                        data.TextCodes.Add(udf);
                        break;
                    case "FT_INT":
                    case "FT_FLOAT_2_DECIMALS":
                        data.NumberCodes.Add(udf);
                        break;
                    // A start-date or end-date UDF goes into both date lists, so either kind can
                    // be chosen for the start or the finish.
                    case "FT_START_DATE":
                    case "FT_END_DATE":
                        data.StartDateCodes.Add(udf);
                        data.EndDateCodes.Add(udf);
                        break;
                    default:
                        data.OtherCodes.Add(udf);
                        break;
                }
            }
            return data;
        }

        public static Project LoadFromFile(string fileName, MainViewModel vm)
        {
            var project = new Project(vm);
            // Null tells the caller that the dialog was cancelled and nothing was read into the
            // new project.
            return Import(project, fileName) ? project : null;
        }

        public static void ImportFromFile(Project p, string fileName, MainViewModel vm)
        {
            // The redraw happens only when tasks were actually imported.
            if (Import(p, fileName))
                vm.RedrawCanvas();
        }

        /// <summary>
        /// False when the user cancels the dialog.
        /// </summary>
        static bool Import(Project p, string fileName)
        {
            var xer = new PrimaveraXER(fileName);
            var dialog = new PrimaveraXEROpen(xer.GetData());
            if (dialog.ShowDialog() != true)
                return false;
            // AddTasks reads the same parsed tables the dialog was built from, so the file is read
            // once.
            xer.AddTasks(p, dialog.Data);
            return true;
        }

        /// <summary>
        /// Makes a task of each TASK row of the chosen project, applies the mapped UDF values, drops
        /// blanks when asked, and adds the tasks to the active data set. A row that fails is logged
        /// and skipped.
        /// </summary>
        void AddTasks(Project project, XERData data)
        {
            var logger = new LoggerHelper();
            var dataSet = project.ActiveDataSet;
            dataSet.SourceDataType = SourceDataType.PrimaveraXER;

            // Tasks are keyed by task_id because a UDFVALUE row names its task by that id in
            // fk_id. A repeated task_id makes Add throw, and the catch logs it and keeps the first
            // task.
            var tasks = new Dictionary<string, Task>();
            var h = Headers("TASK");
            foreach (var row in Rows("TASK").Where(r => r[h["proj_id"]] == data.ID))
            {
                try
                {
                    // A float of "0" or "-8" marks the task critical and "16" does not. Text that
                    // is not a number makes Parse throw, so the row is logged and skipped.
                    string totalFloat = row[h["total_float_hr_cnt"]];
                    var task = new Task(false)
                    {
                        ExternalId = row[h["task_id"]],
                        Name = row[h["task_code"]],
                        Description = row[h["task_name"]],
                        StartDate = GetDateTime(row, h, data.StartDate),
                        FinishDate = GetDateTime(row, h, data.FinishDate),
                        // as from the database: critical when the total float is zero, negative or blank
                        Critical = totalFloat == "" || double.Parse(totalFloat, CultureInfo.InvariantCulture) <= 0,
                        DataSetId = dataSet.Id
                    };
                    if (data.IncludeCalendars)
                        task.CalendarCode = row[h["clndr_id"]];
                    tasks.Add(task.ExternalId, task);
                }
                catch (Exception ex)
                {
                    logger.LogError(ex);
                }
            }

            h = Headers("UDFVALUE");
            foreach (var row in Rows("UDFVALUE"))
            {
                try
                {
                    string key = row[h["udf_type_id"]];
                    // Values of unmapped UDF types, and values for tasks of other projects or of
                    // failed rows, are passed over.
                    if (data.UsingKey(key) && tasks.TryGetValue(row[h["fk_id"]], out Task task))
                        data.SetTask(key, row, h, task);
                }
                catch (Exception ex)
                {
                    logger.LogError(ex);
                }
            }

            project.UnInit();
            if (data.IncludeCalendars)
            {
                // the global calendars and those of the chosen project
                h = Headers("CALENDAR");
                // A blank proj_id marks a global calendar. The calendar is named by clndr_id, the
                // same value copied into each task's CalendarCode.
                foreach (var row in Rows("CALENDAR").Where(r => r[h["proj_id"]] == "" || r[h["proj_id"]] == data.ID))
                {
                    project.Calendars.Add(new Models.Calendar { Name = row[h["clndr_id"]], Description = row[h["clndr_name"]] });
                }
            }

            foreach (var task in tasks.Values)
            {
                // Blank codes are checked only after the UDF values have been applied, so a code
                // filled from a UDF counts as present.
                if (data.ShapesIgnoreBlank && string.IsNullOrEmpty(task.ShapeCode))
                    continue;
                if (data.FilterIgnoreBlank && string.IsNullOrEmpty(task.FilterCode))
                    continue;
                task._project = project;
                project.Tasks.Add(task);
                task.CreateSourceTask();
            }
            project.Init();

            // When no task is active, All is true, so the question is still asked.
            if (project.ActiveTasks.All(t => string.IsNullOrEmpty(t.ShapeCode)) && MessageBox.Show("None of the task imported have any task codes, do you want to create a default one?", "No Task Codes", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                foreach (var task in project.ActiveTasks)
                {
                    task.ShapeCode = "CODE";
                }
            }

            if (!string.IsNullOrEmpty(data.FileLibX))
                project.LoadShapesFromFile(data.FileLibX);

            project.FitViewOptions(true, true);
            if (logger.ErrorCount > 0)
                MessageBox.Show("There were errors during the import, please check the log for details.");
        }
    }
}
