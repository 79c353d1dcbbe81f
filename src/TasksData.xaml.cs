/*
 * A WPF window edits the project's tasks in a FlexGrid bound to the MainViewModel, and puts a
 * shared date picker or editable combo box into cells during editing. When an edit ends, the
 * control's value is written back to the cell. Buttons add, delete, fill down, resync, save and
 * paste tasks, and most then call RedrawCanvas so the chart matches the grid. A clipboard paste
 * reads tab-separated text whose first row names the columns, and it creates or updates tasks by
 * name within the active data set. Bulk changes sit between Project.UnInit and Project.Init, and
 * paste and delete then assign ActiveDataSet to itself.
 */
using C1.WPF.DateTimeEditors;
using C1.WPF.FlexGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrateTro.Models;
using BrateTro.ViewModels;
using BrateTro.Views;

namespace BrateTro
{
	/// <summary>
	/// Interaction logic for TasksData.xaml
	/// </summary>
	public partial class TasksData : Window
    {
		/// <summary>
		/// Sets the window language from the current thread culture so bound values use that
		/// culture. It also sets up the shared date picker once, attaches a column filter to the
		/// grid through its Owner property, and makes the main window this window's owner.
		/// </summary>
		public TasksData(MainViewModel vm)
		{
			this.Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
			_vm = vm;
			this.DataContext = vm;
			this.InitializeComponent();
			_dateEditor.DateFormat = C1DatePickerFormat.Custom;
			_dateEditor.TimeFormat = C1TimeEditorFormat.ShortTime;
			_dateEditor.CustomDateFormat = "dd-MMM-yyyy";
			_dateEditor.AllowNull = true;
			_dateEditor.EditMode = C1DateTimePickerEditMode.Date;
			dataGrid.CellFactory = new TasksCellFactory();
			C1FlexGridFilter filter = new C1FlexGridFilter();
			filter.Owner = dataGrid;
			this.Owner = System.Windows.Application.Current.MainWindow;
		}
		/// <summary>
		/// These are the pasted header names, matched against each header after ToLower, so case is
		/// ignored but spaces must match.
		/// </summary>
		const string _name = "name";
		const string _description = "description";
		const string _shapeCode = "shapecode";
		const string _filterCode = "filtercode";
		const string _start = "start";
		const string _end = "end";
		const string _startDate = "start date";
		const string _finishDate = "finish date";
		const string _critical = "critical";
		const string _calendar = "calendar";
		const string _showText = "show text";
		MainViewModel _vm;

		/// <summary>
		/// Only used to list the valid headers in upper case when a paste contains unknown ones.
		/// </summary>
		private static string[] _knownFields = new string[] 
		{ 
			_name,
			_description,
			_shapeCode,
			_filterCode,
			_start,
			_end,
			_startDate, 
			_finishDate, 
			_critical,
			_calendar,
			_showText,
		};

		/// <summary>
		/// One picker and one combo box are reused for every edited cell, so CellEditEnded reads
		/// whatever value was last left in them.
		/// </summary>
		private C1DateTimePicker _dateEditor = new C1DateTimePicker();
		private ComboBox _comboBox = new ComboBox();

		/// <summary>
		/// The window closes only if Save returns true; otherwise it stays open with the edits
		/// kept.
		/// </summary>
		private void SaveClose_Button_Click(object sender, RoutedEventArgs e)
		{
			if (_vm.Project.Save())
			{
				_vm.RedrawCanvas();
				this.Close();
			}
		}

		private void Add_Button_Click(object sender, RoutedEventArgs e)
		{
			_vm.Project.AddNewTask();
			_vm.RedrawCanvas();
		}

		/// <summary>
		/// Runs as async void, so Delete_Button_Click returns before it finishes. The wait message
		/// is refreshed every tenth item: with 25 tasks selected it updates at 10 and 20. The
		/// previous selected index is restored, and Init rebuilds project state after the removals.
		/// </summary>
		private async void DeleteSelectedItems()
		{
			await _vm.ShowWaitFormNow("Deleting task(s)");
			_vm.Project.UnInit();

			var selectedIndex = dataGrid.SelectedIndex;
			var selected = dataGrid.SelectedItems;
			int x = 0;
			foreach (var t in selected)
			{
				if (t is Task task)
				{
					_vm.Project.Tasks.Remove(task);
				}
				x++;
				if (x % 10 == 0) 
					await _vm.ShowWaitFormNow($"Deleting task {x}");
			}
			dataGrid.SelectedIndex = selectedIndex;
			_vm.Project.Init();
			_vm.Project.ActiveDataSet = _vm.Project.ActiveDataSet;
			_vm.ShowWaitForm = false;
			_vm.RedrawCanvas();
		}


