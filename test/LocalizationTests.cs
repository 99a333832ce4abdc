/*
 * Starts an ABP application from the Face shared module and resolves the Face string localizer
 * from it. The tests check that texts come from the embedded JSON with culture fallback, that
 * validation texts are inherited, that unknown keys are reported as not found, and that the Face
 * error-code namespace maps to the Face resource. xUnit builds a new instance for each test, so
 * each test gets its own initialized application, disposed afterwards.
 */
using System;
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;
using Zalvotia.Ics.Face.Localization;

namespace Zalvotia.Ics.Face.Tests;

public class LocalizationTests : IDisposable
{
    private readonly IAbpApplicationWithInternalServiceProvider _application =
        AbpApplicationFactory.Create<FaceDomainSharedModule>();

    public LocalizationTests() => _application.Initialize();

    /// <summary>
    /// Resolved anew on each access from the application's provider.
    /// </summary>
    private IStringLocalizer<FaceResource> Localizer =>
        _application.ServiceProvider.GetRequiredService<IStringLocalizer<FaceResource>>();

    [Fact]
    public void Face_texts_come_from_the_embedded_json_and_fall_back_to_english()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("en");
        Assert.Equal("Sign in", Localizer["Enum:FaceDirection.IN"].Value);

        CultureInfo.CurrentUICulture = new CultureInfo("zh-Hans");
        // The test expects English here, so the key must have no zh-Hans or zh text and the lookup
        // must reach the resource's default culture.
        Assert.Equal("Sign out", Localizer["Enum:FaceDirection.OUT"].Value);
    }

    [Fact]
    public void Validation_texts_are_inherited_and_unknown_keys_are_not_found()
    {
        // Only a base resource can supply this key; string.Format then fills {0} with Name and {1}
        // with 256.
        var maxLength = Localizer["The field {0} must be a string or array type with a maximum length of '{1}'.", "Name", 256];
        Assert.False(maxLength.ResourceNotFound);
        Assert.Equal("The field Name must be a string or array type with a maximum length of '256'.", maxLength.Value);

        var unknown = Localizer["NoSuchKey"];
        Assert.True(unknown.ResourceNotFound);
        // A missing key comes back as the key itself, with ResourceNotFound set.
        Assert.Equal("NoSuchKey", unknown.Value);
    }

    [Fact]
    public void Face_error_codes_are_localized_by_the_face_resource()
    {
        var options = _application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
        Assert.Equal(typeof(FaceResource), options.ErrorCodeNamespaceMappings["Face"]);
    }

    public void Dispose() => _application.Dispose();
}
