/*
 * Persists a most-recently-used file list in the registry as a JSON array under one key and
 * rebuilds it into menu items on every read. It also opens project files after asking whether
 * unsaved changes should be saved. Each list method reads the JSON, edits the list and writes it
 * back before raising RecentFiles, so the menu rebuilds from the stored order. OpenProjectFromFile
 * runs CanCloseFile first and replaces Project only when loading returns a project. EditTopImage
 * loads a chosen image into the active chart.
 */
using C1.WPF.DateTimeEditors;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO;
using BrateTro.Helper;
using BrateTro.Models;

namespace BrateTro.ViewModels
{
    public partial class MainViewModel
    {
        /// <summary>
        /// Registry key that stores the list, newest first.
        /// </summary>
        private string _recentFiles = "recentfiles";

        public ObservableCollection<MenuItem> RecentFiles
        {
            get
            {
                // When the key is absent the default is an empty JSON array, so the menu starts
                // empty.
                List<string> files = ModelHelper.RegRead(_recentFiles, ModelHelper.SerializeJSON(new List<string>())).DeserializeJSON<List<string>>();
                ObservableCollection<MenuItem> l = new ObservableCollection<MenuItem>();

                foreach (var f in files)
                {
                    // Fresh items are built on each read. Tag keeps the full path used by M_Click,
                    // while the header shows only the file name without its extension.
                    MenuItem item = new MenuItem();
                    item.Header = System.IO.Path.GetFileNameWithoutExtension(f);
                    item.ToolTip = f;
                    item.Click += M_Click;
                    item.Tag = f;

                    l.Add(item);
                }

                return l;
            }
        }

        private void M_Click(object sender, RoutedEventArgs e)
        {
            string fileName = (sender as MenuItem).Tag.ToString();
            OpenProjectFromFile(fileName);
            // Moves the file to the top of the list after the open attempt.
            AddRecentFile(fileName);
        }

        public void RemoveRecentFile(string path)
        {
            List<string> files = ModelHelper.RegRead(_recentFiles, ModelHelper.SerializeJSON(new List<string>())).DeserializeJSON<List<string>>();

            if (files.Contains(path))
                files.Remove(path);

            ModelHelper.RegWrite(_recentFiles, ModelHelper.SerializeJSON(files));
            OnPropertyChanged("RecentFiles");
        }

        public void AddRecentFile(string path)
        {
            List<string> files = ModelHelper.RegRead(_recentFiles, ModelHelper.SerializeJSON(new List<string>())).DeserializeJSON<List<string>>();

            // A path already in the list is moved rather than duplicated; Contains is an exact,
            // case-sensitive string match.
            if (files.Contains(path))
                files.Remove(path);

            files.Insert(0, path);

            // Keeps 10 entries: adding an 11th drops the oldest, at the end.
            while (files.Count > 10)
                files.RemoveAt(files.Count - 1);

            ModelHelper.RegWrite(_recentFiles, ModelHelper.SerializeJSON(files));

            OnPropertyChanged("RecentFiles");
        }


        /// <summary>
        /// Returns false when the user cancels or the save does not happen. Yes saves before
        /// closing; No closes without saving.
        /// </summary>
        public bool CanCloseFile()
        {
            if (ProjectIsModified)
            {
                if (Project != null)
                {
                    // Asked only when the project is modified and one is loaded.
                    var result = MessageBox.Show("Save Changes?", "Save", MessageBoxButton.YesNoCancel);
                    if (result == MessageBoxResult.Cancel)
                        return false;

                    if (result == MessageBoxResult.Yes)
                        return Project.Save();
                    
                }
            }

            return true;
        }

        public void OpenProjectFromFile(string file)
        {
            if (!CanCloseFile())
            {
                return;
            }

            // When LoadFromFile returns null, the current project stays in place.
            var p = Models.Project.LoadFromFile(file, this);

            if (p != null)
            {
                // The setter already resets undo and modified state and redraws through
                // NotifyPageSize; ZoomToFit then fits the new project to the window.
                Project = p;

                ClearUndo();

                RedrawCanvas();
                ProjectIsModified = false;
                MainWindow.ZoomToFit();
            }
        }
        #region Project
        public void EditTopImage()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image Files |*.png;*.jpg";
            if (dlg.ShowDialog() == true)
            {
                Project.ActiveChart.ImagePath = dlg.FileName;
                // The chosen path becomes a file URI for the bitmap, and a base64 copy of the
                // image is kept on the chart alongside the path.
                Uri uri = new Uri("file://" + Project.ActiveChart.ImagePath);
                Project.ActiveChart.ImageBitmap = new BitmapImage(uri);

                Project.ActiveChart.ImageBase64 = BitmapHelper.GetBase64FromImage(Project.ActiveChart.ImageBitmap);

                Project.ActiveChart.ShowTopImage = true;

                RedrawCanvas();
            }
        }
        #endregion
    }
}
