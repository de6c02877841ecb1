/*
 * Runs the dialogs through JavaVM's Java side instead of a device and prints each dialog's type,
 * texts and showing state. Each button press finds the Java-side button by its R.id and calls
 * PerformClick, which runs the dialog's Java-side onClick.
 */
using System;
using Android.Content;
using Quatato.AlertLib;

// What an app's activity does with the library: a warning that turns into a success once confirmed,
// a dialog cancelled by its button, and a progress dialog.
var context = new Context ();

var warning = new KAlertDialog (context, AlertTypes.Warning)
    .SetTitleText ("Delete this file?")
    .SetContentText ("You won't be able to recover it")
    .SetConfirmText ("Yes, delete it")
    .SetCancelText ("Keep it")
    .ShowCancelButton (true);
warning.SetConfirmClickListener (new KAlertDialog.SweetClickListener (dialog => {
    dialog.SetTitleText ("Deleted!").SetContentText ("The file has been deleted");
    dialog.ChangeAlertType (AlertTypes.Success);
}));
warning.Show ();
Print ("Before confirm", warning);
Console.WriteLine ($"  buttons: {warning.ConfirmText} / {warning.CancelText} (cancel shown: {warning.IsShowCancelButton})");
// A confirm listener is set, so the press only runs that listener and leaves the dialog shown. The
// next print gives a Success dialog that is still showing, with the new title and content.
warning.FindViewById (com.quatato.alert.R.id.confirm_button).PerformClick ();
Print ("After confirm", warning);

var error = new KAlertDialog (context, AlertTypes.Error).SetTitleText ("Oops...").SetContentText ("Something went wrong");
error.Show ();
// No cancel listener is set, so the press cancels the dialog, and the line below prints showing
// False.
error.FindViewById (com.quatato.alert.R.id.cancel_button).PerformClick ();
Console.WriteLine ($"{error.AlertType} dialog after cancel: showing {error.IsShowing}");

var progress = new KAlertDialog (context, AlertTypes.Progress).SetTitleText ("Loading");
Console.WriteLine ($"{progress.AlertType} dialog has its helper: {progress.ProgressHelper != null}");

static void Print (string when, KAlertDialog dialog)
{
    Console.WriteLine ($"{when}: {dialog.AlertType} dialog, showing {dialog.IsShowing}");
    Console.WriteLine ($"  title: {dialog.TitleText}");
    Console.WriteLine ($"  content: {dialog.ContentText}");
}
