namespace Zalvotia.Ics.OrganizationUnit.Enums;

/// <summary>
/// 员工性别
/// </summary>
public enum EmployeeGender : byte
{
    /// <summary>
    /// Zero is the default when the gender is not known.
    /// </summary>
    UNKOWN = 0,

    /// <summary>
    /// 男
    /// </summary>
    MALE = 1,

    /// <summary>
    /// 女
    /// </summary>
    FEMALE = 2
}
