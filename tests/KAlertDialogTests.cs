/*
 * Drives the KAlertDialog binding against JavaVM's Java side. The tests cover the constructor's
 * type, chained setters and their flags, button presses that go to listeners or close the dialog,
 * a listener changing a shown dialog, DismissWithAnimation, the custom image and the progress
 * helper. xUnit makes a new class instance for each test, so each test gets its own Context and
 * its own dialogs.
 */
using System;
using Android.Content;
using Xunit;

namespace Quatato.AlertLib.Tests
{
    public class KAlertDialogTests
    {
        readonly Context context = new Context ();

        [Fact]
        public void BuildsAnAlertOfTheChosenTypeOrAPlainOne ()
        {
            Assert.Equal (AlertTypes.Warning, new KAlertDialog (context, AlertTypes.Warning).AlertType);

            // The plain dialog's type 0 has no name in AlertTypes and comes back as it is.
            var plain = new KAlertDialog (context).AlertType;
            Assert.Equal (0, (int) plain);
            Assert.False (Enum.IsDefined (plain));
        }

        [Fact]
        public void ChainedSettersSetTheTextsOfTheSameDialog ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Warning);

            Assert.Same (dialog, dialog.SetTitleText ("Delete?").SetContentText ("It can't be undone"));
            Assert.Equal ("Delete?", dialog.TitleText);
            Assert.Equal ("It can't be undone", dialog.ContentText);
            // setContentText sets the show flag to whether the text is non-null, so any non-null
            // text turns IsShowContentText on.
            Assert.True (dialog.IsShowContentText);
        }

        [Fact]
        public void NullContentTextIsNotShown ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Error).SetContentText (null);

            Assert.Null (dialog.ContentText);
            // A null text stores null and clears the show flag.
            Assert.False (dialog.IsShowContentText);
        }

        [Fact]
        public void ButtonsTakeTheirTextsAndTheCancelButtonIsShownOnRequest ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Warning);
            // The Java side starts showCancel as false, so the flag stays off until
            // ShowCancelButton(true) is called.
            Assert.False (dialog.IsShowCancelButton);

            dialog.SetConfirmText ("Yes, delete it").SetCancelText ("Keep it").ShowCancelButton (true);

            Assert.Equal ("Yes, delete it", dialog.ConfirmText);
            Assert.Equal ("Keep it", dialog.CancelText);
            Assert.True (dialog.IsShowCancelButton);
        }

        [Fact]
        public void PressesReachTheirListenersWithTheDialogThatWasBuilt ()
        {
            KAlertDialog confirmed = null;
            var cancel = new CancelRecorder ();
            var dialog = new KAlertDialog (context, AlertTypes.Warning)
                .SetConfirmClickListener (new KAlertDialog.SweetClickListener (d => confirmed = d))
                .SetCancelClickListener (cancel);
            dialog.Show ();

            // PerformClick returns true because the Java-side constructor makes the dialog the
            // click listener of both buttons. A button with no listener would return false.
            Assert.True (dialog.FindViewById (com.quatato.alert.R.id.confirm_button).PerformClick ());
            Assert.True (dialog.FindViewById (com.quatato.alert.R.id.cancel_button).PerformClick ());

            Assert.Same (dialog, confirmed);
            Assert.Same (dialog, cancel.Clicked);
            // Both presses reached a listener, so neither press dismissed or cancelled the dialog.
            Assert.True (dialog.IsShowing);
        }

        // An app's own listener, as an app may write one instead of SweetClickListener.
        class CancelRecorder : Java.Lang.Object, KAlertDialog.IOnSweetClickListener
        {
            public KAlertDialog Clicked;

            /// <summary>
            /// The Java-side onClick calls this with its dialog. The Assert.Same checks in the test
            /// expect that argument to be the same peer the test built, not a new wrapper.
            /// </summary>
            public void OnClick (KAlertDialog kAlertDialog)
            {
                Clicked = kAlertDialog;
            }
        }

        [Fact]
        public void WithoutAListenerConfirmDismissesAndCancelCancels ()
        {
            foreach (var button in new [] { com.quatato.alert.R.id.confirm_button, com.quatato.alert.R.id.cancel_button }) {
                var dialog = new KAlertDialog (context, AlertTypes.Error);
                dialog.Show ();

                // With no listener, confirm dismisses and cancel cancels, and the Java-side cancel
                // also dismisses. Either way IsShowing becomes false.
                dialog.FindViewById (button).PerformClick ();

                Assert.False (dialog.IsShowing);
            }
        }

        [Fact]
        public void SweetClickListenerWithANullActionIgnoresThePress ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Warning).SetConfirmClickListener (new KAlertDialog.SweetClickListener (null));
            dialog.Show ();

            dialog.FindViewById (com.quatato.alert.R.id.confirm_button).PerformClick ();

            // A listener object is set, so the Java-side onClick hands the press to it and skips
            // the dismissal. A null action then does nothing, and the dialog stays shown.
            Assert.True (dialog.IsShowing);
        }

        [Fact]
        public void ConfirmListenerTurnsTheShownWarningIntoASuccess ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Warning).SetTitleText ("Delete?");
            dialog.SetConfirmClickListener (new KAlertDialog.SweetClickListener (d => {
                d.SetTitleText ("Deleted!").SetContentText ("The file is gone");
                d.ChangeAlertType (AlertTypes.Success);
            }));
            dialog.Show ();

            dialog.FindViewById (com.quatato.alert.R.id.confirm_button).PerformClick ();

            Assert.Equal (AlertTypes.Success, dialog.AlertType);
            Assert.Equal ("Deleted!", dialog.TitleText);
            Assert.Equal ("The file is gone", dialog.ContentText);
            // The listener ran in place of a dismissal, so the dialog keeps showing with its new
            // type and texts.
            Assert.True (dialog.IsShowing);
        }

        [Fact]
        public void DismissWithAnimationClosesTheDialogFromCode ()
        {
            // null selects the overload with no argument, which the Java side sends to dismiss.
            // true goes to cancel.
            foreach (var fromCancel in new bool? [] { null, true }) {
                var dialog = new KAlertDialog (context, AlertTypes.Success);
                dialog.Show ();
                Assert.True (dialog.IsShowing);

                if (fromCancel == null)
                    dialog.DismissWithAnimation ();
                else
                    dialog.DismissWithAnimation (true);

                Assert.False (dialog.IsShowing);
            }
        }

        [Fact]
        public void CustomImageDialogTakesAnImage ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.CustomImage);

            // SetCustomImage only stores the id. It returns the same dialog and leaves the type as
            // CustomImage.
            Assert.Same (dialog, dialog.SetCustomImage (0x7f020001));
            Assert.Equal (AlertTypes.CustomImage, dialog.AlertType);
        }

        [Fact]
        public void ProgressDialogHandsOutOneHelperOnEveryRead ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Progress);

            var helper = dialog.ProgressHelper;

            Assert.NotNull (helper);
            // The Java side creates one helper per dialog when the dialog is built, so two reads
            // of one dialog give the same peer.
            Assert.Same (helper, dialog.ProgressHelper);
            // A second dialog has its own Java-side helper, so it gives a different peer.
            Assert.NotSame (helper, new KAlertDialog (context, AlertTypes.Progress).ProgressHelper);
        }
    }
}
