/*
 * Holds fixed file names, relative folder paths, a download address and a default key used by the
 * installer.
 */
namespace JALNEDOR.InGenious.Installer.UI.Constants
{
    public class AppConstants
    {
        public const string ADMIN_CONSOLE_FILENAME = "JALNEDOR.InGenious.exe";
        public const string ZIP_FILENAME = "CFInGeniousFiles.zip";
        public const string CONFIG_FILE_NAME = "config.json";
        public const string CONFIG_INI_FILE_NAME = "config.ini";
        /// <summary>
        /// These paths begin with a backslash, so they are joined to a base folder by string
        /// concatenation; Path.Combine would treat them as rooted and drop the base.
        /// </summary>
        public const string COMMONS_FOLDER_PATH = "\\CalneRel\\Common\\";
        public const string CUSTOM_SCRIPTS_FOLDER = "\\Custom Scripts";
        public const string POWERSCRIPT_FILE_PATH = "\\HealthCheck.ps1";
        public const string ZIP_DOWNLOAD_LINK = "https://portal.example/Download/CFInGeniousFiles.zip";
        public const string DEFAULT_ENCRYPTION_KEY = "0123456789ABCDEF";
    }
}
