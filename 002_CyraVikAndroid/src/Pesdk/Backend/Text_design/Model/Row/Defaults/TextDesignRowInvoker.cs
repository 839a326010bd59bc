/*
 * Gives managed code a concrete wrapper for a Java TextDesignRow when no more specific managed
 * subclass applies. Its only behaviour is to forward CalculateLayoutElements to the Java object
 * and wrap the returned list.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults {

    [global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRow", DoNotGenerateAcw=true)]
    class TextDesignRowInvoker : TextDesignRow {
        /// <summary>
        /// Binds the existing Java reference; ownership follows the transfer argument.
        /// </summary>
        public TextDesignRowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// InvokeAbstractObjectMethod dispatches through the Java object's own class, so whichever
        /// Java subclass implementation exists is the one that runs.
        /// </summary>
        [global::Android.Runtime.Register ("calculateLayoutElements", "()Ljava/util/List;", "GetCalculateLayoutElementsHandler")]
        protected override unsafe global::System.Collections.Generic.IList<TextDesignElement> CalculateLayoutElements ()
        {
            const string __id = "calculateLayoutElements.()Ljava/util/List;";
            try {
                JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The returned local list reference is handed to a JavaList of TextDesignElement
                // with ownership, so no separate delete is needed.
                return global::Android.Runtime.JavaList<TextDesignElement>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Registered under the TextDesignRow JNI name but mapped to this invoker type, which is
        /// what ThresholdType reports.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRow", typeof (TextDesignRowInvoker));
    }
}
