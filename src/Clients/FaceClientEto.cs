/*
 * Flat copy of a face device's identity, tenant, device type, attendance direction, binding and
 * group; IMultiTenant lets ABP filter it by TenantId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.Face.Enums;

namespace Zalvotia.Ics.Face.Clients;

public class FaceClientEto : IMultiTenant
{
    public Guid Id { get; set; }

    public Guid? TenantId { get; set; }

    [MaxLength(256)]
    public string Name { get; set; }

    public FaceClientType ClientType { get; set; }

    /// <summary>
    /// Left unset, Direction is NONE (0).
    /// </summary>
    public FaceDirection Direction { get; set; }

    [MaxLength(64)]
    public string DeviceNo { get; set; }

    [MaxLength(32)]
    public string ModuleCode { get; set; }

    public Guid BindId { get; set; }

    public Guid? GroupId { get; set; }
}
