/*
 * Carries the user account, encryption key, folder lists and backup options as one settings
 * object.
 */
using System.Collections.Generic;

namespace JALNEDOR.InGenious.Installer.UI.Entities
{
    public class Config
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string CompanyId { get; set; }
        public string EncryptionKey { get; set; }
        /// <summary>
        /// Both lists start as null because nothing in this class creates them.
        /// </summary>
        public List<string> FoldersToEncrypt { get; set; }
        public List<string> FoldersToBackup { get; set; }
        public string BackupFolder { get; set; }
        public string BackupFileExtensions { get; set; }
        public bool BackupEncryptedFiles { get; set; }
    }
}
