/*
 * Carries the reply fields, which Json.NET fills by property name when RESTHelper.CallApi
 * deserializes a response.
 */
namespace JALNEDOR.InGenious.Installer.UI.Entities
{
    public class ApiResponse
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string CompanyId { get; set; }
        public string EncryptionKey { get; set; }
    }
}
