// Stand-in for Volo.Abp.Localization (not served here): the resources with their default culture, base
// resources and JSON folders.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    /// <summary>
    /// Adding the same resource type twice silently replaces the first entry in this stub, unlike
    /// ABP, which throws for a resource added before.
    /// </summary>
    public LocalizationResource Add<TResource>(string defaultCultureName) =>
        this[typeof(TResource)] = new LocalizationResource(defaultCultureName);
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;

    public List<Type> BaseResourceTypes { get; } = new();

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}
