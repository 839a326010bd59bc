namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Interfaccia comune ai controlli in grado di applicare un layout ad un 
    /// widget (in particolare per ScrollView, Grid e BaseWidget)
    /// </summary>
    public interface iParentLayoutManager
    {
        /// <summary>
        /// Applica le modifiche necessarie ad un widget per supportare le
        /// particolarità del container
        /// </summary>
        void ApplyLayout(iWidget widget);

        /// <summary>
        /// Restituisce la modalità di altezza del controllo di default per quel
        /// tipo di container.
        /// Nel caso di un ScrollView sarà WrapContent, in tutti gli altri casi
        /// sarà MatchParent
        /// </summary>
        enumSizeMode GetDefaultParentHeightMode();

        /// <summary>
        /// Restituisce la modalità di larghezza del controllo di default per quel
        /// tipo di container.
        /// Nel caso di un ScrollView sarà WrapContent, in tutti gli altri casi
        /// sarà MatchParent
        /// </summary>
        enumSizeMode GetDefaultParentWidthMode();
    }

    /// <summary>
    /// There are only two modes: fill the parent or size to the content. GetDefaultParentHeightMode
    /// says which one each container uses by default.
    /// </summary>
    public enum enumSizeMode
    {
        smMatchParent,
        smWrapContent
    }
}
