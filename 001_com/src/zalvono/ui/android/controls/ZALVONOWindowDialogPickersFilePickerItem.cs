/*
 * One row of the file browser: a single-line text view whose text is set from a FileInfo or
 * DirectoryInfo assigned to DataContext.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using System.IO;
using Android.Views;
using Android.Graphics;

namespace com.zalvono.ui.android.controls
{
    public class ZALVONOWindowDialogPickersFilePickerItem : LinearLayout
    {
        TextView txtFileName;

        object pDataContext;

        /// <summary>
        /// Files show their name, and folders show their name in brackets, so a folder named Music
        /// shows as [Music]. Any other value is stored but leaves the previous text, which matters
        /// when a recycled row is reused.
        /// </summary>
        public object DataContext
        {
            set
            {
                this.pDataContext = value;

                if (this.pDataContext is FileInfo)
                {
                    var fileInfo = (FileInfo)pDataContext;
                    this.txtFileName.Text = fileInfo.Name;
                }

                if (this.pDataContext is DirectoryInfo)
                {
                    var dir = (DirectoryInfo)pDataContext;
                    this.txtFileName.Text = "[" + dir.Name + "]";
                }
            }

            get { return this.pDataContext; }
        }

        public ZALVONOWindowDialogPickersFilePickerItem(Context context) : base(context)
        {
            InitZALVONOWindowDialogPickersFilePickerItem(context);
        }

        public ZALVONOWindowDialogPickersFilePickerItem(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitZALVONOWindowDialogPickersFilePickerItem(context);
        }

        /// <summary>
        /// Both constructors run this, so txtFileName exists before DataContext is set. The text
        /// view is 60 pixels high, with black single-line text at 18 dip.
        /// </summary>
        private void InitZALVONOWindowDialogPickersFilePickerItem(Context context)
        {
            LinearLayout.LayoutParams linearLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 60);
            this.txtFileName = new TextView(context);
            this.txtFileName.LayoutParameters = linearLayoutParams;
            this.txtFileName.Text = "Filename";
            this.txtFileName.SetTextColor(Color.Black);
            this.txtFileName.SetTextSize(global::Android.Util.ComplexUnitType.Dip, 18);
            this.txtFileName.SetSingleLine();
            this.txtFileName.Gravity = GravityFlags.CenterVertical;
            this.SetGravity(GravityFlags.CenterVertical);

            this.AddView(this.txtFileName);
        }
    }
}
