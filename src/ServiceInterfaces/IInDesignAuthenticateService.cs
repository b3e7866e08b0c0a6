using System.Net.Http;
using PELSALIA.Framework.Models.Services;

namespace PELSALIA.Framework.ServiceInterfaces
{
    /// <summary>
    /// ServiceInterface for InDesignAuthenticateService
    /// </summary>
    public interface IInDesignAuthenticateService
    {
        /// <summary>
        /// Login to the server with user information
        /// </summary>
        HttpResponseMessage LoginToServer(AuthenticationInfo userInfo);
    }
}
