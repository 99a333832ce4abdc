using System;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.OrganizationUnit.Enums;

namespace Zalvotia.Ics.Face.Authorizations.Etos;

/// <summary>
/// Carries an employee's authorization on one device, with a snapshot of employee fields so
/// consumers need no lookup.
/// </summary>
public class FaceEmployeeAuthorizationEto
{
    /// <summary>
    /// 主键
    /// </summary>
    public virtual Guid Id { get; set; }

    /// <summary>
    /// 租户
    /// </summary>
    public virtual Guid? TenantId { get; set; }

    /// <summary>
    /// 员工主键
    /// </summary>
    public virtual Guid EmployeeId { get; set; }

    /// <summary>
    /// 设备主键
    /// </summary>
    public virtual Guid ClientId { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public virtual int Status { get; set; }

    /// <summary>
    /// 人证比对ID
    /// </summary>
    public long AutoId { get; set; }

    /// <summary>
    /// 是否失败
    /// </summary>
    public bool IsFailed { get; set; }

    /// <summary>
    /// 失败时间
    /// </summary>
    public DateTime? FailedTime { get; set; }

    /// <summary>
    /// 失败原因
    /// </summary>
    public string FailedReason { get; set; }

    /// <summary>
    /// 是否删除
    /// </summary>
    public virtual bool IsDeleted { get; set; }

    #region Employee

    /// <summary>
    /// 员工部门
    /// </summary>
    public Guid DepartmentId { get; set; }

    /// <summary>
    /// 员工类型
    /// </summary>
    public Guid TypeId { get; set; }

    /// <summary>
    /// 员工姓名
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 员工编号
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 头像
    /// </summary>
    public string HeadImageUrl { get; set; }

    /// <summary>
    /// 身份证号
    /// </summary>
    public string IdCard { get; set; }

    /// <summary>
    /// 手机号码
    /// </summary>
    public string Phone { get; set; }

    /// <summary>
    /// 卡号
    /// </summary>
    public string CardNo { get; set; }

    /// <summary>
    /// 特殊号码
    /// </summary>
    public string SpecialNo { get; set; }

    /// <summary>
    /// 性别
    /// </summary>
    public EmployeeGender Gender { get; set; }


    #endregion
}
