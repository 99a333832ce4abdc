namespace Zalvotia.Ics.Face.Enums;

/// <summary>
/// 核酸结果
/// </summary>
public enum FaceRnaRet
{
    /// <summary>
    /// Zero is the default when no test result is known.
    /// </summary>
    UNKOWN = 0,

    /// <summary>
    /// 阳性
    /// </summary>
    POSITIVE = 1,

    /// <summary>
    /// 阴性
    /// </summary>
    NEGATIVE = 2
}
