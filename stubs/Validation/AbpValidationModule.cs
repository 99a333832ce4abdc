// Stand-in for Volo.Abp.Validation (not served here): the module that brings the validation texts.
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation;

public class AbpValidationModule : AbpModule
{
}
