/*
 * Tests Utility's folder lookups and its licence check. The licence test routes portal requests to
 * PortalStandIn and captures standard error, where that class logs each request. It then compares
 * the logged method and URL, showing which endpoint and query each argument combination produces.
 */
using JALNEDOR.InGenious.Installer.UI.Constants;
using JALNEDOR.InGenious.Installer.UI.InstallationSteps.Information;
using Stubs;
using System;
using System.IO;
using System.Net;
using Xunit;

namespace Tests
{
    public class UtilityTests
    {
        [Fact]
        public void FolderLookups_EndInTheirFolders()
        {
            Assert.Equal(Directory.GetCurrentDirectory(), Utility.GetApplicationDirectory());
            Assert.EndsWith("System32", Utility.GetSystem32Directory());
            Assert.EndsWith("SysWOW64", Utility.GetSystemSysWOW64Directory());
            Assert.EndsWith("\\Program Files", Utility.GetProgramFilesFolder());
        }

        [Theory]
        [InlineData("alice", "secret", false, false, "AuthWithPassword.php?user_id=alice&pass=5EBE2294ECD0E0F08EAB7690D2A6EE69")]
        [InlineData("alice", "0123abcd", false, true, "AuthWithPassword.php?user_id=alice&pass=0123abcd")]
        [InlineData("bob", "ACME Ltd", true, false, "AuthWithCompany.php?user_id=bob&company=ACME%20Ltd")]
        public void VerifyUserLicense_AsksThePortal_AndIsRefused(string username, string auth, bool isAdmin, bool isAlreadyHashedPassword, string asked)
        {
            WebRequest.RegisterPrefix("https://portal.example/", new PortalStandIn());
            var error = Console.Error;
            using (var writer = new StringWriter())
            {
                Console.SetError(writer);
                try
                {
                    Assert.False(Utility.VerifyUserLicense(username, auth, isAdmin, isAlreadyHashedPassword));
                }
                finally
                {
                    // Standard error is restored in finally so that a failed assertion doesn't
                    // leave later tests writing into this disposed writer.
                    Console.SetError(error);
                }
                // Trim drops the newline that WriteLine appends.
                Assert.Equal("GET https://portal.example/admin/Audit_Service/v2/" + asked, writer.ToString().Trim());
            }
            // A refused check is expected to leave EncryptionKey null instead of taking the
            // reply's empty key.
            Assert.Null(UserInfo.EncryptionKey);
        }
    }
}
