using com.zalvono.ui.Animation;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Unlike the other text controls, sizes come back as ETextView result types rather than plain
    /// doubles.
    /// </summary>
    public interface TextViewInterface : IViewBase
    {
        /// <summary>
        /// Testo da impostare nel control
        /// </summary>
        string Text { set; get; }

        /// <summary>
        /// Ritorna la larghezza minima per visualizzare il control senza andare a capo
        /// </summary>
        ETextViewGetTextOccupationWidthResult GetTextOccupationWidth();
        
        /// <summary>
        /// Ritorna l'altezza minima per visualizzare il control senza andare a capo
        /// </summary>
        ETextViewGetTextOccupationHeightResult GetTextOccupationHeight();

        /// <summary>
        /// Ritorna il controllo con una determinata Width.
        /// Attenzione che questo controllo potrebbe andare in DeadLock se il layout
        /// è in fase di calcolo. Si consiglia di utilizzarlo solamente in fase di runtime
        /// </summary>
        ETextViewGetTextOccupationHeightResult GetTextOccupationHeight(int Width);
    }

    /// <summary>
    /// tcDefaut is a separate member from tcNormal.
    /// </summary>
    public enum enumTextCase
    {
        tcDefaut,
        tcNormal,
        tcUpper,
        tcLower,
        tcCapitalize
    }

    public enum enumAlignmentType
    {
        CENTER,
        START,
        END
    }
}
