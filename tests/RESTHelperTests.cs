/*
 * Checks that a refused connection to port 1 on loopback yields null instead of throwing.
 */
using JALNEDOR.InGenious.Installer.UI.Entities;
using JALNEDOR.InGenious.Installer.UI.Utility;
using Xunit;

namespace Tests
{
    public class RESTHelperTests
    {
        [Fact]
        public void CallApi_WithNothingListening_ReturnsNull()
        {
            Assert.Null(RESTHelper.CallApi<ApiResponse>("http://127.0.0.1:1/", "GET", ""));
        }
    }
}
