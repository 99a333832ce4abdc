namespace Zalvotia.Ics.Face.Enums;

/// <summary>
/// 健康码颜色
/// </summary>
public enum FaceHealthCode : byte
{
    /// <summary>
    /// Zero is the default, so an unset value reads as UNKOWN.
    /// </summary>
    UNKOWN = 0,
    /// <summary>
    /// 绿色
    /// </summary>
    GREEN = 1,

    /// <summary>
    /// 黄色
    /// </summary>
    YELLOW = 2,

    /// <summary>
    /// 红色
    /// </summary>
    RED = 3
}
