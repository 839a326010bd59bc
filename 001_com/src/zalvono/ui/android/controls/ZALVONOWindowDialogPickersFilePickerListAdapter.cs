/*
 * Supplies the file browser list with the files, then the subfolders, of one directory. It
 * rebuilds the item list on each RefreshFilesList call and reuses row views when the list offers
 * them.
 */
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Views;
using Android.Widget;

namespace com.zalvono.ui.android.controls
{
    public class ZALVONOWindowDialogPickersFilePickerListAdapter : BaseAdapter<object>
    {
        Activity pCurrentActivity;
        List<object> pItems;

        public ZALVONOWindowDialogPickersFilePickerListAdapter(Activity CurrentActivity)
        {
            this.pCurrentActivity = CurrentActivity;
        }
        /// <summary>
        /// Zero before the first refresh, when there is no item list yet; Items returns null until
        /// then.
        /// </summary>
        public override int Count
        {
            get
            {
                if (this.pItems == null) { return 0; }

                return this.pItems.Count;
            }
        }

        public List<object> Items
        {
            get
            {
                return this.pItems;
            }
        }

        /// <summary>
        /// Ids are the positions, so they change whenever the list is rebuilt.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override object this[int position]
        {
            get
            {
                return this.pItems[position];
            }
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = null;

            if (convertView == null)
            {
                row = new ZALVONOWindowDialogPickersFilePickerItem(this.pCurrentActivity);
            }
            else
            {
                row = convertView;
            }

            if (row is ZALVONOWindowDialogPickersFilePickerItem)
            {
                ((ZALVONOWindowDialogPickersFilePickerItem)row).DataContext = pItems[position];
            }

            return row;
        }

        /// <summary>
        /// Clears the list and notifies first, then adds files before folders in the order the file
        /// system returns them; a folder holding a.txt and sub shows a.txt, then [sub]. If reading
        /// the directory throws, the exception propagates and the list stays partly filled.
        /// </summary>
        public void RefreshFilesList(string directory)
        {
            this.pItems = new List<object>();
            this.NotifyDataSetChanged();

            List<FileSystemInfo> oResult = new List<FileSystemInfo>();

            var folder = new DirectoryInfo(directory);

            var files = folder.GetFiles();

            for (int i = 0; i < files.Length; i++)
            {
                this.pItems.Add(files[i]);
            }


            var directories = folder.GetDirectories();

            for (int i = 0; i < directories.Length; i++)
            {
                this.pItems.Add(directories[i]);
            }

            this.NotifyDataSetChanged();
        }
    }
}