		private void FillDown_Button_Click(object sender, RoutedEventArgs e)
		{
			// Selection corners can be given in either order, so each pair is sorted: a drag from
			// row 5 up to row 2 gives minRow 2 and maxRow 5.
			var minRow = Math.Min(dataGrid.Selection.Row, dataGrid.Selection.Row2);
			var maxRow = Math.Max(dataGrid.Selection.Row, dataGrid.Selection.Row2);
			var minCol = Math.Min(dataGrid.Selection.Column, dataGrid.Selection.Column2);
			var maxCol = Math.Max(dataGrid.Selection.Column, dataGrid.Selection.Column2);

			for (int i = minCol; i <= maxCol; i++)
			{
				// skip task column
				if (i == 0)
					continue;
				// The top row's value in each column is copied into every lower selected row, so
				// rows 3 to 5 take row 2's value.
				var toCopy = dataGrid[minRow, i];
				for (int j = minRow + 1; j <= maxRow; j++)
				{
					toCopy = dataGrid[j, i] = toCopy;
				}
			}
		}

		private void Delete_Button_Click(object sender, RoutedEventArgs e)
		{
			DeleteSelectedItems();
		}

		private void Resync_Button_Click(object sender, RoutedEventArgs e)
		{
			_vm.Project.Resync();
			// Clearing ItemsSource before setting it again makes the grid rebuild its rows from
			// the resynced Tasks collection.
			dataGrid.ItemsSource = null;
			dataGrid.ItemsSource = _vm.Project.Tasks;
			_vm.RedrawCanvas();
		}

		private void C1FlexGrid_SelectedItemChanged(object sender, EventArgs e)
		{
			// ActiveTask becomes null when the selected item is not a Task, and that null is
			// passed to HilightTask.
			_vm.ActiveTask = dataGrid.SelectedItem as Task;
			_vm.HilightTask(_vm.ActiveTask);
		}

		private void dataGrid_PrepareCellForEdit(object sender, CellEditEventArgs e)
		{
			// A column counts as a date column when its data type name contains "DateTime" or its
			// name contains "Date".
			if (dataGrid.Columns[e.Column].DataType.ToString().Contains("DateTime") || dataGrid.Columns[e.Column].ColumnName.Contains("Date"))
			{
				if (e.Editor is Border border)
				{
					border.Child = null;
					// Day time scales edit the date only; other scales also edit the time.
					if (_vm.Project.ActiveChart.TimeScaleUnits == TimeScaleUnits.days)
						_dateEditor.EditMode = C1DateTimePickerEditMode.Date;
					else
						_dateEditor.EditMode = C1DateTimePickerEditMode.DateTime;
					border.Child = _dateEditor;
				}
				if (_dateEditor != null)
				{
					// The picker starts from the cell's text; null or unparseable text leaves it
					// empty, which AllowNull permits.
					var o = dataGrid[e.Row, e.Column];
					if (o != null && DateTime.TryParse(o.ToString(), out var dt))
					{
						_dateEditor.DateTime = dt;
					}
					else
					{
						_dateEditor.DateTime = null;
					}
				}
			}
			else if (e.Column == 2)
			{
				// Columns 2, 3, 4 and 9 use the shared editable combo box. Its text starts from
				// the row's task code, and its list comes from the matching set of unique codes in
				// the project.
				if (e.Editor is Border border)
				{
					border.Child = null;
					_comboBox.IsEditable = true;
					_comboBox.Text = ((Task)border.DataContext).ShapeCode;
					_comboBox.ItemsSource = _vm.Project.UniqueTaskShapeCodes;
					border.Child = _comboBox;
				}
			}
			else if (e.Column == 3)
			{
				if (e.Editor is Border border)
				{
					border.Child = null;
					_comboBox.IsEditable = true;
					_comboBox.Text = ((Task)border.DataContext).LocationCode;
					_comboBox.ItemsSource = _vm.Project.UniqueTaskLocationCodes;
					border.Child = _comboBox;
				}
			}
			else if (e.Column == 4)
			{
				if (e.Editor is Border border)
				{
					border.Child = null;
					_comboBox.IsEditable = true;
					_comboBox.Text = ((Task)border.DataContext).FilterCode;
					_comboBox.ItemsSource = _vm.Project.UniqueTaskCodes;
					border.Child = _comboBox;
				}
			}
			else if (e.Column == 9)
			{
				if (e.Editor is Border border)
				{
					border.Child = null;
					_comboBox.IsEditable = true;
					_comboBox.Text = ((Task)border.DataContext).CalendarCode;
					_comboBox.ItemsSource = _vm.Project.UniqueCalendarCodes;
					border.Child = _comboBox;
				}
			}
		}

