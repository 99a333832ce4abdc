/*
 * Serializable snapshot of one face recognition event: device, employee, image, health-code,
 * nucleic-acid and temperature details in one object. ExtensibleObject allows extra properties
 * beyond these fields, and IMultiTenant ties the object to TenantId.
 */
using System;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectExtending;

namespace Zalvotia.Ics.Face.Records.Etos;

[Serializable]
public class FaceRecordEto : ExtensibleObject, IMultiTenant
{
    public Guid Id { get; set; }
    public Guid? TenantId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid ClientId { get; set; } // 设备主键
    public DateTime RecordTime { get; set; } // 识别时间
    public string DeviceNo { get; set; } // 设备编号
    public string ClientName { get; set; }
    public string EmployeeCode { get; set; }
    public string EmployeeName { get; set; }
    public string FaceImageUrl { get; set; }
    public string SrcImageUrl { get; set; }
    public string ModuleCode { get; set; }
    public string Phone { get; set; }
    public string IdCard { get; set; }
    /// <summary>
    /// Unset HealthCode, RnaRet and Direction take their zero members: UNKOWN, UNKOWN and NONE.
    /// </summary>
    public Enums.FaceHealthCode HealthCode { get; set; }
    public Enums.FaceRnaRet RnaRet { get; set; }
    /// <summary>
    /// RnaTime is non-nullable, so an unset value is DateTime.MinValue.
    /// </summary>
    public DateTime RnaTime { get; set; }
    public string RnaSrc { get; set; }
    public double Temperature { get; set; }
    public Guid DepartmentId { get; set; }
    public Guid EmployeeTypeId { get; set; }
    public Enums.FaceDirection Direction { get; set; }
    public Guid? GroupId { get; set; }
}
