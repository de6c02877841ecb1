// Stand-in for Java.Interop (part of Xamarin.Android's Mono.Android): the peer members and the
// instance-method calls that the binding makes, run by JavaVM on the Java-side objects.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public readonly struct JniObjectReference
    {
        public JniObjectReference (IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// One raw JNI argument: a boolean, an int, or the handle of an object.
    /// </summary>
    public readonly struct JniArgumentValue
    {
        readonly IntPtr value;

        public JniArgumentValue (IntPtr value)
        {
            this.value = value;
        }

        public JniArgumentValue (int value)
        {
            this.value = value;
        }

        public JniArgumentValue (bool value)
        {
            this.value = value ? 1 : 0;
        }
    }

    /// <summary>
    /// A Java class: its reference is a global one that is never released.
    /// </summary>
    public sealed class JniType
    {
        internal JniType (Type javaClass)
        {
            Class = javaClass;
            PeerReference = new JniObjectReference (JavaVM.NewRef (javaClass));
        }

        internal Type Class { get; }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        readonly string jniPeerTypeName;
        JniType jniPeerType;

        public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods (this);
        }

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        /// <summary>
        /// The Java class, looked up on first use.
        /// </summary>
        public JniType JniPeerType {
            get { return jniPeerType ??= new JniType (JavaVM.FindClass (jniPeerTypeName)); }
        }
    }

    public sealed class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods (JniPeerMembers members)
        {
            this.members = members;
        }

        /// <summary>
        /// Builds the Java-side object outright and returns a local reference to it.
        /// </summary>
        public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            var args = JavaVM.Arguments (constructorSignature, (IntPtr*) parameters);
            return new JniObjectReference (JavaVM.NewRef (Activator.CreateInstance (members.JniPeerType.Class, args)));
        }

        public unsafe void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
        {
        }

        public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return (int) Invoke (encodedMember, self, parameters);
        }

        public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return (bool) Invoke (encodedMember, self, parameters);
        }

        public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return new JniObjectReference (JavaVM.NewRef (Invoke (encodedMember, self, parameters)));
        }

        public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            Invoke (encodedMember, self, parameters);
        }

        // Virtual: the method of the Java-side object's own class runs.
        unsafe object Invoke (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return JavaVM.Call (JavaVM.Deref (self.Handle), encodedMember, JavaVM.Arguments (encodedMember, (IntPtr*) parameters));
        }
    }
}
