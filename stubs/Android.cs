// Stand-in for the managed Android framework classes of Xamarin.Android's Mono.Android that the
// binding and its callers touch: Java.Lang.Object, Context, Dialog and View. Each is the managed peer
// of a Java-side object that JavaVM holds.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        /// <summary>
        /// new on a managed subclass (a listener, a Context) gives it a Java-side object of its own,
        /// whose Java calls run the subclass's registered handlers.
        /// </summary>
        public Object ()
        {
            SetHandle (JavaVM.NewRef (new JavaVM.ManagedObject ()), JniHandleOwnership.TransferLocalRef);
        }

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers {
            get { return null; }
        }

        protected virtual IntPtr ThresholdClass {
            get { return IntPtr.Zero; }
        }

        protected virtual Type ThresholdType {
            get { return GetType (); }
        }

        /// <summary>
        /// Makes this the peer of the Java-side object that handle names; the peer keeps a
        /// reference of its own and releases a transferred one.
        /// </summary>
        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            Handle = JNIEnv.NewGlobalRef (value);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JNIEnv.DeleteLocalRef (value);
            JavaVM.Bind (JavaVM.Deref (Handle), this);
        }

        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T> (handle, transfer);
        }

        /// <summary>
        /// The peer of the Java-side object that handle names; the first read of an object makes
        /// its peer through the type's (IntPtr, JniHandleOwnership) constructor.
        /// </summary>
        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            var peer = JavaVM.PeerOf (JavaVM.Deref (handle));
            if (peer == null)
                return (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JNIEnv.DeleteLocalRef (handle);
            return (T) (object) peer;
        }

        public void Dispose ()
        {
            Dispose (true);
        }

        protected virtual void Dispose (bool disposing)
        {
            if (Handle == IntPtr.Zero)
                return;
            JavaVM.Bind (JavaVM.Deref (Handle), null);
            JNIEnv.DeleteGlobalRef (Handle);
            Handle = IntPtr.Zero;
        }
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
    }
}

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

        protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe bool PerformClick ()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("performClick.()Z", this, null);
        }

        public interface IOnClickListener : IJavaObject
        {
            void OnClick (View v);
        }
    }
}

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Dialog", typeof (Dialog));

        protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe void Show ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("show.()V", this, null);
        }

        public unsafe bool IsShowing {
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isShowing.()Z", this, null); }
        }

        public unsafe Views.View FindViewById (int id)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (id);
            return GetObject<Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("findViewById.(I)Landroid/view/View;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
