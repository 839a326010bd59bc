/*
 * Plain result record: a section flag, section and item indexes, and an attached object; the
 * second constructor fills only ItemIndex and Object.
 */
using System;

namespace com.zalvono.ui.Widgets
{

    public class GERResult
    {
        public bool IsSection;
        public int SectionIndex;
        public int ItemIndex;
        public object Object;
        public GERResult()
        {

        }

        public GERResult(int ItemIndex, object DataSource)
        {
            this.ItemIndex = ItemIndex;
            this.Object = DataSource;
        }
    }
}
