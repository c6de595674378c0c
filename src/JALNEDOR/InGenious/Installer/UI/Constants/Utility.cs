/*
 * Gives static helpers for system folder paths and checks a user's credentials against a web
 * service, storing the returned account data in the shared UserInfo state when the check succeeds.
 */
using JALNEDOR.InGenious.Installer.UI.Entities;
using JALNEDOR.InGenious.Installer.UI.InstallationSteps.Information;
using JALNEDOR.InGenious.Installer.UI.Utility;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace JALNEDOR.InGenious.Installer.UI.Constants
{
    public class Utility
    {
        public static string GetApplicationDirectory()
        {
            return Directory.GetCurrentDirectory();
        }

        public static string GetSystem32Directory()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "System32");
        }

        public static string GetSystemSysWOW64Directory()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "SysWOW64");
        }

        public static string GetProgramFilesFolder()
        {
            // Keeps only the drive part and appends the folder name: "C:\Program Files (x86)"
            // splits to "C:", giving "C:\Program Files" even in a 32-bit process.
            return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles).Split('\\')[0] + "\\Program Files";
        }

        /// <summary>
        /// In admin mode auth is sent as a company value; otherwise it is a password, hashed here
        /// unless the caller says it already is.
        /// </summary>
        public static bool VerifyUserLicense(string username, string auth, bool isAdmin = false, bool isAlreadyHashedPassword = false)
        {
            bool isValid = false;

            string url = "";
            if (isAdmin)
            {
                url = "https://portal.example/admin/Audit_Service/v2/AuthWithCompany.php?user_id=" + Uri.EscapeDataString(username ?? "") + "&company=" + Uri.EscapeDataString(auth ?? "");
            }
            else
            {
                if (!isAlreadyHashedPassword)
                {
                    using (var md5 = MD5.Create())
                    {
                        var bytes = Encoding.ASCII.GetBytes(auth);
                        var hashBytes = md5.ComputeHash(bytes);
                        var sb = new StringBuilder();
                        for (int i = 0; i < hashBytes.Length; i++)
                        {
                            // "X2" gives two uppercase hex digits per byte, so the 16-byte MD5
                            // hash becomes a 32-character string.
                            sb.Append(hashBytes[i].ToString("X2"));
                        }
                        auth = sb.ToString();
                    }
                }
                url = "https://portal.example/admin/Audit_Service/v2/AuthWithPassword.php?user_id=" + Uri.EscapeDataString(username ?? "") + "&pass=" + Uri.EscapeDataString(auth ?? "");
            }

            var result = RESTHelper.CallApi<ApiResponse>(url, "GET", "");
            if (result != null)
            {
                // Success depends only on a non-empty EncryptionKey in the response; a null result
                // leaves isValid false.
                isValid = !string.IsNullOrEmpty(result.EncryptionKey);
                if (isValid)
                {
                    UserInfo.EncryptionKey = result.EncryptionKey;
                    UserInfo.Username = result.Username;
                    UserInfo.Password = result.Password;
                    // For admins the company id is the auth argument itself, since that is what
                    // was sent.
                    UserInfo.CompanyId = isAdmin ? auth : result.CompanyId;
                }
                
            }
            return isValid;
        }

    }
}
