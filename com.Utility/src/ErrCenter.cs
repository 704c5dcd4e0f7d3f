using System.Windows.Forms;

namespace Jalsario.Utility
{
	/// <summary>
	/// Tells the user in Persian what a SQL Server error number means, before _Debug shows the
	/// full error box. Numbers it does not know show nothing here.
	/// </summary>
	public class ErrCenter
	{
		public static void ShowSQLErrorMessage(int number)
		{
			string msg;
			switch (number)
			{
				case 2627:
				case 2601: msg = "این مقدار قبلاً ثبت شده است و تکراری است."; break;
				case 547: msg = "این رکورد با اطلاعات دیگری مرتبط است؛ امکان این تغییر وجود ندارد."; break;
				case 515: msg = "مقدار یکی از فیلدهای اجباری وارد نشده است."; break;
				case 8152: msg = "طول مقدار وارد شده بیش از اندازه مجاز است."; break;
				case 1205: msg = "تداخل با کاربر دیگر رخ داد؛ دوباره تلاش کنید."; break;
				case -2: msg = "زمان پاسخ بانک اطلاعاتی به پایان رسید."; break;
				case 4060:
				case 18456: msg = "ورود به بانک اطلاعاتی ممکن نیست؛ نام کاربری، رمز یا نام بانک را بررسی کنید."; break;
				case 2:
				case 53: msg = "ارتباط با سرور بانک اطلاعاتی برقرار نشد."; break;
				default: return;
			}
			Routines.ShowMessageBoxFa(msg, "خطای بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
