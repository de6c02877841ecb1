// Stand-in for the Java VM that Xamarin.Android reaches through JNI. No Android workload, device or
// Java VM bridge is on these machines, so the Java-side objects are plain C# objects (the classes in
// JavaSide.cs, .NET strings for Java strings) and this class is the JNI between them and their
// managed peers: a table of references, the peers found by object identity, and the one place that
// turns a "name.(sig)" call into a call on a Java-side object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    static class JavaVM
    {
        /// <summary>
        /// The Java-side object made for a managed Java.Lang.Object subclass: Java calls on it run
        /// the managed peer's registered handlers.
        /// </summary>
        internal sealed class ManagedObject
        {
        }

        // Each handle names one reference to a Java-side object; a handle of zero is Java's null.
        static readonly Dictionary<IntPtr, object> references = new Dictionary<IntPtr, object> ();
        static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
        static long lastHandle;

        internal static IntPtr NewRef (object value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (references) {
                var handle = (IntPtr) (++lastHandle);
                references [handle] = value;
                return handle;
            }
        }

        internal static object Deref (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (references)
                return references [handle];
        }

        internal static void DeleteRef (IntPtr handle)
        {
            lock (references)
                references.Remove (handle);
        }

        internal static void Bind (object javaObject, Java.Lang.Object peer)
        {
            lock (peers) {
                if (peer == null)
                    peers.Remove (javaObject);
                else
                    peers [javaObject] = peer;
            }
        }

        internal static Java.Lang.Object PeerOf (object javaObject)
        {
            lock (peers)
                return peers.GetValueOrDefault (javaObject);
        }

        /// <summary>
        /// A Java class is the Java-side C# class of the same name: com/quatato/alert/KAlertDialog is
        /// com.quatato.alert.KAlertDialog, and a$b is the nested class b of a.
        /// </summary>
        internal static Type FindClass (string jniName)
        {
            return typeof (JavaVM).Assembly.GetType (jniName.Replace ('/', '.').Replace ('$', '+'), true);
        }

        /// <summary>
        /// The arguments of a "(sig)" or "name.(sig)" call, read by the signature out of raw JNI
        /// values (JniArgumentValue and JValue both hold one pointer-sized value).
        /// </summary>
        internal static unsafe object[] Arguments (string signature, IntPtr* values)
        {
            var types = ParameterTypes (signature);
            var args = new object [types.Count];
            for (int i = 0; i < args.Length; i++)
                args [i] = types [i] switch {
                    'Z' => values [i] != IntPtr.Zero,
                    'I' => (int) values [i],
                    _ => Deref (values [i]),
                };
            return args;
        }

        // The type letter of each parameter: Z, I, or L for an object.
        static List<char> ParameterTypes (string signature)
        {
            var types = new List<char> ();
            for (int i = signature.IndexOf ('(') + 1; signature [i] != ')'; i++) {
                types.Add (signature [i]);
                if (signature [i] == 'L')
                    i = signature.IndexOf (';', i);
            }
            return types;
        }

        /// <summary>
        /// Runs "name.(sig)" on a Java-side object: the method of that name and that many
        /// parameters, or on the Java-side object of a managed peer, the peer's registered handler.
        /// </summary>
        internal static object Call (object target, string member, object[] args)
        {
            var name = member.Substring (0, member.IndexOf (".("));
            var signature = member.Substring (name.Length + 1);
            if (target is ManagedObject)
                return CallManaged (PeerOf (target), name, signature, args);
            var method = target.GetType ().GetMethods ().Single (m => m.Name == name && m.GetParameters ().Length == args.Length);
            return method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        /// <summary>
        /// Java to managed: finds [Register (name, sig, connector)] on the peer's type or its
        /// interfaces, takes the delegate that the connector's handler returns and calls it with
        /// the handles, as Java would call the registered native method.
        /// </summary>
        static object CallManaged (Java.Lang.Object peer, string name, string signature, object[] args)
        {
            var type = peer.GetType ();
            var (method, register) = type.GetInterfaces ().Prepend (type)
                .SelectMany (t => t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                .Select (m => (m, m.GetCustomAttribute<RegisterAttribute> ()))
                .First (r => r.Item2?.Name == name && r.Item2.Signature == signature);
            // The connector is "Handler:Namespace.Type/Nested, Assembly", or "Handler" on the declaring type.
            var connector = register.Connector.Split (':', 2);
            var handlerType = connector.Length == 2 ? Type.GetType (connector [1].Replace ('/', '+'), true) : method.DeclaringType;
            var handler = (Delegate) handlerType.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);

            var types = ParameterTypes (signature);
            var handles = new object [args.Length + 2];
            handles [0] = IntPtr.Zero;
            handles [1] = JNIEnv.ToLocalJniHandle (peer);
            for (int i = 0; i < args.Length; i++)
                handles [i + 2] = types [i] == 'L' ? NewRef (args [i]) : args [i];
            try {
                var result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, handles, null);
                if (!signature.EndsWith (";"))
                    return result;
                var value = Deref ((IntPtr) result);
                DeleteRef ((IntPtr) result);
                return value;
            } finally {
                for (int i = 1; i < handles.Length; i++)
                    if (handles [i] is IntPtr handle)
                        DeleteRef (handle);
            }
        }
    }
}
