/*
 * A FlexGrid cell factory that marks edited Task cells in red. For each cell, it turns the
 * column's binding path into the name of a companion property ending in "Changed". If that
 * property is true, the cell gets a tooltip with the value from the property ending in "Original".
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;

using C1.WPF.FlexGrid;
using BrateTro.Converters;

using System.Reflection;
using System.Windows.Media;

namespace BrateTro
{
  public class TasksCellFactory :CellFactory
  {
    public override void CreateCellContent(C1.WPF.FlexGrid.C1FlexGrid grid,Border bdr,CellRange range)
    {
      try
      {
        Models.Task task=bdr.DataContext as Models.Task;
        // A column bound to Start leads to a check for StartChanged, and later to a read of
        // StartOriginal.
        string propertyName=grid.Columns[range.Column].Binding.Path.Path+"Changed";
        if(task.GetType().GetProperty(propertyName)!=null)
        {
          Binding b=new Binding(propertyName);
          b.Source=bdr.DataContext;
          b.Converter=new BooleanToColourRed();
          bdr.SetBinding(Border.BackgroundProperty,b);

          // The cast expects the Changed property to be a bool. A missing task or a non-bool value
          // throws, and the empty catch swallows it.
          if((bool)task.GetType().GetProperty(propertyName).GetValue(task,null))
          {
            // Shows a translucent red for changed cells while keeping the background binding.
            bdr.SetCurrentValue(Border.BackgroundProperty,new SolidColorBrush(Color.FromArgb(50,255,0,0)));
            // Tool Tip
            string pOriginalName=grid.Columns[range.Column].Binding.Path.Path+"Original";
            // If there is no Original property, this gives null and no tooltip.
            string originalValue=task.GetType().GetProperty(pOriginalName)?.GetValue(task,null).ToString();
            // Add or Replace Tool Tip
            if(!String.IsNullOrEmpty(originalValue))
            {
              bdr.ToolTip=new ToolTip { Content=originalValue };
            }
          }
        }
      }
      catch(Exception)
      {
      }
      // This call is outside the try, so the cell content is still created when highlighting
      // fails.
      base.CreateCellContent(grid,bdr,range);
    }
  }
}
