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
            Assert.True (dialog.IsShowContentText);
        }

        [Fact]
        public void NullContentTextIsNotShown ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Error).SetContentText (null);

            Assert.Null (dialog.ContentText);
            Assert.False (dialog.IsShowContentText);
        }

        [Fact]
        public void ButtonsTakeTheirTextsAndTheCancelButtonIsShownOnRequest ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Warning);
            Assert.False (dialog.IsShowCancelButton);

            dialog.SetConfirmText ("Yes, delete it").SetCancelText ("Keep it").ShowCancelButton (true);

            Assert.Equal ("Yes, delete it", dialog.ConfirmText);
            Assert.Equal ("Keep it", dialog.CancelText);
            Assert.True (dialog.IsShowCancelButton);
        }

        [Fact]
        public void ChangeAlertTypeTurnsAWarningIntoASuccess ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Warning);

            dialog.ChangeAlertType (AlertTypes.Success);

            Assert.Equal (AlertTypes.Success, dialog.AlertType);
        }

        [Fact]
        public void CustomImageDialogTakesAnImage ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.CustomImage);

            Assert.Same (dialog, dialog.SetCustomImage (0x7f020001));
            Assert.Equal (AlertTypes.CustomImage, dialog.AlertType);
        }

        [Fact]
        public void ProgressDialogHandsOutOneHelperOnEveryRead ()
        {
            var dialog = new KAlertDialog (context, AlertTypes.Progress);

            var helper = dialog.ProgressHelper;

            Assert.NotNull (helper);
            Assert.Same (helper, dialog.ProgressHelper);
            Assert.NotSame (helper, new KAlertDialog (context, AlertTypes.Progress).ProgressHelper);
        }
    }
}
