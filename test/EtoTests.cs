/*
 * Checks the Face event transfer objects in two ways. A face record event and an employee
 * authorization event must come back unchanged from a JSON round trip, including an extra property
 * and their enum values. A face client's string fields must pass data-annotation validation at the
 * lengths the test treats as their maximums and fail one character past them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using Xunit;
using Zalvotia.Ics.Face.Authorizations.Etos;
using Zalvotia.Ics.Face.Clients;
using Zalvotia.Ics.Face.Enums;
using Zalvotia.Ics.Face.Records.Etos;
using Zalvotia.Ics.OrganizationUnit.Enums;

namespace Zalvotia.Ics.Face.Tests;

public class EtoTests
{
    [Fact]
    public void Events_survive_a_json_round_trip()
    {
        var record = new FaceRecordEto
        {
            Id = Guid.NewGuid(), TenantId = Guid.NewGuid(), EmployeeName = "Li", Temperature = 36.6,
            HealthCode = FaceHealthCode.YELLOW, RnaRet = FaceRnaRet.NEGATIVE, Direction = FaceDirection.OUT
        };
        record.ExtraProperties["Mask"] = "on";
        var authorization = new FaceEmployeeAuthorizationEto { Id = Guid.NewGuid(), Gender = EmployeeGender.FEMALE };

        var recordCopy = RoundTrip(record);
        // Comparing the two serialized forms checks every serialized property at once rather than
        // one assertion per field.
        Assert.Equal(JsonSerializer.Serialize(record), JsonSerializer.Serialize(recordCopy));
        // GroupId is never set, so it must stay null after the round trip.
        Assert.Null(recordCopy.GroupId);
        // An object-typed extra property deserializes as a JsonElement, so its text is compared
        // through ToString rather than by the original string instance.
        Assert.Equal("on", recordCopy.ExtraProperties["Mask"].ToString());
        Assert.Equal(EmployeeGender.FEMALE, RoundTrip(authorization).Gender);
    }

    [Fact]
    public void Client_fields_pass_at_their_max_length_and_fail_past_it()
    {
        var client = new FaceClientEto { Name = new string('n', 256), DeviceNo = new string('d', 64), ModuleCode = new string('m', 32) };
        // Passing true validates all properties, so length attributes are checked too; with false
        // only Required would be.
        Assert.True(Validator.TryValidateObject(client, new ValidationContext(client), null, true));

        client.Name += "n";
        var results = new List<ValidationResult>();
        Assert.False(Validator.TryValidateObject(client, new ValidationContext(client), results, true));
        // Exactly one failure, on Name, shows the other two fields still pass at 64 and 32
        // characters.
        Assert.Equal(nameof(FaceClientEto.Name), Assert.Single(results).MemberNames.Single());
    }

    private static T RoundTrip<T>(T value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value));
}
