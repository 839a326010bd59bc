using System;

namespace com.zalvono.ui
{
    /// <summary>
    /// Base of every container. It inherits iWidget, so a container is itself a widget and can be
    /// nested. DisposeChildrenV3 takes the same scanID and cache flags as SetSizeAndPositionV3.
    /// </summary>
    public interface iWidgetsContainerGroup : iWidget, IDisposable
    {
        /// <summary>
        /// True if the container (or one of his children) are in a layout
        /// calculation phase
        /// </summary>
        bool IsLayoutRunning { get; }        

        /// <summary>
        /// Calcola le proprietà Left, Top, Width e Height di ogni item del
        /// contenitore.
        /// Attenzione l'altezza del container corrisponde all'asse Y dell'ultimo
        /// elemento del container. Dopo aver calcolato la posizione e le dimensioni
        /// di tutti gli elementi la funzione deve aggiornare Height.
        /// Lanciare questa routine può generare ricorsività per andare a 
        /// calcolare ogni controllo contenuto al suo interno.
        /// Ogni modifica in Container deve essere effettuata mantenendo anche
        /// in Controls il relativo aggiornamento. Soprattutto nelle fasi di aggiunta
        /// e sostituzione di un componente
        /// </summary>
        /// <returns>Height is the total height if the container is having a scrollbar or the area height if the content is lower than the area height</returns>
        rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache);
    }

    /// <summary>
    /// Container whose children are exposed through the Children property.
    /// </summary>
    public interface iWidgetsContainer : iWidget, IDisposable, iWidgetsContainerGroup
    {
        WidgetsCollection Children { get; }

        /// <summary>
        /// Returns a LayoutHelper for an item that is about to be added.
        /// </summary>
        LayoutHelper GetBestLayoutForNewItem();
    }
    /// <summary>
    /// Container whose children are reached only through the GetChildren() method.
    /// </summary>
    public interface iWidgetsHiddenContainer : iWidget, IDisposable, iWidgetsContainerGroup
    {
        WidgetsCollection GetChildren();
    }
}
