using System;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Extends iWidgetEditor, so a text box can be focused, blurred and chained to the next field
    /// with SetNextField.
    /// </summary>
    public interface TextBoxInterface : IViewBase, iWidgetEditor
    {
        /// <summary>
        /// Testo da visualizzare
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Hint da visualizzare
        /// </summary>
        string Hint { get; set; }
        
        /// <summary>
        /// Testo è una password
        /// </summary>
        bool IsPassword { get; set; }

        /// <summary>
        /// Editor multilinea
        /// </summary>
        bool MultiLine { get; set; }

        /// <summary>
        /// Tipologia di editor
        /// </summary>
        enumInputType InputType { get; set; }

        /// <summary>
        /// Tipologia di return da visualizzare
        /// </summary>
        enumReturnKeyType ReturnKeyType { get; set; }

        /// <summary>
        /// Visibilità dell'icona
        /// </summary>
        bool IconVisible { get; set; }

		/// <summary>
		/// Larghezza dell'icona o null se impostare la dimensione reale
		/// </summary>
		int? IconWidth { get; set; }

		/// <summary>
		/// Altezza dell'icona o null se impostare la dimensione reale
		/// </summary>
		int? IconHeight { get; set; }

		/// <summary>
		/// Indirizzo dell'immagine
		/// </summary>
		object IconSource { get; set; }

        /// <summary>
        /// Ritorna la larghezza minima per visualizzare il control senza andare a capo
        /// </summary>
        double GetTextOccupationWidth();

        /// <summary>
        /// Ritorna l'altezza minima per visualizzare il control senza andare a capo
        /// </summary>
        double GetTextOccupationHeight();

        /// <summary>
        /// Both date limits take a nullable DateTime and return a double, unlike the plain property
        /// setters.
        /// </summary>
        double SetMaxDate(DateTime? date);

        double SetMinDate(DateTime? date);

        /// <summary>
        /// Return control height based on given width
        /// </summary>
        double GetTextOccupationHeight(int Width);

        /// <summary>
        /// Numero massimo di caratteri che il controllo può avere
        /// </summary>
        int MaxLength { get; set; }

        /// <summary>
        /// Indica se il control è abilitato o meno
        /// </summary>
        bool Enabled { get; set; }
		/// <summary>
		/// Declared here in addition to Blur from iWidgetEditor.
		/// </summary>
		void ReleaseFocus();

        string RegexFilterPath { get; set; }
    }

    /// <summary>
    /// Values are explicit: itNumberDecimal is 10 while the rest run from 0 to 8. The numbers, not
    /// the order, identify each type, so keep them when storing or casting.
    /// </summary>
    public enum enumInputType
    {
        itText = 0,
        itNumber = 1,
        itNumberDecimal = 10,
        itEmail = 2,
        itPhone = 3,
        itDateTime = 4,
        itDateShort = 5,
        itTimeShort = 6,
        itList = 7,
        itTextNoSuggestions = 8
    }

    public enum enumReturnKeyType
    {
        rktDefault,
        rktSearch,
        rktNext
    }
}
