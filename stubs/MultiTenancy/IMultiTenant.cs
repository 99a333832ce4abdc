// Stand-in for Volo.Abp.MultiTenancy (not served here): marks an object that belongs to a tenant.
using System;

namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
