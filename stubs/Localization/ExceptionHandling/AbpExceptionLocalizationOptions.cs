// Stand-in for Volo.Abp.Localization (not served here): maps an error-code namespace to the resource that
// localizes its codes.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization.ExceptionHandling;

public class AbpExceptionLocalizationOptions
{
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

    public void MapCodeNamespace(string errorCodeNamespace, Type type) =>
        ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
}
