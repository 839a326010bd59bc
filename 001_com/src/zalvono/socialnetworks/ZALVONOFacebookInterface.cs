using System;
using System.Collections.Generic;

using Android.Net;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Java.IO;
using AndroidX.Core.Content;
using com.zalvono.ui.android.controls;

namespace com.zalvono.socialnetworks
{
    /// <summary>
    /// Initialize only sets a flag, and a second call does nothing. GetLoginManager gives a new
    /// manager on every call.
    /// </summary>
    public static class ZALVONOFacebookInterface
    {

        #region Variables privado

        private static bool pInitialized = false;
        #endregion
        
        #region Métodos públicos
        public static void Initialize(string ApplicationID, string ApplicationSchemaSuffix, string ApplicationDisplayName)
        {
            if (pInitialized == false)
            {
                pInitialized = true;
            }

        }

        public static FacebookLoginManager GetLoginManager(com.zalvono.ui.iZALVONOApplicationWindow window)
        {
            FacebookLoginManager _Result = new FacebookLoginManager(window);

            return _Result;

        }



        #endregion
    }

    public class FacebookLoginManager
    {

        #region Privado
        private com.zalvono.ui.iZALVONOApplicationWindow pWindow;


        #endregion

        #region Eventos

        /// <summary>
        /// Evento llamado cuando se produce un login de Facebook con éxito. Obtener de la prop Token.
        /// </summary>
        public event EventHandler OnSuccess;

        /// <summary>
        /// Evento llamado cuando se produce un login de Facebook con algún error
        /// </summary>
        public event EventHandler OnError;

        /// <summary>
        /// Evento llamado cuando se cancela un login de Facebook
        /// </summary>
        public event EventHandler OnCancel;



        #endregion

        #region Campos (Fields)

        public string Token { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Casts the window to ZALVONOWindowActivity, so any other window type throws here. The
        /// handler is never removed, so the activity keeps this manager alive.
        /// </summary>
        internal FacebookLoginManager(com.zalvono.ui.iZALVONOApplicationWindow window)
        {
            this.pWindow = window;

            // NECESITAMOS SUSCRIBIRNOS PORQUE ESTO GENERA UNA ACTIVITY QUE DEVUELVE SU RESULTADO POR ONACTIVITYRESULT!, PODREMOS "TRAPAR" ESE EVENTO Y TRATAR NOSOTROS FB
            ((ZALVONOWindowActivity)this.pWindow).NativeOnActivityResultEvent += new NativeOnActivityResultEventHandler(pFacebookLoginManager_NativeOnActivityResultEvent);
        }

        /// <summary>
        /// Marks every activity result as handled, whatever its request code, so the window skips
        /// its own handling for as long as this manager is subscribed.
        /// </summary>
        void pFacebookLoginManager_NativeOnActivityResultEvent(int requestCode, Android.App.Result resultCode, Intent data, NativeOnActivityResultEventHandlerArgs extra)
        {
            // Evitamos que la ventana haga lo que tenga que hacer con ese evento
            extra.Handled = true;
        }

        #endregion


        #region Metodos privados
        #endregion

        #region Métodos públicos


        /// <summary>
        /// Builds the permission list and does nothing with it.
        /// </summary>
        public void RequestLogin()
        {
            List<string> _Permissions = new List<string>();
            _Permissions.Add("user_friends");
            _Permissions.Add("public_profile");
            _Permissions.Add("email");
            _Permissions.Add("user_birthday");
        }

        #endregion

        #region Metodos internos

        /// <summary>
        /// The msg text is not passed on. Handlers get EventArgs.Empty.
        /// </summary>
        internal void RaiseOnError(string msg)
        {
            if (this.OnError != null)
            {
                this.OnError(this, EventArgs.Empty);
            }
        }

        internal void RaiseOnCancel()
        {
            if (this.OnCancel != null)
            {
                this.OnCancel(this, EventArgs.Empty);
            }
        }
        #endregion

    }

}
