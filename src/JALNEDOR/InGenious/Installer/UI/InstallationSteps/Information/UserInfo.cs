/*
 * Keeps installer-wide static state: the verified account and key, plus the choices the user makes
 * while stepping through the installer.
 */
namespace JALNEDOR.InGenious.Installer.UI.InstallationSteps.Information
{
    /// <summary>
    /// Values here are shared by every step and are filled by Utility.VerifyUserLicense after a
    /// successful check.
    /// </summary>
    public static class UserInfo
    {
        public static string Username { get; set; }

        public static string Password { get; set; }

        public static string CompanyId { get; set; }

        public static string File { get; set; }

        public static string EncryptionKey { get; set; }

        public static bool IsAdminInstall { get; set; }
    }
    /// <summary>
    /// These flags control where files go and which shortcuts and launch actions follow
    /// installation.
    /// </summary>
    public static class UserPrefs
    {

        public static string InstallationFolder { get; set; }
        public static bool IsCreateDesktopShortcut { get; set; }
        public static bool IsCreateStartmenuShortcut { get; set; }
        public static bool IsLaunchAfterInstall { get; set; }

        public static bool UserExists { get; set; }

    }
}
