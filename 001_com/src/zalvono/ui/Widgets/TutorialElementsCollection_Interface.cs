/*
 * Delegates for the start and finish of a tutorial, each given the whole
 * TutorialElementsCollection.
 */
using com.zalvono.ui.android.controls;
using com.zalvono.ui.Base;

namespace com.zalvono.ui.Widgets
{
    public delegate void TutorialStartedEventHandler(Base.TutorialElementsCollection collection);
    public delegate void TutorialFinishedEventHandler(Base.TutorialElementsCollection collection);
}
