namespace Zalvotia.Ics.Face.Enums;

/// <summary>
/// 考勤方向
/// </summary>
public enum FaceDirection : byte
{
    /// <summary>
    /// 不指定
    /// </summary>
    NONE = 0,

    /// <summary>
    /// 签到
    /// </summary>
    IN = 1,

    /// <summary>
    /// 签退
    /// </summary>
    OUT = 2
}
