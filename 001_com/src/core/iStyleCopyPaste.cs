/*
 * Declares one method, ReplaceAllPropertiesIn, that takes any object as its target.
 */
namespace com.core
{
    public interface iStyleCopyPaste
    {
        void ReplaceAllPropertiesIn(object s);
    }
}
