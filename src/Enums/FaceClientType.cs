namespace Zalvotia.Ics.Face.Enums;

/// <summary>
/// Values are persisted and sent between services, so existing numbers must not change.
/// </summary>
public enum FaceClientType
{
    UNKOWN = 0,
    /// <summary>
    /// 正影设备
    /// </summary>
    ZHENGYING = 1,
    /// <summary>
    /// 晋杰设备
    /// </summary>
    JINJIE = 2
}
