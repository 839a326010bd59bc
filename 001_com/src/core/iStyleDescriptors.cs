/*
 * Declares one method that returns a StyleDescriptorCollection from com.zalvono.ui.
 */
using com.zalvono.ui;

namespace com.core
{
    public interface iStyleDescriptors
    {
        StyleDescriptorCollection GetStylesDescriptors();
    }
}