		private void dataGrid_CellEditEnded(object sender, CellEditEventArgs e)
		{
			// A row or column of -1 means no real cell was edited, so nothing is written.
			if (e.Column == -1 || e.Row == -1)
				return;

			if (dataGrid.Columns[e.Column].DataType.ToString().Contains("DateTime") || dataGrid.Columns[e.Column].ColumnName.Contains("Date"))
			{
				if (_dateEditor.DateTime != null)
				{
					// Dates are written back as dd-MMM-yyyy text, matching the editor's custom
					// format, with the time added when the picker edits times.
					var v = string.Format(_dateEditor.EditMode == C1DateTimePickerEditMode.DateTime ? "{0:dd-MMM-yyyy HH:mm:ss}" : "{0:dd-MMM-yyyy}", _dateEditor.DateTime.Value);
					dataGrid[e.Row, e.Column] = v;
				}
				else
				{
					dataGrid[e.Row, e.Column] = null;
				}
			}
			else if (e.Column == 2 || e.Column == 3 || e.Column == 4 || e.Column == 9)
			{
				// Free text typed into the editable combo box is kept as well as any listed
				// choice.
				dataGrid[e.Row, e.Column] = _comboBox.Text;
			}
		}

		public void SelectTask(Task t)
		{
			// Clearing the index first forces a fresh selection. The view then scrolls to the cell
			// the grid now reports as selected.
			dataGrid.SelectedIndex = -1;
			dataGrid.SelectedItem = t;
			dataGrid.ScrollIntoView(dataGrid.Selection.Row, dataGrid.Selection.Column);
		}

		private void PasteWizard_Button_Click(object sender, RoutedEventArgs e)
		{
			TaskDataPaste taskDataPaste = new TaskDataPaste(_vm, this);
			var result = taskDataPaste.ShowDialog();
			// ActiveDataSet is reassigned only when the paste dialog returns true; a cancelled
			// dialog changes nothing.
			if (result == true)
				_vm.Project.ActiveDataSet = _vm.Project.ActiveDataSet;
		}

