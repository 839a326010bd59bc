using com.zalvono.ui.Base;
using com.zalvono.ui.Widgets;
using System;

namespace com.zalvono.ui
{
    /// <summary>
    /// Contract every widget implements: identity in its container, the layout values the engine
    /// computes, the native view and the lifecycle hooks. It extends IDisposable, so a widget can
    /// be disposed by whoever holds it.
    /// </summary>
    public interface iWidget : IDisposable
    {
        /// <summary>
        /// Identificativo univoco nel container
        /// </summary>
        string GUID { get; set; }

        /// <summary>
        /// Istanza del widget
        /// </summary>
        string InstanceName { get; set; }

        /// <summary>
        /// Padre del widget
        /// </summary>
        iWidgetsContainerGroup Parent { get; set; }

        /// <summary>
        /// Layout del widget
        /// </summary>
        Layout Layout { get; }

        /// <summary>
        /// Ritorna lo Stile all'interno del gruppo stili
        /// </summary>
        Style Style { get; set; }

        /// <summary>
        /// Posizione X calcolata dal motore
        /// </summary>
        double? ActualLeft { get; set; }

        /// <summary>
        /// Posizione Y calcolata dal motore
        /// </summary>
        double? ActualTop { get; set; }


        /// <summary>
        /// Larghezza calcolata
        /// Qualora fossi nel caso di un container di widget, la larghezza non
        /// corrisponde alla larghezza visuale del layout (Area*Width) 
        /// ma alla larghezza effettiva dei controlli da esso contenuti
        /// </summary>
        double? ActualWidth { get; set; }

        /// <summary>
        /// Altezza calcolata
        /// Qualora fossi nel caso di un container di widget, l'altezza non
        /// corrisponde all'altezza visuale del layout (Area*Height) 
        /// ma all'altezza effettiva dei controlli da esso contenuti
        /// </summary>
        double? ActualHeight { get; set; }

        /// <summary>
        /// Posizione X dell'area operativa messa a dispozione dell'oggetto
        /// durante la fase di calcolo del layout
        /// </summary>
        double? AreaLeft { get; set; }

        /// <summary>
        /// Posizione Y dell'area operativa messa a dispozione dell'oggetto
        /// durante la fase di calcolo del layout
        /// </summary>
        double? AreaTop { get; set; }


        /// <summary>
        /// Larghezza dell'area operativa messa a disposizione dell'oggetto 
        /// durante la fase di calcolo del layout
        /// </summary>
        double? AreaWidth { get; set; }

        /// <summary>
        /// Altezza dell'area operativa messa a disposizione dell'oggetto 
        /// durante la fase di calcolo del layout
        /// </summary>
        double? AreaHeight { get; set; }

        /// <summary>
        /// Gestore del Widget nativo
        /// </summary>
        IViewBase NativeControl { get; }

        /// <summary>
        /// Imposta le variabili interne relative a Left, Top, Width e Height
        /// </summary>
        /// <returns>L'altezza reale utilizzata dal controllo</returns>
        rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight, iDeviceInfo deviceInfo, bool setNativeControl, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache);

        /// <summary>
        /// Height of the area given to the widget. Unlike GetAreaWidth2 it takes no available
        /// width, so the result cannot depend on a width the caller offers.
        /// </summary>
        double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID);

        /// <summary>
        /// Width of the area given to the widget, worked out from the availableWidth the caller can
        /// offer. scanID is the same int passed to SetSizeAndPositionV3 and DisposeChildrenV3, so
        /// one pass id can be threaded through all of them.
        /// </summary>
        double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID);

        /// <summary>
        /// Force the control to be recalculated on the next recalc of the layout (ie. on Invalidate())
        /// </summary>
        void SetLayoutRecalcRequired();

        /// <summary>
        /// Reset the bool layout recalc required flag
        /// </summary>
        void ResetLayoutRecalcRequired();

        /// <summary>
        /// Application and window are settable, so they can be assigned after the widget is built.
        /// </summary>
        iZALVONOApplication Context { get; set; }

        iZALVONOApplicationWindow Window { get; set; }

        /// <summary>
        /// Ritorna la view "BaseView" di base
        /// </summary>
        BaseView ParentView { get; set; }

        /// <summary>
        /// Return base view
        /// </summary>
        iView ParentIView { get; set; }

        /// <summary>
        /// Requests a refresh. Per the summary of SetLayoutRecalcRequired, a widget flagged there
        /// is recalculated on the next Invalidate().
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Same name and signature as IInteractivePanel.DisableInteraction.
        /// </summary>
        void DisableInteraction();

        #region LifeCycle

        /// <summary>
        /// Hooks named after the Android activity lifecycle. enumVMCall lists the same five calls.
        /// </summary>
        void OnCreate();

        void OnStart();

        void OnResume();

        void OnPause();

        void OnDestroy();

        /// <summary>
        /// Richiamato ogni volta che il widget deve ricalcolare il proprio
        /// layout. Da utilizzare per effettuare cast, concatenazioni e altre 
        /// operazioni che non possono essere effettuate durante l'OnCreate()
        /// </summary>
        void ResetLayout();

        /// <summary>
        /// Kept apart from ResetLayout. Per its summary, ResetLayout is for casts and
        /// concatenations on each recalculation, while this one targets the layout variables.
        /// </summary>
        void ResetLayoutVariables();
        #endregion

        /// <summary>
        /// Flag del caricamento
        /// </summary>
        bool IsLoading { get; set; }

        /// <summary>
        /// Percentuale del caricamento
        /// </summary>
        double LoadingPerc { get; set; }

        /// <summary>
        /// Modalità di caricamento
        /// </summary>
        enumLoadingAnimationBehavior LoadingAnimationBehavior { get; set; }

        /// <summary>
        /// Stile di caricamento
        /// </summary>
        enumLoadingAnimationStyle LoadingAnimationStyle { get; set; }
    }
}
