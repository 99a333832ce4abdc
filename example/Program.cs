using System;
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Zalvotia.Ics.Face;
using Zalvotia.Ics.Face.Localization;

// dotnet run --project example -- CULTURE KEY...: prints each key's Face text in that UI culture.
using var application = AbpApplicationFactory.Create<FaceDomainSharedModule>();
application.Initialize();
CultureInfo.CurrentUICulture = new CultureInfo(args[0]);
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<FaceResource>>();
foreach (var key in args[1..])
{
    var text = localizer[key];
    Console.WriteLine(text.ResourceNotFound ? $"{key}: (not found)" : $"{key}: {text.Value}");
}
