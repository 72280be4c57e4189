// Stand-in for Office's shared types (Microsoft.Office.Core): the ribbon's control size and the file
// dialog, whose window is the host's console. Only the members that the add-in calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeLarge = 1 }

    public enum MsoFileDialogType { msoFileDialogOpen = 1 }

    public class FileDialog
    {
        private readonly List<string> selected = new List<string>();

        public FileDialog()
        {
            Filters = new FileDialogFilters();
        }

        public bool AllowMultiSelect { get; set; }

        public string Title { get; set; }

        public FileDialogFilters Filters { get; private set; }

        public FileDialogSelectedItems SelectedItems
        {
            get { return new FileDialogSelectedItems(selected); }
        }

        /// <summary>Prints the title and the filters and reads one line: a path selects that file and
        /// gives -1; an empty line or the end of input is Cancel and gives 0.</summary>
        public int Show()
        {
            Console.WriteLine(Title);
            foreach (var filter in Filters) Console.WriteLine("  " + filter);
            Console.WriteLine("File name (empty to cancel):");
            var line = Console.In.ReadLine();
            selected.Clear();
            if (string.IsNullOrEmpty(line)) return 0;
            selected.Add(line);
            return -1;
        }
    }

    public class FileDialogFilters : Collection<string>
    {
        public void Add(string Description, string Extensions)
        {
            Add(Description + " (" + Extensions + ")");
        }
    }

    public class FileDialogSelectedItems
    {
        private readonly List<string> items;

        internal FileDialogSelectedItems(List<string> items)
        {
            this.items = items;
        }

        /// <summary>Counts from 1, as Office collections do.</summary>
        public string Item(int Index)
        {
            return items[Index - 1];
        }
    }
}
