/*
 * Shared static strings: a base address for the site and the Persian user messages for success,
 * error, duplicate record, nothing found and connection failure.
 */
namespace ZalroRix.Package.Utility
{
    public class AppVariables
    {
        #region Address
        public static string BaseAddressSite = "http://ZalroRix.example";
        #endregion

        #region Message
        public static string Success = "عملیات با موفقیت انجام شد.";
        public static string Error = "خطا در اجرای عملیات!";
        public static string DuplicateRecord = "این مورد قبلا وارد شده است!";
        public static string NotExistItem = "هیچ موردی یافت نشد!";
        public static string ErrorConnection = "خطا در اتصال به اینترنت!";
        #endregion
    }
}
