// The Java side, run by JavaVM in place of a Java VM: the Android framework classes
// android.view.View and android.app.Dialog (a plain stand-in: no window, no renderer, so nothing is
// drawn or animated), and a small working replacement of the bound Java library com.quatato.alert
// (its .aar), written from the binding's calls. Java's names are kept, so that a JNI name such as
// com/quatato/alert/KAlertDialog is the class of the same name here.
using System.Collections.Generic;
using Android.Runtime;

namespace android.view
{
    public class View
    {
        public interface OnClickListener
        {
            void onClick (View v);
        }

        readonly int id;
        OnClickListener listener;

        public View (int id)
        {
            this.id = id;
        }

        public int getId ()
        {
            return id;
        }

        public void setOnClickListener (OnClickListener listener)
        {
            this.listener = listener;
        }

        public bool performClick ()
        {
            if (listener == null)
                return false;
            listener.onClick (this);
            return true;
        }
    }
}

namespace android.app
{
    using android.view;

    public class Dialog
    {
        protected readonly List<View> views = new List<View> ();
        bool showing;

        public void show ()
        {
            showing = true;
        }

        public void dismiss ()
        {
            showing = false;
        }

        public void cancel ()
        {
            dismiss ();
        }

        public bool isShowing ()
        {
            return showing;
        }

        public View findViewById (int id)
        {
            return views.Find (v => v.getId () == id);
        }
    }
}

namespace com.quatato.alert
{
    using android.app;
    using android.view;

    public static class R
    {
#pragma warning disable CS8981 // Java's lower-case name of the resource class
        public static class id
        {
            public const int confirm_button = 0x7f080001;
            public const int cancel_button = 0x7f080002;
        }
#pragma warning restore CS8981
    }

    /// <summary>
    /// The helper that a dialog hands out for its progress wheel.
    /// </summary>
    public class ProgressHelper
    {
    }

    public class KAlertDialog : Dialog, View.OnClickListener
    {
        public const int NORMAL_TYPE = 0;
        public const int ERROR_TYPE = 1;
        public const int SUCCESS_TYPE = 2;
        public const int WARNING_TYPE = 3;
        public const int CUSTOM_IMAGE_TYPE = 4;
        public const int PROGRESS_TYPE = 5;

        // OnSweetClickListener.onClick, which each listener is called with.
        const string OnSweetClick = "onClick.(Lcom/quatato/alert/KAlertDialog;)V";

        int alertType;
        string titleText, contentText, confirmText, cancelText;
        bool showContent, showCancel;
        int customImage;
        readonly ProgressHelper progressHelper = new ProgressHelper ();
        // KAlertDialog$OnSweetClickListener objects, called through the VM.
        object confirmListener, cancelListener;

        public KAlertDialog (object context) : this (context, NORMAL_TYPE)
        {
        }

        public KAlertDialog (object context, int alertType)
        {
            this.alertType = alertType;
            foreach (var id in new [] { R.id.confirm_button, R.id.cancel_button }) {
                var button = new View (id);
                button.setOnClickListener (this);
                views.Add (button);
            }
        }

        public int getAlerType ()
        {
            return alertType;
        }

        public void changeAlertType (int alertType)
        {
            this.alertType = alertType;
        }

        public string getTitleText ()
        {
            return titleText;
        }

        public KAlertDialog setTitleText (string text)
        {
            titleText = text;
            return this;
        }

        public string getContentText ()
        {
            return contentText;
        }

        public KAlertDialog setContentText (string text)
        {
            contentText = text;
            showContent = text != null;
            return this;
        }

        public bool isShowContentText ()
        {
            return showContent;
        }

        public string getConfirmText ()
        {
            return confirmText;
        }

        public KAlertDialog setConfirmText (string text)
        {
            confirmText = text;
            return this;
        }

        public string getCancelText ()
        {
            return cancelText;
        }

        public KAlertDialog setCancelText (string text)
        {
            cancelText = text;
            return this;
        }

        public KAlertDialog showCancelButton (bool isShow)
        {
            showCancel = isShow;
            return this;
        }

        public bool isShowCancelButton ()
        {
            return showCancel;
        }

        /// <summary>
        /// Kept for the custom-image type: a resource id of the app's.
        /// </summary>
        public KAlertDialog setCustomImage (int resourceId)
        {
            customImage = resourceId;
            return this;
        }

        public ProgressHelper getProgressHelper ()
        {
            return progressHelper;
        }

        public KAlertDialog setConfirmClickListener (object listener)
        {
            confirmListener = listener;
            return this;
        }

        public KAlertDialog setCancelClickListener (object listener)
        {
            cancelListener = listener;
            return this;
        }

        /// <summary>
        /// A press of the confirm or cancel button: its listener is called with this dialog;
        /// with none, confirm dismisses and cancel cancels.
        /// </summary>
        public void onClick (View v)
        {
            bool confirm = v.getId () == R.id.confirm_button;
            var listener = confirm ? confirmListener : cancelListener;
            if (listener != null)
                JavaVM.Call (listener, OnSweetClick, new object [] { this });
            else if (confirm)
                dismissWithAnimation ();
            else
                dismissWithAnimation (true);
        }

        public void dismissWithAnimation ()
        {
            dismissWithAnimation (false);
        }

        public void dismissWithAnimation (bool fromCancel)
        {
            if (fromCancel)
                cancel ();
            else
                dismiss ();
        }
    }
}
