/*
 * Wraps a Java dialog class, KAlertDialog, for C#, forwarding its constructors, properties and
 * methods through JNI to the Java object. All calls resolve the Java class and methods through the
 * static _members table, keyed by "name.signature" strings. Calls run in two directions. Managed
 * callers use the virtual members, which pack arguments into JNI values and invoke the Java
 * method. Java calls back through the static n_ methods, whose delegates are cached in cb_ fields
 * and handed out by the handler methods named in each Register attribute; these map raw handles to
 * managed peers and call the virtual member, reaching any managed override. Click callbacks go
 * through the nested IOnSweetClickListener interface, an invoker for Java-side listeners, an
 * event-raising implementor and an Action-based SweetClickListener.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Quatato.AlertLib
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']"
    [global::Android.Runtime.Register("com/quatato/alert/KAlertDialog", DoNotGenerateAcw=true)]
    public class KAlertDialog : global::Android.App.Dialog, global::Android.Views.View.IOnClickListener
    {
        /// <summary>
        /// Handle of the Java class object for KAlertDialog, taken from the shared _members table.
        /// The `new` modifier hides the inherited member of the same name, so code in this class
        /// resolves to this Java class rather than Dialog's.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's own member table, so base JNI helpers look up methods on
        /// com/quatato/alert/KAlertDialog rather than on the Dialog class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and which managed type
        /// this binding level stands for. Both come from the same _members table, so they always
        /// agree.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type registered in _members, which is typeof(KAlertDialog) even when the runtime
        /// object is a subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value
        /// decides whether this wrapper takes over the incoming reference or leaves it to the
        /// caller.
        /// </summary>
        protected KAlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/constructor[@name='KAlertDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe KAlertDialog (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this instance. Going on
            // would create a second Java dialog and replace the handle, so the constructor stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

            // One argument slot, allocated on the stack, so the buffer lives only for the duration
            // of this constructor call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null context is passed to Java as a null reference; no managed check is made, and
            // the Java constructor sees null.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
            // Passing GetType() rather than typeof(KAlertDialog) lets a managed subclass be
            // created with its own Java class. The signature "(Landroid/content/Context;)V"
            // selects the Java constructor that takes one Context and returns void.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
            // Attaches the new Java object before its constructor body runs, so a virtual method
            // Java calls during construction can find this managed instance. TransferLocalRef lets
            // the wrapper take over the local reference and release it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Second half of the two-step creation: runs the Java constructor with the same
            // signature and arguments on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            // Only the raw handle went into __args. This keeps context reachable, and its handle
            // valid, until the Java constructor has returned.
            GC.KeepAlive (context);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/constructor[@name='KAlertDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.quatato.alert.AlertTypes']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
        public unsafe KAlertDialog (global::Android.Content.Context context, [global::Android.Runtime.GeneratedEnum] global::Quatato.AlertLib.AlertTypes alertType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the one-argument constructor: an attached Java object stops a second
            // one from being created.
            if (Handle != IntPtr.Zero)
                return;

            // Two slots, one for the Context and one for the alert type.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
            // The enum is sent as its underlying int. For example, an alertType whose value is 2
            // arrives in Java as the int 2, matching the "I" in the signature.
            __args [1] = new JniArgumentValue ((int) alertType);
            // "(Landroid/content/Context;I)V" selects the Java constructor taking a Context and an
            // int, so the one-argument overload is never picked by mistake.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
            // Attaches the handle before the Java constructor runs, for the same reason as in the
            // one-argument constructor.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
            // Only context needs to be kept alive; the int argument was copied by value into the
            // slot.
            GC.KeepAlive (context);
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='getAlerType' and count(parameter)=0]"
        public virtual unsafe global::Quatato.AlertLib.AlertTypes AlertType {
            // The Register attribute binds the getter to the Java method getAlerType (spelled as
            // Java spells it). It also names GetGetAlerTypeHandler, which the runtime asks for a
            // callback delegate when a managed subclass overrides this property.
            [global::Android.Runtime.Register ("getAlerType", "()I", "GetGetAlerTypeHandler")]
            get {
                // The key pairs the Java method name with its signature. "()I" means no arguments
                // and an int result.
                const string __id = "getAlerType.()I";
                // The cast to AlertTypes does no range check. If Java returns 7, the result holds
                // 7 whether or not any named member has that value. A virtual invoke means a Java
                // subclass's getAlerType is the one that runs.
                return (global::Quatato.AlertLib.AlertTypes) _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Callback delegate cache; it stays null until GetGetAlerTypeHandler first runs and is
        /// shared by all instances.
        /// </summary>
        static Delegate cb_getAlerType;
#pragma warning restore 0169

        /// <summary>
        /// Builds the delegate on the first call and returns the same instance on each later call,
        /// so Java always receives one wrapper around n_GetAlerType.
        /// </summary>
        static Delegate GetGetAlerTypeHandler ()
        {
            if (cb_getAlerType == null)
                cb_getAlerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAlerType);
            return cb_getAlerType;
        }

        /// <summary>
        /// Entry point when Java calls getAlerType on a managed subclass. It maps native__this to
        /// its managed object without taking ownership of the reference, reads AlertType (running
        /// any override) and returns the enum's underlying int.
        /// </summary>
        static int n_GetAlerType (IntPtr jnienv, IntPtr native__this)
        {
            return (int) global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AlertType;
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the getCancelText callback, filled lazily by the handler method
        /// below.
        /// </summary>
        static Delegate cb_getCancelText;
#pragma warning restore 0169

        static Delegate GetGetCancelTextHandler ()
        {
            if (cb_getCancelText == null)
                cb_getCancelText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCancelText);
            return cb_getCancelText;
        }

        /// <summary>
        /// Reads CancelText on the managed object and returns it to Java as a new local string
        /// reference, converted again on every call.
        /// </summary>
        static IntPtr n_GetCancelText (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelText);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='getCancelText' and count(parameter)=0]"
        public virtual unsafe string CancelText {
            // Connects the getter to Java getCancelText and to GetGetCancelTextHandler for managed
            // overrides.
            [global::Android.Runtime.Register ("getCancelText", "()Ljava/lang/String;", "GetGetCancelTextHandler")]
            get {
                // "()Ljava/lang/String;" means no arguments and a java.lang.String result.
                const string __id = "getCancelText.()Ljava/lang/String;";
                // Converts the returned Java string to a managed string. TransferLocalRef frees
                // the local reference after conversion, so repeated reads do not pile up
                // references.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the getConfirmText callback.
        /// </summary>
        static Delegate cb_getConfirmText;
#pragma warning restore 0169

        static Delegate GetGetConfirmTextHandler ()
        {
            if (cb_getConfirmText == null)
                cb_getConfirmText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfirmText);
            return cb_getConfirmText;
        }

        /// <summary>
        /// Java-facing side of ConfirmText: it looks up the managed peer and returns its value as a
        /// fresh Java string.
        /// </summary>
        static IntPtr n_GetConfirmText (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConfirmText);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='getConfirmText' and count(parameter)=0]"
        public virtual unsafe string ConfirmText {
            [global::Android.Runtime.Register ("getConfirmText", "()Ljava/lang/String;", "GetGetConfirmTextHandler")]
            get {
                // Same "()Ljava/lang/String;" shape as the cancel and content text getters,
                // differing only in the Java method name.
                const string __id = "getConfirmText.()Ljava/lang/String;";
                // The Java string's local reference is released by GetString once it has been
                // copied into a managed string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the getContentText callback.
        /// </summary>
        static Delegate cb_getContentText;
#pragma warning restore 0169

        static Delegate GetGetContentTextHandler ()
        {
            if (cb_getContentText == null)
                cb_getContentText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentText);
            return cb_getContentText;
        }

        /// <summary>
        /// Called by Java for a managed subclass. The peer lookup uses DoNotTransfer because the
        /// native__this reference belongs to the calling Java frame.
        /// </summary>
        static IntPtr n_GetContentText (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentText);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='getContentText' and count(parameter)=0]"
        public virtual unsafe string ContentText {
            [global::Android.Runtime.Register ("getContentText", "()Ljava/lang/String;", "GetGetContentTextHandler")]
            get {
                const string __id = "getContentText.()Ljava/lang/String;";
                // Returns the Java content text as a managed string, freeing the local reference
                // afterwards.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the isShowCancelButton callback.
        /// </summary>
        static Delegate cb_isShowCancelButton;
#pragma warning restore 0169

        static Delegate GetIsShowCancelButtonHandler ()
        {
            if (cb_isShowCancelButton == null)
                cb_isShowCancelButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowCancelButton);
            return cb_isShowCancelButton;
        }

        /// <summary>
        /// Returns the managed property value directly as a JNI boolean; no conversion object is
        /// created.
        /// </summary>
        static bool n_IsShowCancelButton (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsShowCancelButton;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='isShowCancelButton' and count(parameter)=0]"
        public virtual unsafe bool IsShowCancelButton {
            [global::Android.Runtime.Register ("isShowCancelButton", "()Z", "GetIsShowCancelButtonHandler")]
            get {
                // "()Z" means no arguments and a boolean result.
                const string __id = "isShowCancelButton.()Z";
                // A boolean invoke needs no local reference, so nothing is released here.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the isShowContentText callback.
        /// </summary>
        static Delegate cb_isShowContentText;
#pragma warning restore 0169

        static Delegate GetIsShowContentTextHandler ()
        {
            if (cb_isShowContentText == null)
                cb_isShowContentText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowContentText);
            return cb_isShowContentText;
        }

        /// <summary>
        /// Bridges a Java call of isShowContentText to the managed property, so an override in a C#
        /// subclass is what Java sees.
        /// </summary>
        static bool n_IsShowContentText (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsShowContentText;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='isShowContentText' and count(parameter)=0]"
        public virtual unsafe bool IsShowContentText {
            [global::Android.Runtime.Register ("isShowContentText", "()Z", "GetIsShowContentTextHandler")]
            get {
                const string __id = "isShowContentText.()Z";
                // Read straight from Java on each access; the value is never cached on the managed
                // side.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the getProgressHelper callback.
        /// </summary>
        static Delegate cb_getProgressHelper;
#pragma warning restore 0169

        static Delegate GetGetProgressHelperHandler ()
        {
            if (cb_getProgressHelper == null)
                cb_getProgressHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgressHelper);
            return cb_getProgressHelper;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a new local reference to the Java object behind the managed
        /// ProgressHelper, which becomes the Java method's return value.
        /// </summary>
        static IntPtr n_GetProgressHelper (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProgressHelper);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='getProgressHelper' and count(parameter)=0]"
        public virtual unsafe global::Quatato.AlertLib.ProgressHelper ProgressHelper {
            [global::Android.Runtime.Register ("getProgressHelper", "()Lcom/quatato/alert/ProgressHelper;", "GetGetProgressHelperHandler")]
            get {
                // The signature names the return type com/quatato/alert/ProgressHelper, which
                // GetObject below maps to the managed ProgressHelper wrapper.
                const string __id = "getProgressHelper.()Lcom/quatato/alert/ProgressHelper;";
                // Maps the returned Java reference to a ProgressHelper peer, reusing a wrapper
                // already registered for that Java object or creating one. TransferLocalRef hands
                // the local reference to that lookup.
                return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.ProgressHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the getTitleText callback.
        /// </summary>
        static Delegate cb_getTitleText;
#pragma warning restore 0169

        static Delegate GetGetTitleTextHandler ()
        {
            if (cb_getTitleText == null)
                cb_getTitleText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitleText);
            return cb_getTitleText;
        }

        /// <summary>
        /// Returns the managed TitleText to Java as a new local string reference.
        /// </summary>
        static IntPtr n_GetTitleText (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TitleText);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='getTitleText' and count(parameter)=0]"
        public virtual unsafe string TitleText {
            [global::Android.Runtime.Register ("getTitleText", "()Ljava/lang/String;", "GetGetTitleTextHandler")]
            get {
                const string __id = "getTitleText.()Ljava/lang/String;";
                // Title text is fetched from Java on every read and converted to a managed string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the changeAlertType callback; the _I suffix follows the int parameter
        /// in the Java signature.
        /// </summary>
        static Delegate cb_changeAlertType_I;
#pragma warning restore 0169

        static Delegate GetChangeAlertType_IHandler ()
        {
            if (cb_changeAlertType_I == null)
                cb_changeAlertType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ChangeAlertType_I);
            return cb_changeAlertType_I;
        }

        /// <summary>
        /// Java passes the alert type as a plain int.
        /// </summary>
        static void n_ChangeAlertType_I (IntPtr jnienv, IntPtr native__this, int native_alertType)
        {
            // Peer lookup without ownership; the reference belongs to the Java caller.
            global::Quatato.AlertLib.KAlertDialog __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Cast back to the enum before dispatch, so an override of ChangeAlertType receives
            // AlertTypes and not an int. As with the getter, an out-of-range int passes through
            // unchanged.
            var alertType = (global::Quatato.AlertLib.AlertTypes) native_alertType;
            // Virtual dispatch: a managed override runs here instead of the Java method.
            __this.ChangeAlertType (alertType);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='changeAlertType' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("changeAlertType", "(I)V", "GetChangeAlertType_IHandler")]
        public virtual unsafe void ChangeAlertType ([global::Android.Runtime.GeneratedEnum] global::Quatato.AlertLib.AlertTypes alertType)
        {
            // "(I)V" means one int argument and no result.
            const string __id = "changeAlertType.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The enum's underlying int is what Java receives.
            __args [0] = new JniArgumentValue ((int) alertType);
            // Void virtual call; Java's changeAlertType decides how the dialog changes.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the no-argument dismissWithAnimation callback.
        /// </summary>
        static Delegate cb_dismissWithAnimation;
#pragma warning restore 0169

        static Delegate GetDismissWithAnimationHandler ()
        {
            if (cb_dismissWithAnimation == null)
                cb_dismissWithAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissWithAnimation);
            return cb_dismissWithAnimation;
        }

        /// <summary>
        /// Forwards a Java call of dismissWithAnimation() to the parameterless managed overload.
        /// </summary>
        static void n_DismissWithAnimation (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DismissWithAnimation ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='dismissWithAnimation' and count(parameter)=0]"
        [global::Android.Runtime.Register ("dismissWithAnimation", "()V", "GetDismissWithAnimationHandler")]
        public virtual unsafe void DismissWithAnimation ()
        {
            // "()V" distinguishes this overload from the boolean one, which uses "(Z)V".
            const string __id = "dismissWithAnimation.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the boolean dismissWithAnimation overload; _Z follows the JNI boolean
        /// type code.
        /// </summary>
        static Delegate cb_dismissWithAnimation_Z;
#pragma warning restore 0169

        static Delegate GetDismissWithAnimation_ZHandler ()
        {
            if (cb_dismissWithAnimation_Z == null)
                cb_dismissWithAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DismissWithAnimation_Z);
            return cb_dismissWithAnimation_Z;
        }

        /// <summary>
        /// Java's boolean arrives as a C# bool and is passed unchanged to the matching managed
        /// overload.
        /// </summary>
        static void n_DismissWithAnimation_Z (IntPtr jnienv, IntPtr native__this, bool fromCancel)
        {
            global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DismissWithAnimation (fromCancel);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='dismissWithAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("dismissWithAnimation", "(Z)V", "GetDismissWithAnimation_ZHandler")]
        public virtual unsafe void DismissWithAnimation (bool fromCancel)
        {
            // Selects the Java overload taking one boolean.
            const string __id = "dismissWithAnimation.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The flag is packed as a JNI boolean argument.
            __args [0] = new JniArgumentValue (fromCancel);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the View.OnClickListener callback that the class implements.
        /// </summary>
        static Delegate cb_onClick_Landroid_view_View_;
#pragma warning restore 0169

        static Delegate GetOnClick_Landroid_view_View_Handler ()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// Java calls this when a view the dialog listens to is clicked.
        /// </summary>
        static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            // Both the dialog and the View are looked up as peers without taking ownership of
            // their references.
            global::Quatato.AlertLib.KAlertDialog __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Maps the clicked view to its managed View wrapper so the override receives a typed
            // object.
            global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual OnClick, which by default calls back into Java's onClick.
            __this.OnClick (v);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick (global::Android.Views.View v)
        {
            // "(Landroid/view/View;)V" means one View argument and no result.
            const string __id = "onClick.(Landroid/view/View;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null view is passed to Java as a null reference.
            __args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : v.Handle);
            // The Java onClick runs on this dialog with the view handle.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps v reachable until the Java call has returned, because only its raw handle was
            // passed.
            GC.KeepAlive (v);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the setCancelClickListener callback.
        /// </summary>
        static Delegate cb_setCancelClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_;
#pragma warning restore 0169

        static Delegate GetSetCancelClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_Handler ()
        {
            if (cb_setCancelClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_ == null)
                cb_setCancelClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCancelClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_);
            return cb_setCancelClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_;
        }

        /// <summary>
        /// Bridges a Java call of setCancelClickListener to the managed override and returns the
        /// dialog it produces as a new local reference for Java.
        /// </summary>
        static IntPtr n_SetCancelClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Quatato.AlertLib.KAlertDialog __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener handle is mapped to an IOnSweetClickListener; for a Java-only listener
            // this goes through the invoker class registered on the interface.
            global::Quatato.AlertLib.KAlertDialog.IOnSweetClickListener listener = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog.IOnSweetClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetCancelClickListener (listener));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='setCancelClickListener' and count(parameter)=1 and parameter[1][@type='com.quatato.alert.KAlertDialog.OnSweetClickListener']]"
        [global::Android.Runtime.Register ("setCancelClickListener", "(Lcom/quatato/alert/KAlertDialog$OnSweetClickListener;)Lcom/quatato/alert/KAlertDialog;", "GetSetCancelClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_Handler")]
        public virtual unsafe global::Quatato.AlertLib.KAlertDialog SetCancelClickListener (global::Quatato.AlertLib.KAlertDialog.IOnSweetClickListener listener)
        {
            // The signature takes a KAlertDialog$OnSweetClickListener and returns a KAlertDialog,
            // which is what makes chained calls possible.
            const string __id = "setCancelClickListener.(Lcom/quatato/alert/KAlertDialog$OnSweetClickListener;)Lcom/quatato/alert/KAlertDialog;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The explicit cast means a non-null listener must derive from Java.Lang.Object; any
            // other implementation throws InvalidCastException before Java is called. Null is sent
            // as a null reference.
            __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // The dialog Java returns is mapped to its managed peer, so the caller can chain
            // further setter calls.
            var __rm = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            // Holds the listener until the Java call has returned, since Java received only its
            // handle.
            GC.KeepAlive (listener);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the setCancelText callback.
        /// </summary>
        static Delegate cb_setCancelText_Ljava_lang_String_;
#pragma warning restore 0169

        static Delegate GetSetCancelText_Ljava_lang_String_Handler ()
        {
            if (cb_setCancelText_Ljava_lang_String_ == null)
                cb_setCancelText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCancelText_Ljava_lang_String_);
            return cb_setCancelText_Ljava_lang_String_;
        }

        /// <summary>
        /// Java's string argument is copied into a managed string, the virtual setter runs, and the
        /// returned dialog goes back to Java as a local reference.
        /// </summary>
        static IntPtr n_SetCancelText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            global::Quatato.AlertLib.KAlertDialog __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer, because the string reference belongs to the Java caller and must not
            // be freed here.
            string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetCancelText (text));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='setCancelText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setCancelText", "(Ljava/lang/String;)Lcom/quatato/alert/KAlertDialog;", "GetSetCancelText_Ljava_lang_String_Handler")]
        public virtual unsafe global::Quatato.AlertLib.KAlertDialog SetCancelText (string text)
        {
            // Creates a Java string from text as a local reference. The finally block deletes it
            // whether or not the call throws, so each call leaves no reference behind.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                // The key names the Java method and its signature: one String argument, returning
                // a KAlertDialog.
                const string __id = "setCancelText.(Ljava/lang/String;)Lcom/quatato/alert/KAlertDialog;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                // The returned dialog is mapped to its managed peer so calls can be chained, for
                // example SetCancelText(a).SetConfirmText(b).
                return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the return value has been computed, so the Java call always sees a
                // valid string reference.
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the setConfirmClickListener callback.
        /// </summary>
        static Delegate cb_setConfirmClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_;
#pragma warning restore 0169

        static Delegate GetSetConfirmClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_Handler ()
        {
            if (cb_setConfirmClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_ == null)
                cb_setConfirmClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfirmClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_);
            return cb_setConfirmClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_;
        }

        /// <summary>
        /// Java-facing path for setConfirmClickListener: it looks up the peers, calls the virtual
        /// setter and returns its result to Java.
        /// </summary>
        static IntPtr n_SetConfirmClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Quatato.AlertLib.KAlertDialog __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Quatato.AlertLib.KAlertDialog.IOnSweetClickListener listener = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog.IOnSweetClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetConfirmClickListener (listener));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='setConfirmClickListener' and count(parameter)=1 and parameter[1][@type='com.quatato.alert.KAlertDialog.OnSweetClickListener']]"
        [global::Android.Runtime.Register ("setConfirmClickListener", "(Lcom/quatato/alert/KAlertDialog$OnSweetClickListener;)Lcom/quatato/alert/KAlertDialog;", "GetSetConfirmClickListener_Lcom_quatato_alert_KAlertDialog_OnSweetClickListener_Handler")]
        public virtual unsafe global::Quatato.AlertLib.KAlertDialog SetConfirmClickListener (global::Quatato.AlertLib.KAlertDialog.IOnSweetClickListener listener)
        {
            // Same signature shape as setCancelClickListener; only the Java method name differs.
            const string __id = "setConfirmClickListener.(Lcom/quatato/alert/KAlertDialog$OnSweetClickListener;)Lcom/quatato/alert/KAlertDialog;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The cast requires a Java.Lang.Object-derived listener such as SweetClickListener or
            // the implementor below; null clears it on the Java side as a null reference.
            __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // The returned Java dialog is mapped to a managed peer for chaining.
            var __rm = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the listener from being collected while Java holds only its raw handle during
            // the call.
            GC.KeepAlive (listener);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the setConfirmText callback.
        /// </summary>
        static Delegate cb_setConfirmText_Ljava_lang_String_;
#pragma warning restore 0169

        static Delegate GetSetConfirmText_Ljava_lang_String_Handler ()
        {
            if (cb_setConfirmText_Ljava_lang_String_ == null)
                cb_setConfirmText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfirmText_Ljava_lang_String_);
            return cb_setConfirmText_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setConfirmText on a managed subclass.
        /// </summary>
        static IntPtr n_SetConfirmText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            global::Quatato.AlertLib.KAlertDialog __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string argument is copied without taking its reference.
            string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetConfirmText (text));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='setConfirmText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setConfirmText", "(Ljava/lang/String;)Lcom/quatato/alert/KAlertDialog;", "GetSetConfirmText_Ljava_lang_String_Handler")]
        public virtual unsafe global::Quatato.AlertLib.KAlertDialog SetConfirmText (string text)
        {
            // Local Java string for the argument, deleted in the finally block below.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                const string __id = "setConfirmText.(Ljava/lang/String;)Lcom/quatato/alert/KAlertDialog;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                // Virtual invoke; the result is mapped to its managed dialog peer.
                return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the argument's local reference even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the setContentText callback.
        /// </summary>
        static Delegate cb_setContentText_Ljava_lang_String_;
#pragma warning restore 0169

        static Delegate GetSetContentText_Ljava_lang_String_Handler ()
        {
            if (cb_setContentText_Ljava_lang_String_ == null)
                cb_setContentText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentText_Ljava_lang_String_);
            return cb_setContentText_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges setContentText from Java to the managed setter and returns the resulting dialog
        /// to Java.
        /// </summary>
        static IntPtr n_SetContentText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            global::Quatato.AlertLib.KAlertDialog __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetContentText (text));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='setContentText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setContentText", "(Ljava/lang/String;)Lcom/quatato/alert/KAlertDialog;", "GetSetContentText_Ljava_lang_String_Handler")]
        public virtual unsafe global::Quatato.AlertLib.KAlertDialog SetContentText (string text)
        {
            // Local Java copy of text, released in finally.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                const string __id = "setContentText.(Ljava/lang/String;)Lcom/quatato/alert/KAlertDialog;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                // Maps the returned dialog so the setter can be chained.
                return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the argument string's local reference on every exit path.
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the setCustomImage callback.
        /// </summary>
        static Delegate cb_setCustomImage_I;
#pragma warning restore 0169

        static Delegate GetSetCustomImage_IHandler ()
        {
            if (cb_setCustomImage_I == null)
                cb_setCustomImage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCustomImage_I);
            return cb_setCustomImage_I;
        }

        /// <summary>
        /// The int resource id passes through unchanged to the managed setter, and its dialog
        /// result goes back to Java as a local reference.
        /// </summary>
        static IntPtr n_SetCustomImage_I (IntPtr jnienv, IntPtr native__this, int resourceId)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCustomImage (resourceId));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='setCustomImage' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("setCustomImage", "(I)Lcom/quatato/alert/KAlertDialog;", "GetSetCustomImage_IHandler")]
        public virtual unsafe global::Quatato.AlertLib.KAlertDialog SetCustomImage (int resourceId)
        {
            // "(I)Lcom/quatato/alert/KAlertDialog;" means one int argument and a dialog result.
            const string __id = "setCustomImage.(I)Lcom/quatato/alert/KAlertDialog;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The resource id is sent as-is; no managed check is made on its value.
            __args [0] = new JniArgumentValue (resourceId);
            // Maps the returned Java dialog to its managed peer.
            return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the setTitleText callback.
        /// </summary>
        static Delegate cb_setTitleText_Ljava_lang_String_;
#pragma warning restore 0169

        static Delegate GetSetTitleText_Ljava_lang_String_Handler ()
        {
            if (cb_setTitleText_Ljava_lang_String_ == null)
                cb_setTitleText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTitleText_Ljava_lang_String_);
            return cb_setTitleText_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setTitleText on a managed subclass.
        /// </summary>
        static IntPtr n_SetTitleText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            global::Quatato.AlertLib.KAlertDialog __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetTitleText (text));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='setTitleText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setTitleText", "(Ljava/lang/String;)Lcom/quatato/alert/KAlertDialog;", "GetSetTitleText_Ljava_lang_String_Handler")]
        public virtual unsafe global::Quatato.AlertLib.KAlertDialog SetTitleText (string text)
        {
            // Local Java string for the title, deleted in finally.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                const string __id = "setTitleText.(Ljava/lang/String;)Lcom/quatato/alert/KAlertDialog;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                // The returned dialog supports chaining like the other setters.
                return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the title string's local reference after the call.
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the showCancelButton callback.
        /// </summary>
        static Delegate cb_showCancelButton_Z;
#pragma warning restore 0169

        static Delegate GetShowCancelButton_ZHandler ()
        {
            if (cb_showCancelButton_Z == null)
                cb_showCancelButton_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowCancelButton_Z);
            return cb_showCancelButton_Z;
        }

        /// <summary>
        /// Forwards Java's boolean to the managed ShowCancelButton and returns its dialog to Java
        /// as a local reference.
        /// </summary>
        static IntPtr n_ShowCancelButton_Z (IntPtr jnienv, IntPtr native__this, bool isShow)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowCancelButton (isShow));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/method[@name='showCancelButton' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("showCancelButton", "(Z)Lcom/quatato/alert/KAlertDialog;", "GetShowCancelButton_ZHandler")]
        public virtual unsafe global::Quatato.AlertLib.KAlertDialog ShowCancelButton (bool isShow)
        {
            // "(Z)Lcom/quatato/alert/KAlertDialog;" means one boolean argument and a dialog
            // result.
            const string __id = "showCancelButton.(Z)Lcom/quatato/alert/KAlertDialog;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The flag is packed as a JNI boolean.
            __args [0] = new JniArgumentValue (isShow);
            // The result is mapped to a managed peer so the call can be chained.
            return global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The member table shared by every call above: it pairs the Java class name with the
        /// managed type, and each __id key is resolved through it. As a static readonly field, it
        /// is set before any constructor or static member of the class runs, even though it is
        /// declared last.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/quatato/alert/KAlertDialog", typeof (KAlertDialog));

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/interface[@name='KAlertDialog.OnSweetClickListener']"
        [global::Android.Runtime.Register ("com/quatato/alert/KAlertDialog$OnSweetClickListener", "", "Quatato.AlertLib.KAlertDialog/IOnSweetClickListenerInvoker")]
        public interface IOnSweetClickListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The connector string points the runtime at the invoker's handler method, so when
            /// Java calls onClick on a managed implementation, the call reaches its OnClick.
            /// </summary>
            [global::Android.Runtime.Register ("onClick", "(Lcom/quatato/alert/KAlertDialog;)V", "GetOnClick_Lcom_quatato_alert_KAlertDialog_Handler:Quatato.AlertLib.KAlertDialog/IOnSweetClickListenerInvoker, TutorialsAndroidAlertDialog")]
            void OnClick (global::Quatato.AlertLib.KAlertDialog kAlertDialog);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/interface[@name='KAlertDialog.OnSweetClickListener']"
        [global::Android.Runtime.Register ("com/quatato/alert/KAlertDialog$OnSweetClickListener", DoNotGenerateAcw=true)]
        internal class IOnSweetClickListenerInvoker : global::Java.Lang.Object, IOnSweetClickListener
        {

            /// <summary>
            /// Handle of the interface's Java class, used by Validate for the instance-of test.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// The invoker's own member table, for the listener interface.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Unlike the outer class, the threshold here is the concrete runtime class of the
            /// wrapped Java object, held in class_ref and not the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Per-instance global reference to the wrapped object's actual class. It is set in the
            /// constructor, used for method lookup and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Maps a handle to an IOnSweetClickListener, reusing a registered peer or wrapping it
            /// as this class declares.
            /// </summary>
            public static IOnSweetClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnSweetClickListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so an object that does not
            /// implement the interface is rejected with InvalidCastException naming its real class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.quatato.alert.KAlertDialog.OnSweetClickListener"));
                return handle;
            }

            /// <summary>
            /// The class global reference is not owned by the base class and must be freed here.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                // The guard and the reset below make a second Dispose skip the delete, so the same
                // global reference is never freed twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                // Base disposal releases the wrapped object's own handle after the class reference
                // is gone.
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate(handle) is evaluated as the base constructor argument, so the type check
            /// happens before the wrapper takes the reference.
            /// </summary>
            public IOnSweetClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference to the object's runtime class, which is
                // valid only in the current native frame.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                // Promoted to a global reference so it outlives this call; Dispose releases it.
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local reference is no longer needed once the global one exists.
                JNIEnv.DeleteLocalRef (local_ref);
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate cache for the interface's onClick callback into managed implementations.
            /// </summary>
            static Delegate cb_onClick_Lcom_quatato_alert_KAlertDialog_;
#pragma warning restore 0169

            /// <summary>
            /// Creates the onClick callback delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetOnClick_Lcom_quatato_alert_KAlertDialog_Handler ()
            {
                if (cb_onClick_Lcom_quatato_alert_KAlertDialog_ == null)
                    cb_onClick_Lcom_quatato_alert_KAlertDialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Lcom_quatato_alert_KAlertDialog_);
                return cb_onClick_Lcom_quatato_alert_KAlertDialog_;
            }

            /// <summary>
            /// Entry point when Java calls onClick on a managed IOnSweetClickListener.
            /// </summary>
            static void n_OnClick_Lcom_quatato_alert_KAlertDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_kAlertDialog)
            {
                // Maps the Java listener to its managed implementation without taking the
                // reference.
                global::Quatato.AlertLib.KAlertDialog.IOnSweetClickListener __this = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog.IOnSweetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Maps the clicked dialog to its managed peer before dispatch.
                global::Quatato.AlertLib.KAlertDialog kAlertDialog = global::Java.Lang.Object.GetObject<global::Quatato.AlertLib.KAlertDialog> (native_kAlertDialog, JniHandleOwnership.DoNotTransfer);
                __this.OnClick (kAlertDialog);
            }

            /// <summary>
            /// Method ID cache per invoker instance. It starts at zero and is filled on the first
            /// OnClick.
            /// </summary>
            IntPtr id_onClick_Lcom_quatato_alert_KAlertDialog_;
            public unsafe void OnClick (global::Quatato.AlertLib.KAlertDialog kAlertDialog)
            {
                // The lookup is made against class_ref, the wrapped object's concrete class, with
                // the signature taking one KAlertDialog and returning void.
                if (id_onClick_Lcom_quatato_alert_KAlertDialog_ == IntPtr.Zero)
                    id_onClick_Lcom_quatato_alert_KAlertDialog_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/quatato/alert/KAlertDialog;)V");
                JValue* __args = stackalloc JValue [1];
                // A null dialog is passed to Java as a null reference.
                __args [0] = new JValue (kAlertDialog == null ? IntPtr.Zero : kAlertDialog.Handle);
                // A virtual JNI call, so the Java object's own onClick implementation runs.
                JNIEnv.CallVoidMethod (Handle, id_onClick_Lcom_quatato_alert_KAlertDialog_, __args);
            }

            /// <summary>
            /// The interface's member table, resolved by its Java name, with the invoker as managed
            /// type.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/quatato/alert/KAlertDialog$OnSweetClickListener", typeof (IOnSweetClickListenerInvoker));
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.quatato.alert']/class[@name='KAlertDialog']/interface[@name='KAlertDialog.OnSweetClickListener']"
        [Register ("mono/com/quatato/alert/KAlertDialog_OnSweetClickListenerImplementor")]
        internal sealed class IOnSweetClickListenerImplementor : global::Java.Lang.Object, IOnSweetClickListener
        {

            /// <summary>
            /// The object reported as sender for each event raised by OnClick.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates a Java instance of the implementor class through its no-argument
            /// constructor; TransferLocalRef hands the new local reference to this wrapper.
            /// </summary>
            public IOnSweetClickListenerImplementor (object sender) : base (
                JNIEnv.StartCreateInstance ("mono/com/quatato/alert/KAlertDialog_OnSweetClickListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java constructor once the handle is attached, the same two-step
                // creation the dialog's constructors use.
                JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// The delegate chain to invoke on click; null means no subscribers.
            /// </summary>
            public EventHandler<SweetClickEventArgs> Handler;
            public void OnClick (global::Quatato.AlertLib.KAlertDialog kAlertDialog)
            {
                // Copying to a local first means a change to Handler after the null check cannot
                // make the invocation use null.
                EventHandler<SweetClickEventArgs> __h = Handler;
                // With no handler the click is ignored. Otherwise each subscriber gets sender and
                // a new SweetClickEventArgs wrapping the clicked dialog.
                if (__h != null)
                    __h (sender, new SweetClickEventArgs (kAlertDialog));
            }

            /// <summary>
            /// True once every handler has been removed. value must not be null, since Handler is
            /// read without a check.
            /// </summary>
            internal static bool __IsEmpty (IOnSweetClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Event data for a sweet click: it carries the dialog whose listener fired.
        /// </summary>
        public class SweetClickEventArgs : EventArgs
        {
            /// <summary>
            /// Set once in the constructor and exposed read-only.
            /// </summary>
            KAlertDialog kAlertDialog;

            /// <summary>
            /// Stores the dialog as given; null is accepted and returned unchanged by the property.
            /// </summary>
            public SweetClickEventArgs (KAlertDialog kAlertDialog)
            {
                this.kAlertDialog = kAlertDialog;
            }

            public KAlertDialog KAlertDialog {
                get { return kAlertDialog; }
            }
        }

        /// <summary>
        /// Adapts a C# Action to the listener interface. Deriving from Java.Lang.Object gives it a
        /// Java peer, which the casts in SetCancelClickListener and SetConfirmClickListener need.
        /// </summary>
        public sealed class SweetClickListener : Java.Lang.Object, KAlertDialog.IOnSweetClickListener
        {
            /// <summary>
            /// The click action, fixed at construction; it may be null.
            /// </summary>
            private readonly Action<KAlertDialog> _actionOnClick;

            /// <summary>
            /// The base constructor gives this listener a Java peer before the action is stored.
            /// </summary>
            public SweetClickListener(Action<KAlertDialog> actionOnClick)
            {
                _actionOnClick = actionOnClick;
            }

            public void OnClick(KAlertDialog kAlertDialog)
            {
                // A null action makes each click a no-op; otherwise the action receives the
                // clicked dialog.
                _actionOnClick?.Invoke(kAlertDialog);
            }
        }
    }
}
