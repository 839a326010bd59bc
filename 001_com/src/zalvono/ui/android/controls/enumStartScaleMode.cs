using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// ssmNone is 3 and no member has the value 2. Casting 2 gives a value that matches no member.
    /// </summary>
    public enum enumStartScaleMode
    {
        /**
         * Mettiamo l'immagina in Crop? Se dovessimo avere immagini delle 
         * stesse dimensioni dell'immagine corrente su uno stesso livello 
         * di zoom avrebbero la stessa dimensione.
         */
        ssmCrop = 0,

        /**
         * Questa modalità fa si che l'immagine si adatti alla dimensione
         * del controllo. Se infatti dovessimo avere pinch sullo schem
         * il punto su cui facciamo lo zoom con le dita non corrisponde
         * allo stesso punto su cui cade l'immagine
         */
        ssmScale = 1,

        /**
         * Non verrà effettuato nessun zoom dopo la prima applicazione.
         * 
         * ATTENZIONE: Lo zoom rimarrà quello di partenza 
         * (quindi forse sarà un pò piccolo...)
         */
        ssmNone = 3
    }
}
