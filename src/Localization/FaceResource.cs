/*
 * Empty marker type whose attribute names the "Face" localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Face.Localization;

[LocalizationResourceName("Face")]
public class FaceResource
{
}
