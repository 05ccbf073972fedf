/*
 * Exercises the generated protobuf messages and the mapper. Binary round trips and Clone keep
 * filled messages equal, and optional fields keep explicit presence. MergeFrom combines nested
 * messages, maps and repeated fields, and each host request and response maps to a message and
 * back without losing a field.
 */
using System.Text.Json;
using Elsa.Workflows.Runtime.ProtoActor.Mappers;
using Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;
using Google.Protobuf;
using Host = Elsa.Workflows.Runtime.Messages;

namespace Tests;

public class MessageTests
{
    /// <summary>
    /// Serializes to bytes and parses them with a fresh parser, so equality afterwards proves that
    /// every field is both written and read.
    /// </summary>
    private static T RoundTrip<T>(T message) where T : IMessage<T>, new() =>
        new MessageParser<T>(() => new T()).ParseFrom(message.ToByteArray());

    private static Input Input(string key, string json) => new() { Data = { [key] = new Json { Text = json } } };

    [Fact]
    public void FilledMessagesSurviveSerializationAndClone()
    {
        var request = new CreateAndRunWorkflowInstanceRequest
        {
            WorkflowDefinitionHandle = new WorkflowDefinitionHandle { DefinitionId = "d", VersionOptions = "Latest", DefinitionVersionId = "v" },
            WorkflowInstanceId = "i", CorrelationId = "c", Name = "n", ParentId = "p",
            Input = Input("Name", "\"Ada\""),
            Properties = new Properties { Data = { ["k"] = new Json { Text = "1" } } },
            ActivityHandle = new ActivityHandle { ActivityId = "a", ActivityNodeId = "an", ActivityInstanceId = "ai", ActivityHash = "h" },
            TriggerActivityId = "t", IncludeWorkflowOutput = true
        };
        var response = new RunWorkflowInstanceResponse
        {
            Status = WorkflowStatus.Finished, SubStatus = WorkflowSubStatus.Faulted,
            Incidents =
            {
                new ActivityIncident
                {
                    ActivityId = "a", ActivityType = "T", Message = "m", Timestamp = "2026-01-01T00:00:00Z", ActivityNodeId = "an",
                    Exception = new ExceptionState { Type = "E", Message = "m", StackTrace = "s", InnerException = new ExceptionState { Type = "I", Message = "inner" } }
                }
            },
            Output = new Output { Data = { ["Greeting"] = new Json { Text = "\"Hello\"" } } }
        };

        Assert.Equal(request, RoundTrip(request));
        Assert.Equal(request, request.Clone());
        Assert.Equal(response, RoundTrip(response));
        Assert.Equal(response, response.Clone());
        // Checks the second level of the exception chain, a message nested inside a nested
        // message.
        Assert.Equal("inner", RoundTrip(response).Incidents[0].Exception.InnerException.Message);
    }

    [Fact]
    public void PresenceIsExplicitForOptionalFieldsOnly()
    {
        // BookmarkId and TriggerActivityId are proto3 optional: set to "", they are still written
        // and parse back with their Has flags true.
        var parsed = RoundTrip(new RunWorkflowInstanceRequest { BookmarkId = "", TriggerActivityId = "" });
        Assert.True(parsed.HasBookmarkId);
        Assert.True(parsed.HasTriggerActivityId);

        var request = new CreateAndRunWorkflowInstanceRequest { WorkflowInstanceId = "" };
        // WorkflowInstanceId has no presence, so "" is its default and is not written, and the
        // message encodes to zero bytes.
        Assert.Empty(request.ToByteArray());
        // An optional Name set to "" costs two bytes: one tag byte and one length byte of zero.
        Assert.Equal(2, new CreateAndRunWorkflowInstanceRequest { Name = "" }.CalculateSize());
    }

