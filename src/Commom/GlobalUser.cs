/*
 * Keeps the logged-in user's name and level in static fields and answers role checks from the name
 * alone. IsNologin is true for a null or empty name. IsOp, IsVender and IsSuper each need an
 * exact, case-sensitive match with "Op", "Vender" or "Admin".
 */
namespace Seldanor.MotionPlat.Commom
{
    public class GlobalUser
    {
        public static string UserName;
        public static EUserLevel UserLevel;

        /// <summary>
        /// 判断是否未登录
        /// </summary>
        /// <returns></returns>
        public static bool IsNologin()
        {
            if (string.IsNullOrEmpty(GlobalUser.UserName))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断登录的用户是否为操作员
        /// </summary>
        /// <returns></returns>
        public static bool IsOp()
        {
            if (!string.IsNullOrEmpty(GlobalUser.UserName) && GlobalUser.UserName == "Op")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断登录的用户是否为产商
        /// </summary>
        /// <returns></returns>
        public static bool IsVender()
        {
            if (!string.IsNullOrEmpty(GlobalUser.UserName) && GlobalUser.UserName == "Vender")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断登录的用户是否为管理员
        /// </summary>
        /// <returns></returns>
        public static bool IsSuper()
        {
            // The super-user check matches the name "Admin".
            if (!string.IsNullOrEmpty(GlobalUser.UserName) && GlobalUser.UserName == "Admin")
            {
                return true;
            }
            return false;
        }
    }
}
