/*
 * Gives the dialog kinds integer codes 1 to 5, and each attribute ties a value to the Java static
 * field it names.
 */
using Android.Runtime;

namespace Quatato.AlertLib
{
    /// <summary>
    /// No member is zero, so an unset AlertTypes equals 0 and matches no named kind.
    /// </summary>
    public enum AlertTypes
    {

        [IntDefinition(null, JniField = "com/quatato/alert/KAlertDialog.ERROR_TYPE")]
        Error = 1,

        [IntDefinition(null, JniField = "com/quatato/alert/KAlertDialog.SUCCESS_TYPE")]
        Success = 2,

        [IntDefinition(null, JniField = "com/quatato/alert/KAlertDialog.WARNING_TYPE")]
        Warning = 3,

        [IntDefinition(null, JniField = "com/quatato/alert/KAlertDialog.CUSTOM_IMAGE_TYPE")]
        CustomImage = 4,

        [IntDefinition(null, JniField = "com/quatato/alert/KAlertDialog.PROGRESS_TYPE")]
        Progress = 5
    }
}
