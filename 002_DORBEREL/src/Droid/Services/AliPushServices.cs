using System;
using DORBEREL.Enum;
using DORBEREL.Services;

namespace DORBEREL.Droid.Services
{
    public class AliPushServices : IAliPushServices
    {
        public static Action<APPStatusEnum, string> actionOpUrl;

        public void OpenUrl(Action<APPStatusEnum, string> action)
        {
            actionOpUrl = action;
        }
    }
}
