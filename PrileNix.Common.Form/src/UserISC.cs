using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Lists users in an item selector: the person's name and the user name.
    /// </summary>
    public class UserISC : ItemSelectorController<UserInfo, User, UserForm>
    {
        public UserISC(DUCItemsSelector dis)
            : base(dis)
        {
        }

        protected override string[] CHs()
        {
            return new string[] { "نام", "نام کاربری" };
        }

        protected override string[] CVs(UserInfo ei)
        {
            return new string[] { CommonPerson.ToString(ei.ID), ei.Username };
        }
    }
}