    [Fact]
    public void MergeFromMergesNestedMessagesAndMaps()
    {
        var target = new CreateAndRunWorkflowInstanceRequest
        {
            WorkflowDefinitionHandle = new WorkflowDefinitionHandle { DefinitionId = "d" },
            Input = Input("a", "1"),
            ActivityHandle = new ActivityHandle { ActivityId = "x" },
            WorkflowInstanceId = "keep"
        };
        // MergeFrom merges nested messages field by field and map entries by key; the source's
        // empty WorkflowInstanceId counts as unset and leaves keep in place.
        target.MergeFrom(new CreateAndRunWorkflowInstanceRequest
        {
            WorkflowDefinitionHandle = new WorkflowDefinitionHandle { VersionOptions = "Latest" },
            Input = Input("b", "2"),
            ActivityHandle = new ActivityHandle { ActivityNodeId = "y" }
        });

        Assert.Equal(new WorkflowDefinitionHandle { DefinitionId = "d", VersionOptions = "Latest" }, target.WorkflowDefinitionHandle);
        Assert.Equal(new[] { "a", "b" }, target.Input.Data.Keys.OrderBy(k => k));
        Assert.Equal(new ActivityHandle { ActivityId = "x", ActivityNodeId = "y" }, target.ActivityHandle);
        Assert.Equal("keep", target.WorkflowInstanceId);

        var response = new RunWorkflowInstanceResponse { Incidents = { new ActivityIncident { Message = "1" } } };
        // Repeated incidents are appended, so one plus one gives 2, and the non-default Status
        // overwrites the unset one.
        response.MergeFrom(RoundTrip(new RunWorkflowInstanceResponse { Incidents = { new ActivityIncident { Message = "2" } }, Status = WorkflowStatus.Finished }));
        Assert.Equal(2, response.Incidents.Count);
        Assert.Equal(WorkflowStatus.Finished, response.Status);
    }

    /// <summary>
    /// Maps the host object to a message, round-trips its bytes, maps back and compares JSON text.
    /// Map values come back as JsonElement, which is not equal to the original string or number but
    /// serializes to the same JSON.
    /// </summary>
    private static void AssertMapsBothWays<THost, TMessage>(THost source, Func<THost, TMessage> map, Func<TMessage, THost> back) where TMessage : IMessage<TMessage>, new() =>
        Assert.Equal(JsonSerializer.Serialize(source), JsonSerializer.Serialize(back(RoundTrip(map(source)))));

    [Fact]
    public void MappingKeepsEveryFieldBothWays()
    {
        var values = new Dictionary<string, object> { ["Name"] = "Ada", ["Age"] = 36 };
        // CorrelationId "" is optional in the message, so it comes back as "" rather than null.
        AssertMapsBothWays(new Host.CreateAndRunWorkflowInstanceRequest
        {
            WorkflowDefinitionHandle = new("d", "Latest", "v"), WorkflowInstanceId = "i", CorrelationId = "", Name = "n", ParentId = "p",
            Input = values, Properties = values, ActivityHandle = new("a", "an", "ai", "h"), TriggerActivityId = "t", IncludeWorkflowOutput = true
        }, x => WorkflowMapper.Map(x), x => WorkflowMapper.Map(x));
        AssertMapsBothWays(new Host.CreateWorkflowInstanceRequest { WorkflowDefinitionHandle = new("d"), Name = "n", Input = values }, x => WorkflowMapper.Map(x), x => WorkflowMapper.Map(x));
        // A default request must come back unchanged, its unset fields included.
        AssertMapsBothWays(new Host.CreateWorkflowInstanceRequest(), x => WorkflowMapper.Map(x), x => WorkflowMapper.Map(x));
        AssertMapsBothWays(new Host.RunWorkflowInstanceRequest { BookmarkId = "b", ActivityHandle = new("a"), Input = values, Properties = values, TriggerActivityId = "t" },
            x => WorkflowMapper.Map(x), x => WorkflowMapper.Map(x));
        var exception = new Host.ExceptionState("E", "m", "s", new Host.ExceptionState("I", "inner"));
        // UtcNow passes through the "O" timestamp text and parses back equal, and the inner
        // exception checks the recursive exception mapping.
        AssertMapsBothWays(new Host.RunWorkflowInstanceResponse(Host.WorkflowStatus.Finished, Host.WorkflowSubStatus.Faulted,
            [new Host.ActivityIncident("a", "T", "m", exception, DateTimeOffset.UtcNow, "an")], values), x => WorkflowMapper.Map(x), x => WorkflowMapper.Map(x));
    }
}
