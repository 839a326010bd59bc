namespace com.zalvono.ui
{
    /// <summary>
    /// Interfaccia Editor
    /// </summary>
    public interface iWidgetEditor
    {
        /// <summary>
        /// Imposta il focus sull'editor
        /// </summary>
        void Focus();
        
        /// <summary>
        /// Rilascia il focus dall'editor
        /// </summary>
        void Blur();

        /// <summary>
        /// Imposta il prossimo editor editabile
        /// </summary>
        /// <param name="widget">Il prossimo editor</param>
        void SetNextField(iWidgetEditor widget);
    }
}
