/*
 * Base for picker option classes, with confirm and cancel labels defaulting to "Done" and
 * "Cancel"; each gets its own new Style, so no two option objects share a style.
 */
using System;

namespace com.zalvono.ui
{
    public abstract class PickOptions
    {
        public String ConfirmLabel { get; set; }
        public Style ConfirmStyle { get; set; }

        public String CancelLabel { get; set; }
        public Style CancelStyle { get; set; }

        public PickOptions()
        {

            this.ConfirmLabel = "Done";
            this.ConfirmStyle = new Style();


            this.CancelLabel = "Cancel";
            this.CancelStyle = new Style();

        }


    }
}
