namespace com.zalvono.ui
{
    /// <summary>
    /// A contact picked from the address book, handed to OnContactPickedEventHandler.
    /// </summary>
    public class BookContact
    {
    }
}
