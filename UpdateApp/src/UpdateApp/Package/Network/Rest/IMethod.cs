using RestEase;
using System.Threading.Tasks;
using UpdateApp.Package.Network.Request;
using UpdateApp.Package.Network.Response;

namespace UpdateApp.Package.Network.Rest
{
    /// <summary>
    /// The update server's API, called through the RestEase client that BaseForm.InitApi builds.
    /// </summary>
    public interface IMethod
    {
        [Post("api/AppDesktop/Update")]
        Task<ResponseBody> Update([Body] AppDesktopUpdateRequest request);
    }
}
