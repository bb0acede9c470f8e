/*
 * Two ushort-backed enums: CommonCommand assigns fixed numbers to request kinds, and ErrorMessage
 * holds a fail or success result.
 */
namespace Utils.SocketAsync
{
    /// <summary>
    /// Numbers are sparse, mostly steps of ten, so a new entry can take an unused value;
    /// renumbering an existing entry changes what its stored number means.
    /// </summary>
    public enum CommonCommand : ushort
    {
        Error = 0,//返回错误参数
        GetVersion = 1,
        GetInitDataList = 20,//获取查询产品条件的初始化值，比如"包覆”里的值
        GetPageProductListFromIndex2 = 30,//获取list
        GetPageProductListFromIndex24UGC = 35,//获取ugc的list

        GetProductInfo = 40,//获取产品详细信息(不含附件)
        GetProductInfo2 = 41,//获取产品详细信息(含附件)

        GetData4ProductSelect3 = 50,
        
        GetProductIDs2 = 60,//一个产品界面   

        GetFileDs2 = 70,//传id，获取文件list dataset
        GetPraiseUsersDS=80,//传产品ID，获取点赞用户DataSet
        GetPriceVoteStatisticsDS = 90,
        GetClassList=100,
        GetPraiseStatistics = 110,
        GetProductID=120,

        GetBinaryFile=130,//通过id，获取文件实例
        GetMyManufacturerList=140, //配置邮件的界面使用
        GetPageFactoryProduct =150,
        GetPageFactoryCabinet = 160,
        GetPageFactoryDrawer = 170,


        GetMyProductAndAppendix = 180,//在客户端产品下载助手中使用
        GetWinnerProjectList=200,//在获奖项目中使用
        GetFactoryProductOne2=210,//家具企业产品查询
        GetPageFactoryBus = 220,//家具企业商机查询
    }
    /// <summary>
    /// Fail is zero, so an unset or default ErrorMessage reads as Fail.
    /// </summary>
    public enum ErrorMessage : ushort
    {
        Fail = 0,
        Success = 1
    }
}
