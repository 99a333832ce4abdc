namespace Zalvotia.Ics.Face.Enums;

/// <summary>
/// 识别类型
/// </summary>
public enum FaceRecordStrangerType : byte
{
    /// <summary>
    /// Zero is the default for records not yet classified.
    /// </summary>
    None = 0, 

    /// <summary>
    /// 员工
    /// </summary>
    Employee = 1, 
    /// <summary>
    /// 陌生人
    /// </summary>
    Stranger = 2
    
}