		private void Paste_Button_Click(object sender, RoutedEventArgs e)
		{
			if (Clipboard.ContainsText())
			{
				// CRLF and LF line breaks are both turned into CR before splitting, so text from
				// any source gives one entry per line. A trailing newline gives an empty last
				// line, whose name is empty, so it is skipped.
				var text = Clipboard.GetText().Replace("\r\n", "\r").Replace("\n", "\r").Split('\r');
				bool UseBlindFaith = false;
				int line = 1;
				int errors = 0;
				string errorMessage = "";
				Dictionary<string, int> taskColumns = new Dictionary<string, int>();
				List<string> unknownHeaders = new List<string>();
				bool headers = true;

				_vm.Project.UnInit();
				foreach (var t in text)
				{
					try
					{
						// Twelve tabs are appended so short rows still have empty strings at every
						// mapped index and indexing does not go out of range.
						var fields = (t + "\t\t\t\t\t\t\t\t\t\t\t\t").Split('\t');
						if (headers)
						{
							int i = 0;
							foreach (var h in fields)
							{
								switch (h.ToLower())
								{
									case _name:
									case _description:
									case _finishDate:
									case _shapeCode:
									case _showText:
									case _filterCode:
									case _startDate:
									case _start:
									case _end:
									case _critical:
									case _calendar:
										{
											// Each known header maps to its field position in the
											// row, so columns may be pasted in any order.
											taskColumns.Add(h.ToLower(), i);
										};
										break;
									default:
										{
											// don't insult user if a blank header in the list - EN-9318
											if (string.IsNullOrEmpty(h))
												break;
											unknownHeaders.Add(h);
											break;
										}
								}
								i++;
							}
							headers = false;
						}
						else
						{
							// Runs on every data row. A paste with no 'name' header stops at the
							// first data row with this message.
							if (!taskColumns.ContainsKey(_name))
							{
								MessageBox.Show("Sorry, your pasted data must contain a header row with a 'name' column.");
								break;
							}
							// The prompt appears once; choosing Yes sets UseBlindFaith so later
							// rows import without asking, and No stops the import.
							if (unknownHeaders.Any() && !UseBlindFaith)
							{
								var hdrs = unknownHeaders.Aggregate("", (current, uh) => current + "'" + uh + "' ");
								var knwnHrds = _knownFields.Aggregate("", (current, k) => current + k.ToUpper() + "\r");
								if (MessageBox.Show("Sorry, your pasted contained the following column heading we did not understand.\r\r" + hdrs + ".\r\rValid column headers are : \r" + knwnHrds + "Headers are not case sensitive but spaces are important\r\rDo you want to continue anyway?",
									"Unknown headers",
									MessageBoxButton.YesNo) == MessageBoxResult.Yes)
									UseBlindFaith = true;
								else
									break;
							}




							var name = fields[taskColumns[_name]];

							if (!String.IsNullOrEmpty(name))
							{
								// Matching is by exact name within the active data set only, so a
								// same-named task in another data set is not touched.
								var task = _vm.Project.Tasks.FirstOrDefault(t1 => t1.Name == name && t1.DataSetId == _vm.Project.ActiveDataSet.Id);
								if (task == null)
								{
									task = new Task(false) {Name = name};
									task.DataSetId = _vm.Project.ActiveDataSet.Id;
									task._project = _vm.Project;
									_vm.Project.Tasks.Add(task);
								}

								// Only columns present in the header are assigned, so an existing
								// task keeps every field the paste leaves out.
								if (taskColumns.ContainsKey(_description))
								{
									task.Description = fields[taskColumns[_description]];
								}

								if (taskColumns.ContainsKey(_shapeCode))
								{
									task.ShapeCode = fields[taskColumns[_shapeCode]];
								}

								if (taskColumns.ContainsKey(_filterCode))
								{
									task.FilterCode = fields[taskColumns[_filterCode]];
								}

								if (taskColumns.ContainsKey(_start))
								{
									// An empty or non-numeric start or end cell makes Double.Parse
									// throw. The catch below records it against this line, and the
									// rest of the row is not applied.
									task.StartPosition = Double.Parse(fields[taskColumns[_start]]);
								}

								if (taskColumns.ContainsKey(_end))
								{
									task.EndPosition = Double.Parse(fields[taskColumns[_end]]);
								}

								if (taskColumns.ContainsKey(_startDate))
								{
									task.StartDate = ParseDateTimeNullableString(fields[taskColumns[_startDate]]);
								}

								if (taskColumns.ContainsKey(_finishDate))
								{
									task.FinishDate = ParseDateTimeNullableString(fields[taskColumns[_finishDate]]);
								}

								if (taskColumns.ContainsKey(_critical))
								{
									task.Critical = ParseBoolString(fields[taskColumns[_critical]]);
								}

								if (taskColumns.ContainsKey(_calendar))
								{
									task.CalendarCode = fields[taskColumns[_calendar]];
								}

								if (taskColumns.ContainsKey(_showText))
								{
									// An empty show text cell clears the setting to null; any
									// value starting with T, in any case, means true, and anything
									// else means false.
									if (string.IsNullOrEmpty(fields[taskColumns[_showText]]))
										task.ShowText = null;
									else
										task.ShowText = fields[taskColumns[_showText]].ToUpper().StartsWith("T");
								}
							}
						}
					}
					catch (Exception ex)
					{
						errors++;
						errorMessage += $"Line {line}: {ex.Message}\r";
					}

					line++;
				}
				// Init runs even after a break from the loop, so the project is always
				// re-initialised once UnInit has run.
				_vm.Project.Init();

				if (errors > 0)
				{
					MessageBox.Show(errorMessage);
				}

				_vm.Project.ActiveDataSet = _vm.Project.ActiveDataSet;
			}
		}

		DateTime ParseDateTimeString(string value)
		{
			// The markers "{0:", "}", "*" and " A" are removed before parsing. Text that still
			// does not parse throws, and the paste loop reports it as a line error.
			return DateTime.Parse(value.Replace("{0:", "").Replace("}", "").Replace("*", "").Replace(" A", ""));
		}

		DateTime? ParseDateTimeNullableString(string value)
		{
			// An empty cell gives null, which clears the task's date rather than failing.
			if (string.IsNullOrEmpty(value))
				return null;
			return ParseDateTimeString(value);
		}

		bool ParseBoolString(string value)
		{
			// Yes and No in any case become TRUE and FALSE before bool.Parse. An empty value or
			// any other word throws, and the caller reports it as a line error.
			return bool.Parse(value.ToUpper().Replace("YES", "TRUE").Replace("NO", "FALSE"));
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			// Opens the data set window modally; this window waits until it is closed.
			DataSetWindow dataSetWindow = new DataSetWindow(_vm);
			dataSetWindow.ShowDialog();
		}
	}
}
