/*
 * A dialog for editing the project's calendars. One grid lists the calendars and a second grid
 * lists the exceptions of the selected calendar, and calendars can also be loaded, saved and
 * pasted. The dialog keeps one date picker and one colour picker. Each is placed into the edit
 * cell when a cell edit begins and read back when that edit ends. Edits call Notify for
 * Project.Calendars, and closing the window runs FixCalendars.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using C1.WPF.FlexGrid;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;
using Microsoft.Win32;
using C1.WPF.DateTimeEditors;
using System.Data.SqlTypes;
using C1.WPF.Extended;
using Calendar = BrateTro.Models.Calendar;

namespace BrateTro
{
	/// <summary>
	/// Interaction logic for Calendars.xaml
	/// </summary>
	public partial class Calendars : Window
	{
		MainViewModel _vm;
		/// <summary>
		/// Every exception cell edit uses this picker. The constructor gives it a custom format of
		/// day, short month name and four-digit year.
		/// </summary>
		C1DateTimePicker _dateEditor = new C1DateTimePicker();
		C1ColorPicker _colorPicker = new C1ColorPicker();

		public Calendars(MainViewModel vm)
		{
			// Setting Language from the thread's current culture makes bindings format dates and
			// numbers in that culture instead of the WPF default.
			Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
			_vm = vm;
			DataContext = vm;
			InitializeComponent();
			listCals.CellFactory = new CalendarCellFactory();
			// Setting Owner attaches the column filter to the calendar grid, so the local variable
			// needs no field.
			C1FlexGridFilter filter = new C1FlexGridFilter();
			filter.Owner = listCals;
			Owner = Application.Current.MainWindow;
			_dateEditor.DateFormat = C1DatePickerFormat.Custom;
			_dateEditor.CustomDateFormat = "dd-MMM-yyyy";
			Closed += Calendars_Closed;
		}
		private void Calendars_Closed(object sender, EventArgs e)
		{
			// Closing always runs FixCalendars, which reports the change and so redraws, so every
			// change made in this dialog reaches the chart.
			_vm.Project.FixCalendars();
		}

        private void DelCalendar_Button_Click(object sender, RoutedEventArgs e)
        {
            Calendar cal = listCals.SelectedItem as Calendar;
            if (cal != null)
            {
                // Tasks are linked by CalendarCode matching the calendar name. When no task uses
                // the calendar, it is deleted without asking.
                int tcount = _vm.Project.Tasks.Count(t => t.CalendarCode == cal.Name);

                if (tcount > 0 && MessageBox.Show(String.Format("Calendar {0} is in use in {1} tasks.\r\rAre you sure you want to delete?", cal.Name, tcount), "Delete Calendar", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
                // Each task that used the calendar gets an empty CalendarCode, so no task keeps
                // the removed name.
                foreach (Models.Task tsk in _vm.Project.Tasks.Where(t => t.CalendarCode == cal.Name))
                {
                    tsk.CalendarCode = "";
                }
                _vm.Project.Calendars.Remove(cal);
                listCals.ItemsSource = _vm.Project.Calendars;
            }
        }

        private void Button_ClickNewCalendar(object sender, RoutedEventArgs e)
		{
			// The search starts at count + 1 and steps up until the name is free. With CAL 1 and
			// CAL 3 present, calNum starts at 3, clashes, and the new calendar is named CAL 4.
			int calNum = _vm.Project.Calendars.Count + 1;
			string newCal = $"CAL {calNum}";
			while (_vm.Project.Calendars.FirstOrDefault(c => c.Name == newCal) != null)
			{
				calNum += 1;
				newCal = $"CAL {calNum}";
			}
			_vm.Project.Calendars.Add(new Models.Calendar { Name = newCal });
			_vm.Project.Notify(nameof(Project.Calendars));
		}


		private void DelException_Button_Click(object sender, RoutedEventArgs e)
		{
			Calendar cal = listCals.SelectedItem as Calendar;
			foreach (CalendarException item in listCalsEx.SelectedItems)
			{
				if (item != null && cal != null)
				{
					cal.Exceptions.Remove(item);
				}
			}
			listCals.ItemsSource = _vm.Project.Calendars;
		}

		/// <summary>
		/// The exception grid switches to the Exceptions list of the newly selected calendar. When
		/// no calendar is selected, the grid keeps its previous list.
		/// </summary>
		private void listCals_SelectionChanged_1(object sender, CellRangeEventArgs e)
		{
			if (listCals != null && listCalsEx != null)
			{
				var item = listCals.SelectedItem as Calendar;
				if (item != null)
				{
					listCalsEx.ItemsSource = item.Exceptions;
				}
			}
		}
		private void listCalsEx_SelectedItemChanged(object sender, EventArgs e)
		{
		
		}

		private void listCalsEx_PrepareCellForEdit(object sender, CellEditEventArgs e)
		{
			Border br = e.Editor as Border;
			if (br != null)
			{
				// The Border's default child is cleared before the shared picker goes in. The
				// picker is then loaded by parsing the cell's current text, so text that is not a
				// date throws.
				br.Child = null;
		
				_dateEditor.EditMode = C1DateTimePickerEditMode.DateTime;
				br.Child = _dateEditor;

				_dateEditor.DateTime = DateTime.Parse(listCalsEx[e.Row, e.Column].ToString());
			}
		}

		private void listCalsEx_CellEditEnded(object sender, CellEditEventArgs e)
		{
			// The picked date is written back as dd-MMM-yyyy text. A picker with no value has no
			// Value to read, and reading it throws.
			string val = $"{_dateEditor.DateTime.Value:dd-MMM-yyyy}";
			listCalsEx[e.Row, e.Column] = val;
			_vm.Project.Notify(nameof(Project.Calendars));
		}

		private void listCals_PrepareCellForEdit(object sender, CellEditEventArgs e)
		{
			Border br = e.Editor as Border;
			if (br != null)
			{
				// Only column 2, the fill colour, gets the shared colour picker, loaded with the
				// calendar's current colour. Other columns keep the grid's default editor.
				if (e.Column == 2)
				{
					br.Child = null;
					Calendar cal = br.DataContext as Calendar;
					_colorPicker.SelectedColor = cal.FillColour;
					br.Child = _colorPicker;
				}
			}
		}

		private void listCals_CellEditEnded(object sender, CellEditEventArgs e)
		{
			if (e.Row >= 0)
			{
				// The colour is copied back only for column 2. DataItem is then cleared and set
				// again so the row rebuilds its cells, including the swatch drawn by
				// CalendarCellFactory.
				Calendar cal = listCals.Rows[e.Row].DataItem as Calendar;
				if (cal != null && e.Column == 2)
				{
					cal.FillColour = _colorPicker.SelectedColor;
				}
				listCals.Rows[e.Row].DataItem = null;
				listCals.Rows[e.Row].DataItem = cal;
				_vm.Project.Notify(nameof(Project.Calendars));
			}
		}

		private void Button_Click_Load(object sender, RoutedEventArgs e)
		{
			var ofd = new OpenFileDialog();
			ofd.DefaultExt = "tccal";
			ofd.Filter = "BrateTro Calendar Files | *.tccal";

			if (ofd.ShowDialog() == true)
			{
				_vm.Project.LoadCalendarsFromFile(ofd.FileName);
				// the exception grid held the list of a calendar now replaced
				listCalsEx.ItemsSource = null;
			}
		}

		private void Button_Click_SaveAs(object sender, RoutedEventArgs e)
		{
			var sfd = new SaveFileDialog();
			sfd.DefaultExt = "tccal";
			sfd.Filter = "BrateTro Calendar Files | *.tccal";

			if (sfd.ShowDialog() == true)
			{
				// All project calendars are written as JSON text, replacing any file at the chosen
				// path. These are the files the load button reads.
				System.IO.File.WriteAllText(sfd.FileName, ModelHelper.SerializeJSON(_vm.Project.Calendars));
			}
		}

		private void Button_Click_PasteExceptions(object sender, RoutedEventArgs e)
		{
			Calendar cal = listCals.SelectedItem as Calendar;
			if (cal == null)
			{
				return;
			}
			if (Clipboard.ContainsText())
			{
				string clipboardData = Clipboard.GetText();
				// Line endings are normalised to \r so that Windows and Unix text split alike.
				// Only rows with exactly two tab-separated cells, start then end, become an
				// exception; blank rows and other rows are skipped.
				clipboardData = clipboardData.Replace("\r\n", "\r").Replace("\n", "\r");

				string[] rows = clipboardData.Split('\r');
				foreach (string row in rows)
				{
					var cols = row.Split('\t');
					if (cols.Length == 2)
					{
						DateTime startDate = ParseDateTimeString(cols[0]);
						DateTime endDate = ParseDateTimeString(cols[1]);

						CalendarException ex = new CalendarException { Start = startDate, End = endDate };
						cal.Exceptions.Add(ex);
					}
				}
			}
			// FixCalendars runs even when nothing was pasted, and reassigning ItemsSource redraws
			// the calendar grid.
			_vm.Project.FixCalendars();
			listCals.ItemsSource = _vm.Project.Calendars;
		}

		/// <summary>
		/// Copied cells may carry format markers. Once these are stripped, text that still does not
		/// parse as a date makes DateTime.Parse throw.
		/// </summary>
		private DateTime ParseDateTimeString(string value)
		{
			// Remove some formatting characters
			return DateTime.Parse( value.Replace("{0:", "").Replace("}", "").Replace("*", "").Replace(" A", ""));
		}
	}

	/// <summary>
	/// Column 2 of the calendar grid is drawn as a swatch of the row's FillColour. Other columns,
	/// and rows with no calendar, get the default content.
	/// </summary>
	public class CalendarCellFactory : CellFactory
	{
		public override void CreateCellContent(C1FlexGrid grid, Border bdr, CellRange range)
		{ 
			if (range.Column == 2)
			{
				Calendar cal = bdr.DataContext as Calendar;
				if (cal != null)
				{
					bdr.Child = new CellFactories.ColourCell(cal.FillColour);
					return;
				}
			}

			base.CreateCellContent(grid, bdr, range);
		}
	}
}
