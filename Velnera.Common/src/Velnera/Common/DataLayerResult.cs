namespace Velnera.Common
{
    /// <summary>
    /// The result of a DataLayer or DataLayer2 call. The sign-in codes carry the numbers of
    /// GlobalDefines.LoginError, and each has a second name for the callers that use the centre's
    /// own names. 0, the default, is no result and not a success.
    /// </summary>
    public enum DataLayerResult
    {
        Success = 1,
        OK = Success,
        ACK_OK = Success,
        ServiceFailure = -1,            //服务器出错
        ConnectionFailure = -2,         //连接不上服务器
        UserLocked = -4,
        IS_LOCK = UserLocked,
        AuthenticationFailure = -5,
        WRONG_USER_PASS_WORD = AuthenticationFailure,
        MaxLgoinNumber = -6,
        AUTHORIZE_HAS_MAX_NUM = MaxLgoinNumber,
        ExpiryDate = -7,
        AUTHORIZE_OUT_OF_DATE = ExpiryDate,
        OnlyUseSoft = -9,
        NO_SOFTWARE_RIGHTS = OnlyUseSoft,
        IncorrectDog = -10,
        WRONG_DOGID = IncorrectDog,
        NoAuthorization = -11,
        WRONG_SOFTID = NoAuthorization,
        NoDog = -12,
        INSERT_DOGID = NoDog,
    }
}
