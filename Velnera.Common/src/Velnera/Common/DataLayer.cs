using System;
using System.Data;
using System.Net;
using log4net;
using Velnera.Common.DataWS;
using Velnera.Common.SCDataWS;
using Velnera.Utils;

namespace Velnera.Common
{
    /// <summary>
    /// The centre's data path, through its data service at url/DCWebService/SCDataService.asmx.
    /// GetTicket signs in; each Get* call fills its DataSet (GetMemberList fills DsMember, ...).
    /// Every call returns Success or why it failed, and never throws: ConnectionFailure when the
    /// centre cannot be reached, ServiceFailure when it answers with an error.
    /// </summary>
    public class DataLayer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DataLayer));

        private static readonly object _instanceLock = new object();

        private static DataLayer _instance;

        private readonly SCDataService _service = new SCDataService();

        private readonly string _url;

        private GlobalDefines.SoftwareSubmitFrom _submitFrom;

        private string _dogId;

        /// <summary>
        /// This computer's identity, sent with the sign-in for the licence's seat count.
        /// </summary>
        public string _EncryptString { get; private set; }

        /// <summary>
        /// The signed-in member, set by a granted GetTicket.
        /// </summary>
        public MemberDTO CurrentMemberDTO { get; private set; }

        public DataSet DsMember { get; private set; } = new DataSet();
        public DataSet DsOneProject { get; private set; } = new DataSet();
        public DataSet DsProjectTree { get; private set; } = new DataSet();
        public DataSet DsProjectTreeAssign { get; private set; } = new DataSet();
        public DataSet DsBomListLatestVersion { get; private set; } = new DataSet();
        public DataSet DsBomListAllVersion { get; private set; } = new DataSet();
        public DataSet DsBomListLastVersionBySource { get; private set; } = new DataSet();
        public DataSet DsTask4Page { get; private set; } = new DataSet();
        public int IntTaskCount { get; private set; }

        private DataLayer(string url)
        {
            _url = url;
            _service.Url = url.TrimEnd('/') + "/" + GlobalDefines.WS_VirtualPath + "/SCDataService.asmx";
            _EncryptString = OtherUtils.GetHardDiskID();
        }

        /// <summary>
        /// The instance for the centre at url (the one last asked for while the address stays the
        /// same, so a sign-in carries over), set to sign in as the given software and dongle.
        /// </summary>
        public static DataLayer getInstance(string url, GlobalDefines.SoftwareSubmitFrom submitFrom, string dogId)
        {
            lock (_instanceLock)
            {
                if (_instance == null || _instance._url != url)
                {
                    _instance = new DataLayer(url);
                }
                _instance._submitFrom = submitFrom;
                _instance._dogId = dogId;
                return _instance;
            }
        }

        /// <summary>
        /// Signs in with tenant, user and password, and this software's dongle and licence.
        /// isNotify asks the centre to tell the other members; isRecordLog to log the sign-in.
        /// </summary>
        public DataLayerResult GetTicket(string F_Tenant_Login_ID, string F_Login_ID, string F_Password, string encryptString, bool isNotify, bool isRecordLog)
        {
            DataLayerResult result = DataLayerResult.ServiceFailure;
            DataLayerResult called = Call(_service, () =>
            {
                Guid memberId;
                result = (DataLayerResult)_service.GetTicket(F_Tenant_Login_ID, F_Login_ID, F_Password, _dogId, (int)_submitFrom, encryptString, isNotify, isRecordLog, out memberId);
                if (result == DataLayerResult.Success)
                {
                    CurrentMemberDTO = new MemberDTO();
                    CurrentMemberDTO.F_Member_ID = memberId;
                }
            });
            return called == DataLayerResult.Success ? result : called;
        }

        public DataLayerResult GetMemberList()
        {
            return Call(_service, () => DsMember = _service.GetMemberList());
        }

        public DataLayerResult GetOneProject(string F_Project_ID)
        {
            return Call(_service, () => DsOneProject = _service.GetOneProject(F_Project_ID));
        }

        public DataLayerResult GetProjectTreeList(string F_Project_ID)
        {
            return Call(_service, () => DsProjectTree = _service.GetProjectTreeList(F_Project_ID));
        }

        public DataLayerResult GetProjectTreeAssignList(string F_Project_ID)
        {
            return Call(_service, () => DsProjectTreeAssign = _service.GetProjectTreeAssignList(F_Project_ID));
        }

        /// <summary>
        /// The current version of each listed cabinet (all cabinets for an empty list).
        /// </summary>
        public DataLayerResult GetProjectTreeBomListLatestVersion(string F_Project_ID, string[] F_ProjectTree_IDs)
        {
            return Call(_service, () => DsBomListLatestVersion = _service.GetProjectTreeBomListLatestVersion(F_Project_ID, F_ProjectTree_IDs));
        }

        /// <summary>
        /// Every version of each listed cabinet, newest first.
        /// </summary>
        public DataLayerResult GetProjectTreeBomListAllVersion(string F_Project_ID, string[] F_ProjectTree_IDs)
        {
            return Call(_service, () => DsBomListAllVersion = _service.GetProjectTreeBomListAllVersion(F_Project_ID, F_ProjectTree_IDs));
        }

        /// <summary>
        /// The newest version of each listed cabinet from one source: 1 报价, 2 料单, 3 图纸.
        /// </summary>
        public DataLayerResult GetProjectTreeBomListLastVersionBySource(string F_Project_ID, int F_Submit_From, string[] F_ProjectTree_IDs)
        {
            return Call(_service, () => DsBomListLastVersionBySource = _service.GetProjectTreeBomListLastVersionBySource(F_Project_ID, F_Submit_From, F_ProjectTree_IDs));
        }

        /// <summary>
        /// Stores each row of ds (F_ProjectTree_ID, F_Project_ID, F_Submit_From, F_BOM_XML,
        /// F_Remark, F_Price2) as its cabinet's new current version, submitted by the signed-in
        /// member; sendTo holds the member ids to notify.
        /// </summary>
        public DataLayerResult InsertBomsDataSet2(DataSet ds, string sendTo)
        {
            DataLayerResult result = DataLayerResult.ServiceFailure;
            DataLayerResult called = Call(_service, () =>
            {
                if (_service.InsertBomsDataSet2(ds, sendTo, CurrentMemberDTO.F_Member_ID.ToString()))
                {
                    result = DataLayerResult.Success;
                }
            });
            return called == DataLayerResult.Success ? result : called;
        }

        /// <summary>
        /// One page (pageIndex from 1) of the projects that match query into DsTask4Page, and the
        /// number of all matches into IntTaskCount.
        /// </summary>
        public DataLayerResult GetTaskList(QueryTaskDTO query, int pageSize, int pageIndex)
        {
            return Call(_service, () =>
            {
                int count;
                DsTask4Page = _service.GetTaskList(query, pageSize, pageIndex, out count);
                IntTaskCount = count;
            });
        }

        /// <summary>
        /// Runs one call to the centre through service, via the proxy the network settings give
        /// (DataLayer2's sign-in uses it too).
        /// </summary>
        internal static DataLayerResult Call(SCDataService service, Action call)
        {
            try
            {
                service.Proxy = OtherUtils.GetWebProxy();
                call();
                return DataLayerResult.Success;
            }
            catch (WebException exception) when (exception.Response == null)
            {
                log.Error(service.Url, exception);
                return DataLayerResult.ConnectionFailure;
            }
            catch (Exception exception)
            {
                log.Error(service.Url, exception);
                return DataLayerResult.ServiceFailure;
            }
        }
    }
}
