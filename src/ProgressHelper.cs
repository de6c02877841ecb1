/*
 * This is the managed peer of the Java class com/quatato/alert/ProgressHelper. It adds no Java
 * members, only the peer plumbing. All instances share _members, which looks the Java class up on
 * first read of JniPeerType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Quatato.AlertLib
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.quatato.alert']/class[@name='ProgressHelper']"
    [global::Android.Runtime.Register ("com/quatato/alert/ProgressHelper", DoNotGenerateAcw=true)]
    public class ProgressHelper : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/quatato/alert/ProgressHelper", typeof (ProgressHelper));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Java.Lang.Object.GetObject calls this constructor through reflection the first time a
        /// Java-side helper reaches managed code.
        /// </summary>
        protected ProgressHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
