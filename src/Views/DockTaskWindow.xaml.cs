/*
 * Code-behind for a docked editing panel that passes user edits on the active task, chart
 * annotations and page-layout graphics to the MainViewModel found in the control's DataContext,
 * then asks it to redraw the tasks or the canvas. Most handlers read the VM property on every
 * call, so they need a MainViewModel DataContext before they fire. A separate path keeps a shape
 * preview up to date: once Loaded, the preview's DataContext is treated as a Library, and its
 * PropertyChanged events and the preview's resizes both lead to DrawSample. The annotation
 * handlers remove, reinsert or copy items in the active chart's Annotations list or the page
 * layout's PageGraphics list.
 */
using C1.WPF.Extended;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
	/// <summary>
	/// Interaction logic for DockTaskWindow.xaml
	/// </summary>
	public partial class DockTaskWindow : UserControl
	{
		/// <summary>
		/// The Library whose PropertyChanged is currently subscribed; it is kept so the handler can
		/// be detached when the preview's DataContext changes, leaving only the current Library
		/// able to trigger redraws.
		/// </summary>
		Library _lib;
		/// <summary>
		/// Cast on every access, so it follows DataContext changes; it is null when the DataContext
		/// is not a MainViewModel, which only the handlers using VM?. tolerate.
		/// </summary>
		MainViewModel VM => this.DataContext as MainViewModel;
		public DockTaskWindow()
		{
			InitializeComponent();
			this.Loaded += DockTaskWindow_Loaded;
		}

		private void DockTaskWindow_Loaded(object sender, RoutedEventArgs e)
		{
			// The preview's DataContext is watched once the control has loaded; a shape set before
			// then, or while the task section was collapsed, is drawn once the preview has a size.
			preview.DataContextChanged += Preview_DataContextChanged;
			preview.SizeChanged += (s, a) => RedrawShape();
			// Called directly with default arguments so that a DataContext set before the handler
			// was attached is picked up and drawn.
			Preview_DataContextChanged(preview, default);
		}

		private void Preview_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// Detach from the previous Library before taking the new one; a DataContext that is
			// not a Library leaves _lib null, and RedrawShape then draws nothing.
			if (_lib != null) { _lib.PropertyChanged -= Lib_PropertyChanged; }
			_lib = preview.DataContext as Library;
			if (_lib != null) { _lib.PropertyChanged += Lib_PropertyChanged; }
			RedrawShape();
		}

		private void Lib_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Any property change, whatever its name, leads to a full redraw of the sample.
			RedrawShape();
		}

		/// <summary>
		/// Reads the preview's DataContext again rather than using _lib; the values true and 5.0
		/// are passed to DrawSample unchanged.
		/// </summary>
		private void RedrawShape()
		{
			(preview.DataContext as Library)?.DrawSample(preview, true, 5.0);
		}

		#region Task

		/// <summary>
		/// The typed shape code is written to the active task only when the box loses focus; with
		/// no active task the text is dropped and nothing is redrawn.
		/// </summary>
		private void ShapeCode_LostFocus(object sender, RoutedEventArgs e)
		{
			MainViewModel vm = this.DataContext as MainViewModel;
			if (vm.ActiveTask == null)
			{
				return;
			}
			vm.ActiveTask.ShapeCode = shapeCodeText.Text;
			// Assigning ActiveTask to itself runs its setter again with the same task, so whatever
			// that setter refreshes reflects the new code.
			vm.ActiveTask = vm.ActiveTask;
			vm.RedrawTasks();
			// The item list is reset after the redraw so a newly typed code shows up among the
			// project's unique shape codes.
			shapeCodeText.ItemsSource = vm.Project.UniqueTaskShapeCodes;
		}

		/// <summary>
		/// Same sequence as ShapeCode_LostFocus, applied to the location code and the project's
		/// unique location codes.
		/// </summary>
		private void LocationCode_LostFocus(object sender, RoutedEventArgs e)
		{
			MainViewModel vm = this.DataContext as MainViewModel;
			if (vm.ActiveTask == null)
			{
				return;
			}
			vm.ActiveTask.LocationCode = LocationCodeText.Text;
			vm.ActiveTask = vm.ActiveTask;
			vm.RedrawTasks();
			LocationCodeText.ItemsSource = vm.Project.UniqueTaskLocationCodes;
		}


		/// <summary>
		/// Unlike the shape and location handlers, this one does not reassign ActiveTask; it writes
		/// the filter code, redraws and refreshes the list of unique task codes.
		/// </summary>
		private void TaskCode_LostFocus(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveTask == null)
			{
				return;
			}
			VM.ActiveTask.FilterCode = filterCodeText.Text;
			VM.RedrawTasks();
			filterCodeText.ItemsSource = VM.Project.UniqueTaskCodes;
		}

		/// <summary>
		/// The calendar code is written and the tasks redrawn, with no item list to refresh.
		/// </summary>
		private void Calendar_LostFocus(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveTask == null)
			{
				return;
			}
			VM.ActiveTask.CalendarCode = calendarText.Text;
			VM.RedrawTasks();
		}

		/// <summary>
		/// These two handlers write nothing themselves; one repaints the whole canvas and the other
		/// only the tasks.
		/// </summary>
		private void TextBoxAG_LostFocus(object sender, RoutedEventArgs e)
		{
			VM.RedrawCanvas();
		}
		private void TextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			VM.RedrawTasks();
		}


		private void PrevButton_Click(object sender, RoutedEventArgs e)
		{
			VM.PrevTask();
		}

		private void NextButton_Click(object sender, RoutedEventArgs e)
		{
			VM.NextTask();
		}

		private void CloseButton_Click(object sender, RoutedEventArgs e)
		{
			VM.ShowTaskPanel = false;
		}

		private void Delete_Button_Click(object sender, RoutedEventArgs e)
		{
			VM.DeleteSomething();
		}

		private void StartDateButton_Click(object sender, RoutedEventArgs e)
		{
			MainViewModel vm = this.DataContext as MainViewModel;
			DatePicker datePicker = new DatePicker() { SelectedDate = vm.ActiveTask.StartDate, };
			datePicker.CalendarClosed += Dp_CalendarClosed;
		}

		private void Dp_CalendarClosed(object sender, RoutedEventArgs e)
		{
			MainViewModel vm = this.DataContext as MainViewModel;
		}
		private void RadioButton_Click(object sender, RoutedEventArgs e)
		{
			VM.RedrawTasks();
		}
		/// <summary>
		/// Each click scales Zoom by 1.1, so out then in returns roughly to the start, e.g. 1.0 to
		/// about 0.909 and back to 1.0, up to rounding.
		/// </summary>
		private void Button_ClickZoomOut(object sender, RoutedEventArgs e)
		{
			VM.Zoom /= 1.1;
		}

		private void Button_ClickZoomIn(object sender, RoutedEventArgs e)
		{
			VM.Zoom *= 1.1;
		}
		private void Button_ClickExpand(object sender, RoutedEventArgs e)
		{
			VM.MainWindow.ZoomToFit();
		}

		private void NewTaskButton_Click(object sender, RoutedEventArgs e)
		{
			VM.InsertTask();
		}

		private void TextAnnotation_Click(object sender, RoutedEventArgs e)
		{
			VM.MakeActiveTaskHaveTextAnnotation();
		}

		#endregion

		#region Page Annotations

		/// <summary>
		/// The selection is cleared after removal so later handlers do not act on an annotation no
		/// longer in the list.
		/// </summary>
		private void DeleteGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveGraphic != null)
			{
				VM.Project.ActiveChart.Annotations.Remove(VM.ActiveGraphic);
				VM.ActiveGraphic = null;
				VM.RedrawCanvas();
			}
		}

		/// <summary>
		/// The copy built from the selected graphic is appended to the end of the list and becomes
		/// the new selection.
		/// </summary>
		private void DuplicateGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveGraphic != null)
			{
				Graphic graphic = new Graphic(VM.ActiveGraphic);
				VM.Project.ActiveChart.Annotations.Add(graphic);
				VM.ActiveGraphic = graphic;
				VM.RedrawCanvas();
			}
		}

		/// <summary>
		/// The chosen file is turned into Base64 and stored on the graphic; Image is set to null
		/// before InitImage so the image is rebuilt from the new data. The canvas is redrawn even
		/// if the dialog is cancelled.
		/// </summary>
		private void ReplaceGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveGraphic != null)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "Image Files |*.png;*.jpg";
				var res = openFileDialog.ShowDialog();
				if (res == true)
				{
					BitmapImage bitmapImage = new BitmapImage(new Uri("file://" + openFileDialog.FileName));
					VM.ActiveGraphic.ImageBase64 = BitmapHelper.GetBase64FromImage(bitmapImage);
					VM.ActiveGraphic.Image = null;
					VM.ActiveGraphic.InitImage();
				}
				VM.RedrawCanvas();
			}
		}

		/// <summary>
		/// Removing first keeps the item in the list only once; reinserting it at index 0 moves it
		/// to the start.
		/// </summary>
		private void SendToBackGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveGraphic != null)
			{
				VM.Project.ActiveChart.Annotations.Remove(VM.ActiveGraphic);
				VM.Project.ActiveChart.Annotations.Insert(0, VM.ActiveGraphic);
				VM.RedrawCanvas();
			}
		}

		/// <summary>
		/// Removing and appending moves the item to the end of the list.
		/// </summary>
		private void BringToTopGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveGraphic != null)
			{
				VM.Project.ActiveChart.Annotations.Remove(VM.ActiveGraphic);
				VM.Project.ActiveChart.Annotations.Add(VM.ActiveGraphic);
				VM.RedrawCanvas();
			}
		}

		/// <summary>
		/// Page graphics get the same delete, replace, duplicate and reorder steps as chart
		/// annotations, using PageGraphics and ActivePageGraphic.
		/// </summary>
		private void DeletePageGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActivePageGraphic != null)
			{
				VM.Project.PageLayout.PageGraphics.Remove(VM.ActivePageGraphic);
				VM.ActivePageGraphic = null;
				VM.RedrawCanvas();
			}
		}

		private void ReplacePageGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActivePageGraphic != null)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "Image Files |*.png;*.jpg";
				var res = openFileDialog.ShowDialog();
				if (res == true)
				{
					BitmapImage bitmapImage = new BitmapImage(new Uri("file://" + openFileDialog.FileName));
					VM.ActivePageGraphic.ImageBase64 = BitmapHelper.GetBase64FromImage(bitmapImage);
					VM.ActivePageGraphic.Image = null;
					VM.ActivePageGraphic.InitImage();
				}
				VM.RedrawCanvas();
			}
		}

		private void DuplicatePageGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActivePageGraphic != null)
			{
				PageGraphic graphic = new PageGraphic(VM.ActivePageGraphic);
				VM.Project.PageLayout.PageGraphics.Add(graphic);
				VM.ActivePageGraphic = graphic;
				VM.RedrawCanvas();
			}
		}

		private void BottomPageGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActivePageGraphic != null)
			{
				VM.Project.PageLayout.PageGraphics.Remove(VM.ActivePageGraphic);
				VM.Project.PageLayout.PageGraphics.Insert(0, VM.ActivePageGraphic);
				VM.RedrawCanvas();
			}
		}

		private void TopPageGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			if (VM.ActivePageGraphic != null)
			{
				VM.Project.PageLayout.PageGraphics.Remove(VM.ActivePageGraphic);
				VM.Project.PageLayout.PageGraphics.Add(VM.ActivePageGraphic);
				VM.RedrawCanvas();
			}
		}

		private void PrevGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			VM.NextGraphic();
		}

		private void NextGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			VM.PrevGraphic();
		}

		private void PrevPageGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			VM.NextPageGraphic();
		}

		private void NextPageGraphic_Button_Click(object sender, RoutedEventArgs e)
		{
			VM.PrevPageGraphic();
		}
		#endregion

		/// <summary>
		/// Angle changes in steps of 90 degrees with no wrapping, e.g. four anticlockwise clicks
		/// from 0 give -360; the project is flagged as modified, but the canvas is not redrawn
		/// here.
		/// </summary>
		private void RotateAntiClockClick(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveGraphic != null)
			{
				VM.ActiveGraphic.Angle -= 90.0;
				VM.ProjectIsModified = true;
			}
		}

		private void RotateClockClick(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveGraphic != null)
			{
				VM.ActiveGraphic.Angle += 90.0;
				VM.ProjectIsModified = true;
			}
		}

		private void RotateResetClick(object sender, RoutedEventArgs e)
		{
			if (VM.ActiveGraphic != null)
			{
				VM.ActiveGraphic.Angle = 0;
				VM.ProjectIsModified = true;
			}
		}

		private void Button_ClickClosePrintPreview(object sender, RoutedEventArgs e)
		{
			VM.IsEditingLayout = false;
		}

		/// <summary>
		/// Page-size settings (orientation, the selected size, numeric values) all end in
		/// NotifyPageSize.
		/// </summary>
		private void RadioButton_PortratitOrLandscape(object sender, RoutedEventArgs e)
		{
			VM.NotifyPageSize();
		}

		private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			VM?.NotifyPageSize();
		}

		private void C1NumericBox_ValueChanged(object sender, C1.WPF.PropertyChangedEventArgs<double> e)
		{
			VM?.NotifyPageSize();
		}

		private void C1ColorPicker_SelectedColorChanged(object sender, C1.WPF.PropertyChangedEventArgs<System.Windows.Media.Color> e)
		{
		}

		/// <summary>
		/// Caret position in pageGraphicText saved when the hint list opens; a chosen hint is
		/// inserted there even after focus has moved to the list.
		/// </summary>
		int caretIndex = 0;
		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// The opening-bracket key shows the hint list with its first item selected and gives
			// it focus; any other key hides the list.
			if (e.Key == Key.OemOpenBrackets)
			{
				caretIndex = pageGraphicText.CaretIndex;
				lbHint.SelectedIndex = 0;
				lbHint.Visibility = Visibility.Visible;
				lbHint.Focus();
			}
			else
			{
				lbHint.Visibility = Visibility.Collapsed;
			}
		}

		/// <summary>
		/// Return or Tab inserts the selected hint in braces at the saved caret, e.g. text "Page "
		/// with caret 5 and item "Date" gives "Page {Date}" and caret 5 + 6 = 11. Escape closes the
		/// list without inserting.
		/// </summary>
		private void lbHint_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return || e.Key == Key.Tab)
			{
				var text = VM.ActivePageGraphic.Text;
				string addText = "{" + lbHint.SelectedItem.ToString() + "}";
				text = text.Insert(caretIndex, addText);
				VM.ActivePageGraphic.Text = text;
				pageGraphicText.CaretIndex = caretIndex + addText.Length;
				pageGraphicText.Focus();
				lbHint.Visibility = Visibility.Collapsed;
			}
			else if (e.Key == Key.Escape)
			{
				pageGraphicText.Focus();
				lbHint.Visibility = Visibility.Collapsed;
			}
		}

		#region Link Slot Graphic To Task Click Handler
		/// <summary>
		/// Only shows a prompt and sets LinkGrapicToTask; this handler does no linking itself.
		/// </summary>
		private void Button_ClickLinkGraphicToNextTask(object sender, RoutedEventArgs e)
		{
			VM.ToasterText = "Click on a task to link it to this graphic";
			VM.LinkGrapicToTask = true;
		}

		/// <summary>
		/// Any exception while highlighting, including one from a null ActiveGraphic, is logged and
		/// reported in a toaster message instead of propagating.
		/// </summary>
		private void Button_ClickHighlighGraphictTask(object sender, RoutedEventArgs e)
		{
			try
			{
				VM.HilightTask(VM.ActiveGraphic.TaskId);
			}
			catch (Exception ex)
			{
				LoggerHelper.LogException(ex);
				VM.ToasterText = "Problem highlighting task";
			}
		}
		#endregion Link Slot Graphic To Task Click Handler

		/// <summary>
		/// These handlers use VM?. so they do nothing while the DataContext is not a MainViewModel.
		/// </summary>
		private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			VM?.RedrawCanvas();
		}

		private void CheckBox_Checked(object sender, RoutedEventArgs e)
		{
			VM?.RedrawCanvas();
		}

		private void TextColorChanged(object sender, C1.WPF.PropertyChangedEventArgs<System.Windows.Media.Color> e)
		{
			VM?.RedrawCanvas();
		}

		private void NumericValueChanged(object sender, C1.WPF.PropertyChangedEventArgs<double> e)
		{
			VM?.RedrawCanvas();
		}

        private void Button_Click_SwapPos(object sender, RoutedEventArgs e)
        {
			// The start is held in a temporary so the two positions can be swapped; both are
			// nullable, so a null value moves to the other end.
			double? start = VM.ActiveTask.StartPosition;
			VM.ActiveTask.StartPosition = VM.ActiveTask.EndPosition;
			VM.ActiveTask.EndPosition = start;
        }
    }
}
