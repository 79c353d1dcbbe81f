/*
 * A window whose bindings edit the MS Project sync settings of the project's active data set.
 */
using System.Windows;
using System.Windows.Controls;
using BrateTro.ViewModels;
using BrateTro.Models;

namespace BrateTro
{
	/// <summary>
	/// Interaction logic for MSProjectSyncOptions.xaml
	/// </summary>
	public partial class MSProjectSyncOptions : Window
	{
		public MSProjectSyncOptions(Project proj)
		{
			InitializeComponent();
			DataContext = proj.ActiveDataSet.MSP.MSPData;
		}
	}
}
