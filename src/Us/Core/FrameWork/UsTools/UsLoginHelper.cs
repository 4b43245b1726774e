using Microsoft.AspNetCore.Mvc;
using Us.Core.Entity;

namespace Us.Core.FrameWork.UsTools
{
    public static class UsLoginHelper
    {
        /// <summary>
        /// The account a row is recorded under: the user's id.
        /// </summary>
        public static string GetUserName(TB_UserToken user)
        {
            return user?.userid;
        }

        /// <summary>
        /// The signed-in user of the current request, as the login check found it.
        /// </summary>
        public static TB_UserToken LoginUser()
        {
            return UsAppTools.Current?.Items[nameof(TB_UserToken)] as TB_UserToken;
        }
    }

    public static class OPowerTools
    {
        /// <summary>
        /// Null for an administrator; for anyone else the refusal to answer with.
        /// </summary>
        public static IActionResult UsK_Power_IsAdministrator_View(TB_UserToken user)
        {
            if (user?.isadmin == 1)
            {
                return null;
            }
            return KSControlTools.Ok(new APIResult() { result = -1, msg = "需要管理员权限" });
        }
    }
}
