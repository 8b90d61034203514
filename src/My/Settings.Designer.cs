using System;
using System.Configuration;
using System.Diagnostics;

namespace Tank_OS.My
{
    // The user settings, as Visual Basic generates My.Settings; they are kept per user and saved
    // on exit as well as by Save().
    internal sealed partial class MySettings : ApplicationSettingsBase
    {
        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());
        private static bool addedHandler;
        private static readonly object addedHandlerLockObject = new object();

        private static void AutoSaveSettings(object sender, EventArgs e)
        {
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            MyProject.Application.Shutdown += AutoSaveSettings;
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Username
        {
            get { return (string)this["Username"]; }
            set { this["Username"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string RegKey
        {
            get { return (string)this["RegKey"]; }
            set { this["RegKey"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Pref_Music_New
        {
            get { return (string)this["Pref_Music_New"]; }
            set { this["Pref_Music_New"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Pref_Music_Old
        {
            get { return (string)this["Pref_Music_Old"]; }
            set { this["Pref_Music_Old"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Pref_Music_None
        {
            get { return (string)this["Pref_Music_None"]; }
            set { this["Pref_Music_None"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Black
        {
            get { return (string)this["Color_Black"]; }
            set { this["Color_Black"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Red
        {
            get { return (string)this["Color_Red"]; }
            set { this["Color_Red"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Blue
        {
            get { return (string)this["Color_Blue"]; }
            set { this["Color_Blue"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Green
        {
            get { return (string)this["Color_Green"]; }
            set { this["Color_Green"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Orange
        {
            get { return (string)this["Color_Orange"]; }
            set { this["Color_Orange"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Purple
        {
            get { return (string)this["Color_Purple"]; }
            set { this["Color_Purple"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Crimson
        {
            get { return (string)this["Color_Crimson"]; }
            set { this["Color_Crimson"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Sea_Green
        {
            get { return (string)this["Color_Sea_Green"]; }
            set { this["Color_Sea_Green"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Sky_Blue
        {
            get { return (string)this["Color_Sky_Blue"]; }
            set { this["Color_Sky_Blue"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Chartreuse
        {
            get { return (string)this["Color_Chartreuse"]; }
            set { this["Color_Chartreuse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Color_Silver
        {
            get { return (string)this["Color_Silver"]; }
            set { this["Color_Silver"] = value; }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("smtp.gmail.com")]
        public string SmtpHost
        {
            get { return (string)this["SmtpHost"]; }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("587")]
        public int SmtpPort
        {
            get { return (int)this["SmtpPort"]; }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get { return MySettings.Default; }
        }
    }
}
