/*
 * ABP module for the shared Face layer. It embeds this assembly's files in the virtual file system
 * and registers the Face localization resource, with English as the default culture and JSON texts
 * under /Localization/Face. It also maps the Face exception code namespace to that resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Face.Localization;

namespace Zalvotia.Ics.Face;
[DependsOn(
    typeof(AbpValidationModule)
)]
public class FaceDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<FaceDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // AddBaseTypes lets Face texts fall back to ABP validation messages.
            options.Resources
                .Add<FaceResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Face");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("Face", typeof(FaceResource));
        });
    }
}
