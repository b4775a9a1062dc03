/*
 * Lets shared code hand a back-button callback to the Android side; each call replaces the one
 * held in backAction on the lazily created AndroidBackPressed singleton.
 */
using System;
using DORBEREL.Services;

namespace DORBEREL.Droid.Services
{
    public class AndroidBackPressedServices : IAndroidBackPressedServices
    {
        public void OnBackPressed(Action<bool> action)
        {
            AndroidBackPressed.Instance().backAction = action;
        }
    }

    public class AndroidBackPressed
    {
        static AndroidBackPressed share = null;
        public Action<bool> backAction;

        public static AndroidBackPressed Instance()
        {
            if (share == null)
                share = new AndroidBackPressed();
            return share;
        }
    }
}
