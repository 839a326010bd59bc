/*
 * A full-screen file browser activity built entirely in code, listing the files and folders under
 * the external storage root. Tapping a folder shows its contents. Tapping a file returns its path
 * as the result data with Result.Ok and closes the activity. Back first jumps to the root.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace com.zalvono.ui.android.controls
{
    [Activity(Label = "File picker", Exported = true)]
    public class ZALVONOWindowDialogPickersFilePicker : Activity
    {
        ListView lstFiles;
        ZALVONOWindowDialogPickersFilePickerListAdapter lstFilesAdapter;

        string pRootPath = "";
        string pCurrentPath = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout.LayoutParams linearLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);

            LinearLayout wndMain = new LinearLayout(this);

            wndMain.LayoutParameters = linearLayoutParams;
            wndMain.Orientation = Android.Widget.Orientation.Vertical;

            // The header strip is 50 pixels high and holds no views.
            LinearLayout.LayoutParams linearLayoutHeaderParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 50);

            LinearLayout wndHeader = new LinearLayout(this);

            wndHeader.LayoutParameters = linearLayoutHeaderParams;
            wndHeader.SetBackgroundColor(global::Android.Graphics.Color.DarkGray);

            wndHeader.Orientation = Android.Widget.Orientation.Horizontal;
            wndMain.AddView(wndHeader);

            LinearLayout.LayoutParams linearLayoutContentParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 100);

            lstFiles = new ListView(this);
            lstFiles.SetBackgroundColor(global::Android.Graphics.Color.WhiteSmoke);


            // The list takes the full-size parameters, so it fills the space below the header.
            lstFiles.LayoutParameters = linearLayoutParams;
            lstFiles.ItemClick += LstFiles_ItemClick;

            // The browser starts at the external storage root, and navigation never goes above it.
            var rootFolder = global::Android.OS.Environment.ExternalStorageDirectory;

            pRootPath = rootFolder.AbsolutePath;
            pCurrentPath = pRootPath;

            lstFilesAdapter = new ZALVONOWindowDialogPickersFilePickerListAdapter(this);

            lstFilesAdapter.RefreshFilesList(pCurrentPath);

            lstFiles.Adapter = lstFilesAdapter;

            wndMain.AddView(lstFiles);

            this.SetContentView(wndMain);
        }

        /// <summary>
        /// Back returns straight to the root, not to the parent folder: from root/A/B, one press
        /// shows the root and a second press closes the activity.
        /// </summary>
        public override void OnBackPressed()
        {


            if (pCurrentPath != pRootPath)
            {
                pCurrentPath = pRootPath;
                lstFilesAdapter.RefreshFilesList(pCurrentPath);
                return;
            }

            base.OnBackPressed();
        }

        /// <summary>
        /// Items holds only FileInfo and DirectoryInfo entries, so exactly one of the two branches
        /// runs for a tap.
        /// </summary>
        private void LstFiles_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var item = lstFilesAdapter.Items[e.Position];

            if (item is DirectoryInfo)
            {
                var dir = (DirectoryInfo)item;
                pCurrentPath = dir.FullName;
                lstFilesAdapter.RefreshFilesList(pCurrentPath);
            }

            if (item is FileInfo)
            {
                var file = (FileInfo)item;
                var result = new Intent();


                // The URI is parsed from the absolute path, so it has no scheme, and its path is
                // the file's full name.
                result.SetData(global::Android.Net.Uri.Parse(file.FullName));
                base.SetResult(Result.Ok, result);

                this.Finish();
            }
        }
    }
}
