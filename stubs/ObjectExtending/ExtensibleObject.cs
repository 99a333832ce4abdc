// Stand-in for Volo.Abp.ObjectExtending (not served here): a serializable object with extra properties.
using System;
using System.Collections.Generic;

namespace Volo.Abp.ObjectExtending;

[Serializable]
public class ExtensibleObject
{
    public Dictionary<string, object> ExtraProperties { get; set; } = new();
}
