// Stand-in for Volo.Abp.Validation (not served here): the module that brings the validation texts.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Validation;

[DependsOn(typeof(AbpLocalizationModule))]
public class AbpValidationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpValidationModule>());
        Configure<AbpLocalizationOptions>(options =>
            options.Resources.Add<AbpValidationResource>("en").AddVirtualJson("/Validation/Localization"));
    }
}
