/*
 * Window that, once loaded, fills one text block with licence text read from an embedded resource
 * and another with the agreement date returned by ModelHelper.RegRead.
 */
using System.IO;
using System.Reflection;
using System.Windows;
using BrateTro.Helper;
using BrateTro.ViewModels;

namespace BrateTro.Views
{
	/// <summary>
	/// Interaction logic for EULA.xaml
	/// </summary>
	public partial class EULA : Window
	{
		public EULA(MainViewModel vm)
		{
			InitializeComponent();
			this.Loaded += EULA_Loaded;
		}

		/// <summary>
		/// Any failure opening or reading the resource shows an error message box, and the date
		/// line is still filled afterwards.
		/// </summary>
		void EULA_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				var assembly = Assembly.GetExecutingAssembly();
				Stream help = assembly.GetManifestResourceStream("BrateTro.eula.txt");
				StreamReader reader = new StreamReader(help);
				textEULA.Text = reader.ReadToEnd();
			}
			catch
			{
				MessageBox.Show("Error accessing resources!");
			}

			textEULAdate.Text = "You agreed to the EULA on: " + ModelHelper.RegRead("TermsAgreedDate",
				"*"
				);
		}

	}
}
