/*
 * Holds the fixed captions and message texts that the generic forms show on their buttons and in
 * error boxes.
 */
namespace FormExecuter.My
{
    /// <summary>The captions of the generic forms.</summary>
    public static class Resources
    {
        public const string Save = "ثبت";
        public const string New = "جدید";
        public const string Error = "خطا";
        public const string NotFound = "رکوردی با این مشخصات یافت نشد.";
        public const string Choose = "انتخاب";
    }
}
