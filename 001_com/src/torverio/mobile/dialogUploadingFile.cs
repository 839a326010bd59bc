/*
 * Shows a task's long-running message above a progress bar driven by KMMedia data-transfer events.
 * It subscribes on the first DataContext assignment and unsubscribes in OnDestroy.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile
{
    public partial class dialogUploadingFile : CustomWidget
    {
        ZALVONOTask2 pItem;
        KMMedia pKMedia;

        public override void OnCreate()
        {
            AttachEvents();
        }

        void AttachEvents()
        {

        }

        public override object DataContext
        {
            get => pItem;
            set
            {
                pItem = (ZALVONOTask2)value;

                if (pItem != null)
                {
                    tvText.Text = pItem.BaseViewOptions.OnLongAsync.Message;
                }

                // Subscribes only once per widget, so reassigning DataContext does not stack
                // handlers.
                if (pKMedia == null)
                {
                    pKMedia = KMCore.GetClient().KMMedia;
                    pKMedia.KMMediaDataTransfer += PKMedia_KMMediaDataTransfer;
                }
            }
        }

        public override void OnDestroy()
        {
            if (pKMedia != null)
            {
                pKMedia.KMMediaDataTransfer -= PKMedia_KMMediaDataTransfer;
                pKMedia = null;
            }
            base.OnDestroy();
        }

        void PKMedia_KMMediaDataTransfer(long sentbytes, long totalbytes)
        {
            // The percent is computed in long arithmetic, multiplying first: 512 of 2048 bytes
            // gives 25. A zero total yields 0 instead of dividing by zero.
            UpdateUI(totalbytes > 0 ? (int)((sentbytes * 100) / totalbytes) : 0);
        }

        void UpdateUI(int ProgressPerc)
        {
            RunOnUIThread(delegate
            {
                pbValue.Value = ProgressPerc;
            }
            );
        }
    }
}
