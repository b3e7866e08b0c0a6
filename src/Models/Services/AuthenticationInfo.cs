/*
 * Carries the user information that IInDesignAuthenticateService.LoginToServer logs in with.
 */
namespace PELSALIA.Framework.Models.Services
{
    public class AuthenticationInfo
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
