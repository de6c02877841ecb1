// Stand-in for Xamarin.Android's Android.Runtime (Mono.Android): only the members that the binding
// calls, working on JavaVM's references instead of a Java VM.
using System;

namespace Android.Runtime
{
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name)
        {
            Name = name;
        }

        public RegisterAttribute (string name, string signature, string connector) : this (name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage (AttributeTargets.Field)]
    public sealed class IntDefinitionAttribute : Attribute
    {
        public IntDefinitionAttribute (string constantType)
        {
        }

        public string JniField { get; set; }
    }

    [AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>
    /// This enum has only DoNotTransfer and TransferLocalRef. Xamarin.Android's JniHandleOwnership
    /// also has TransferGlobalRef.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer,
        TransferLocalRef,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public struct JValue
    {
        readonly IntPtr value;

        public JValue (IntPtr value)
        {
            this.value = value;
        }
    }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate (Delegate dlg)
        {
            // This returns the delegate as given. Xamarin.Android wraps it so that managed
            // exceptions are caught before they reach Java. Here, an exception thrown by a
            // registered handler goes straight out of JavaVM's call.
            return dlg;
        }
    }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString (string text)
        {
            return JavaVM.NewRef (text);
        }

        public static string GetString (IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string) JavaVM.Deref (value);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef (value);
            return text;
        }

        public static IntPtr ToLocalJniHandle (IJavaObject value)
        {
            return value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (value.Handle));
        }

        public static IntPtr NewGlobalRef (IntPtr handle)
        {
            return JavaVM.NewRef (JavaVM.Deref (handle));
        }

        public static void DeleteLocalRef (IntPtr handle)
        {
            JavaVM.DeleteRef (handle);
        }

        public static void DeleteGlobalRef (IntPtr handle)
        {
            JavaVM.DeleteRef (handle);
        }

        public static IntPtr GetObjectClass (IntPtr handle)
        {
            return JavaVM.NewRef (JavaVM.Deref (handle).GetType ());
        }

        public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
        {
            return ((Type) JavaVM.Deref (klass)).IsInstanceOfType (JavaVM.Deref (handle));
        }

        public static string GetClassNameFromInstance (IntPtr handle)
        {
            return JavaVM.Deref (handle).GetType ().FullName;
        }

        /// <summary>
        /// A method id names the member as "name.(sig)", the form that the other calls take.
        /// </summary>
        public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
        {
            return JavaVM.NewRef (name + "." + signature);
        }

        public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args)
        {
            var member = (string) JavaVM.Deref (methodId);
            JavaVM.Call (JavaVM.Deref (handle), member, JavaVM.Arguments (member, (IntPtr*) args));
        }

        public static IntPtr StartCreateInstance (string jniClassName, string signature)
        {
            return JavaVM.NewRef (Activator.CreateInstance (JavaVM.FindClass (jniClassName)));
        }

        /// <summary>
        /// StartCreateInstance has built the Java-side object outright, so nothing is left to do.
        /// </summary>
        public static void FinishCreateInstance (IntPtr handle, string signature)
        {
        }
    }
}
