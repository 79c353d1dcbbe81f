/*
 * A chart options dialog that edits the shared MainViewModel and turns each control event into a
 * view-model call. Edits to chart fields, checkboxes, combo boxes, colours and numbers make it
 * raise a Charts change or redraw the canvas. Buttons run best fit, replace or rotate the top
 * image, or open the data set dialog.
 */
using BrateTro.ViewModels;

using System.Windows;
using System.Windows.Controls;


using System.Windows.Media;

namespace BrateTro
{
  public partial class ChartOptionsWindow :Window
  {
    MainViewModel _vm;

    public ChartOptionsWindow(MainViewModel vm)
    {
      // Language is set before InitializeComponent so that XAML bindings format numbers with the
      // current culture rather than the WPF default of en-US.
      this.Language = System.Windows.Markup.XmlLanguage.GetLanguage( System.Threading.Thread.CurrentThread.CurrentCulture.Name );

      _vm = vm;

      DataContext = vm;

      InitializeComponent();

      // Owning the main window keeps this dialog above it and closes it along with it.
      this.Owner=Application.Current.MainWindow;
    }

    private void TextBox_LostFocus(object sender,RoutedEventArgs e)
    {
      // This raises the Charts change only when a text box loses focus, so typing does not update
      // the chart on every keystroke.
      _vm.Project.Notify(nameof(Models.Project.Charts));
    }

    private void CheckBox_Checked(object sender,RoutedEventArgs e)
    {
      _vm.RedrawCanvas();
    }

    private void Button_ClickTime(object sender,RoutedEventArgs e)
    {
      _vm.BestFit(true,false);
    }

    private void Button_ClickDistance(object sender,RoutedEventArgs e)
    {
      _vm.BestFit(false,true);
    }

    private void ComboBox_SelectionChanged(object sender,SelectionChangedEventArgs e)
    {
      _vm.RedrawCanvas();
    }

    private void Button_ClickBrowseImage(object sender,RoutedEventArgs e)
    {
      _vm.EditTopImage();
      // Both previews are given the bitmap that EditTopImage left on ActiveChart.
      image.Source=_vm.Project.ActiveChart.ImageBitmap;
      image2.Source=_vm.Project.ActiveChart.ImageBitmap;
    }

    private void Button_ClickEditDataSet(object sender,RoutedEventArgs e)
    {
      Views.DataSetWindow w= new Views.DataSetWindow(_vm);
      w.ShowDialog();
    }

    private void Slider_ValueChanged(object sender,RoutedPropertyChangedEventArgs<double> e)
    {
    }

    private void C1ColorPicker_SelectedColorChanged(object sender,C1.WPF.PropertyChangedEventArgs<Color> e)
    {
      _vm.RedrawCanvas();
    }

    private void C1NumericBox_ValueChanged(object sender,C1.WPF.PropertyChangedEventArgs<double> e)
    {
      _vm.RedrawCanvas();
    }

    private void Button_Click_Rotate(object sender,RoutedEventArgs e)
    {
      if(_vm.Project.ActiveChart.ImageBitmap!=null)
      {
        // The bitmap and its Base64 copy are replaced together so the two stay in step, and the
        // canvas is redrawn only after both change.
        _vm.Project.ActiveChart.ImageBitmap=Helper.BitmapHelper.RotateImage(_vm.Project.ActiveChart.ImageBitmap);
        _vm.Project.ActiveChart.ImageBase64=Helper.BitmapHelper.GetBase64FromImage(_vm.Project.ActiveChart.ImageBitmap);
        _vm.RedrawCanvas();
      }
    }
  }
}
