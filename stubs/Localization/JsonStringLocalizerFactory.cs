// Stand-in for Volo.Abp.Localization (not served here): localizes each resource from the JSON files in its
// folders of the virtual file sets.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.Replace(ServiceDescriptor.Singleton<IStringLocalizerFactory, JsonStringLocalizerFactory>());
    }
}

public class JsonStringLocalizerFactory(
    IOptions<AbpLocalizationOptions> options,
    IOptions<AbpVirtualFileSystemOptions> fileSystemOptions) : IStringLocalizerFactory
{
    private readonly ConcurrentDictionary<string, Dictionary<string, string>> _files = new();

    public IStringLocalizer Create(Type resourceSource) => new JsonStringLocalizer(this, resourceSource);

    public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();

    /// <summary>
    /// The current UI culture, its parents and the default culture, then each base resource in turn.
    /// </summary>
    internal string Find(Type resourceType, string name)
    {
        if (!options.Value.Resources.TryGetValue(resourceType, out var resource))
        {
            return null;
        }

        var cultures = new List<string>();
        for (var culture = CultureInfo.CurrentUICulture; culture.Name != ""; culture = culture.Parent)
        {
            cultures.Add(culture.Name);
        }
        cultures.Add(resource.DefaultCultureName);

        foreach (var culture in cultures)
        {
            foreach (var folder in resource.VirtualJsonPaths)
            {
                // This stub picks each file by its culture-named file name and never reads the
                // JSON's own culture property, which ABP uses to know a file's culture.
                if (Texts($"{folder}/{culture}.json").TryGetValue(name, out var text))
                {
                    return text;
                }
            }
        }

        foreach (var baseType in resource.BaseResourceTypes)
        {
            var text = Find(baseType, name);
            if (text != null)
            {
                return text;
            }
        }

        return null;
    }

    private Dictionary<string, string> Texts(string path) => _files.GetOrAdd(path, _ =>
    {
        foreach (var provider in fileSystemOptions.Value.FileSets)
        {
            var file = provider.GetFileInfo(path);
            if (file.Exists)
            {
                using var stream = file.CreateReadStream();
                return JsonSerializer.Deserialize<JsonElement>(stream).GetProperty("texts").Deserialize<Dictionary<string, string>>();
            }
        }
        return new Dictionary<string, string>();
    });
}

public class JsonStringLocalizer(JsonStringLocalizerFactory factory, Type resourceType) : IStringLocalizer
{
    public LocalizedString this[string name]
    {
        get
        {
            var text = factory.Find(resourceType, name);
            return new LocalizedString(name, text ?? name, text == null);
        }
    }

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var text = this[name];
            return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound);
        }
    }

    /// <summary>
    /// Listing all strings throws in this stub, unlike ABP's localizer, which returns the
    /// resource's texts.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
}
