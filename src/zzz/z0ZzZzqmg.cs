using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 授权与服务请求的状态。Names the licence check, the licence server client and the data
    /// cache answer with; each state is a distinct value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public enum z0ZzZzqmg : int
    {
        Null = 0,
        Success = 1,
        Unknown = 2,
        Pending = 3,
        NoSetting = 4,
        InvalidCacheID = 5,
        TooManyRecords = 6,
        ManyRecordsWarning = 7,
        TooLargeData = 8,
        LargeDataWarning = 9,
        AuthorizeFail = 10,
        Unauthorized = 11,
        DeadlineForTestUse = 12,
        FileVerifyFail = 13,
        ConcurrencyLimit = 14,
        TooManyConnections = 15,
        NoFreeSlot = 16,
        ProtocolMismatch = 17,
        z0glj = 18,
        z0dhk = 19,
        z0shk = 20,
        z0njk = 21,
        z0ghk_jiejie20250110151206 = 22,
        z0lak = 23,
        z0bak = 24,
    }
}
