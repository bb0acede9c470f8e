using Velnera.Common.SCDataWS;
using Velnera.Utils;

namespace Velnera.Common
{
    /// <summary>
    /// The sign-in path of LoginUserControl2: checks tenant, user and password, and this software's
    /// licence, with the centre at url/DCWebService/SCDataService.asmx. NewLogin returns Success or
    /// why it failed, and never throws.
    /// </summary>
    public class DataLayer2
    {
        private readonly SCDataService _service = new SCDataService();

        public DataLayer2(string url)
        {
            ResetServerURL(url);
        }

        /// <summary>
        /// Points the sign-in at another centre, e.g. a backup server.
        /// </summary>
        public void ResetServerURL(string url)
        {
            _service.Url = url.TrimEnd('/') + "/" + GlobalDefines.WS_VirtualPath + "/SCDataService.asmx";
        }

        /// <summary>
        /// Signs in, through the proxy the network settings give; tenant is "" for a personal account.
        /// </summary>
        public DataLayerResult NewLogin(string tenant, string user, string password)
        {
            DataLayerResult result = DataLayerResult.ServiceFailure;
            DataLayerResult called = DataLayer.Call(_service, () => result = (DataLayerResult)_service.NewLogin(tenant, user, password));
            return called == DataLayerResult.Success ? result : called;
        }
    }
}
