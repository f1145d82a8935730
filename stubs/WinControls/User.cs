// Stands in for the WinControls plug-in's User: sign-in is not rebuilt, so the user is the local account.
using System;

namespace WinControls
{
    public class User
    {
        public class UserInfo
        {
            public string DisplayName;
        }

        public delegate void UserInfoHandler(UserInfo info);

        public static void GetUserInfo(UserInfoHandler handler)
        {
            handler(new UserInfo { DisplayName = Environment.UserName });
        }
    }
}
