using System.Collections.Generic;

namespace MainERP
{
    /// <summary>
    /// Texts of the 3300 (Magfa) SMS gateway's error codes. MAGFA_errors explains a code the gateway returns
    /// for one message in place of its ID (the IDs are above 1000); METHOD_errors explains the result of the
    /// call itself. Both use the gateway's one list of codes.
    /// </summary>
    public static class messages
    {
        static readonly Dictionary<long, string> errors = new Dictionary<long, string>
        {
            { 1, "شماره گیرنده نامعتبر است." },
            { 2, "شماره فرستنده نامعتبر است." },
            { 3, "کدگذاری متن نامعتبر است." },
            { 4, "نوع پیام نامعتبر است." },
            { 6, "سرآیند پیام (UDH) نامعتبر است." },
            { 12, "شناسه حساب نامعتبر است." },
            { 13, "متن پیام خالی است." },
            { 14, "اعتبار حساب کافی نیست." },
            { 15, "خطای داخلی سرور پیامک." },
            { 16, "حساب غیرفعال است." },
            { 17, "حساب منقضی شده است." },
            { 18, "نام کاربری، کلمه عبور یا دامنه نادرست است." },
            { 19, "احراز هویت انجام نشد." },
            { 20, "نوع سرویس یافت نشد." },
            { 22, "سرویس حساب یافت نشد." },
            { 23, "سرور پیامک مشغول است؛ بعداً دوباره تلاش کنید." },
            { 24, "شناسه پیام نامعتبر است." },
            { 27, "شماره گیرنده در فهرست سیاه است." },
        };

        static string Text(long code)
        {
            return errors.TryGetValue(code, out string text) ? text : "خطای ناشناخته";
        }

        public static string MAGFA_errors(long code)
        {
            return code.ToString() + ": " + Text(code);
        }

        public static string METHOD_errors(long code)
        {
            return "خطا در فراخوانی سرویس پیامک، کد " + code.ToString() + ": " + Text(code);
        }
    }
}
