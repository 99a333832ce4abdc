/*
 * Holds a single record Guid, which is Guid.Empty when unset.
 */
using System;

namespace Zalvotia.Ics.Face.Records.Ctos;

public class FaceRecordEmployeeCto
{
    public Guid LastRecordId { get; set; }
}
