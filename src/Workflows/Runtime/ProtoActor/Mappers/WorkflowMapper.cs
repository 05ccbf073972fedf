/*
 * Converts the workflow client's requests and responses to the generated protobuf messages that
 * cross to the grain, and converts those messages back on the grain's side. Optional text fields
 * are set only when non-null and read back only where their Has flag is true, so null survives the
 * trip. The instance id has no presence and uses the empty string for null instead. Input,
 * properties and output maps carry each value as JSON text and come back as JSON elements.
 * Handles, incidents and exception chains go through the private Map overloads.
 */
using System.Text.Json;
using Elsa.Workflows.Runtime.Messages;
using Google.Protobuf.Collections;

namespace Elsa.Workflows.Runtime.ProtoActor.Mappers;

/// <summary>
/// Maps the workflow client's requests and responses to the grain's protobuf messages and back.
/// Each value of an input, output or properties map travels as JSON text.
/// </summary>
public static class WorkflowMapper
{
    /// <summary>Maps a create request to its message.</summary>
    public static ProtoBuf.CreateWorkflowInstanceRequest Map(CreateWorkflowInstanceRequest source)
    {
        // The instance id is a plain proto3 string without presence: null is sent as "", which is
        // also what an unset field reads as.
        var target = new ProtoBuf.CreateWorkflowInstanceRequest
        {
            WorkflowDefinitionHandle = Map(source.WorkflowDefinitionHandle), WorkflowInstanceId = source.WorkflowInstanceId ?? "",
            Input = ToJson(source.Input, new ProtoBuf.Input(), x => x.Data), Properties = ToJson(source.Properties, new ProtoBuf.Properties(), x => x.Data)
        };
        // Generated setters reject null, so each optional field is assigned only when present;
        // left unset, its Has flag stays false and the receiver reads null.
        if (source.CorrelationId != null) target.CorrelationId = source.CorrelationId;
        if (source.Name != null) target.Name = source.Name;
        if (source.ParentId != null) target.ParentId = source.ParentId;
        return target;
    }

    /// <summary>Maps a create message to its request.</summary>
    public static CreateWorkflowInstanceRequest Map(ProtoBuf.CreateWorkflowInstanceRequest source) => new()
    {
        WorkflowDefinitionHandle = Map(source.WorkflowDefinitionHandle), WorkflowInstanceId = NullIfEmpty(source.WorkflowInstanceId),
        CorrelationId = source.HasCorrelationId ? source.CorrelationId : null, Name = source.HasName ? source.Name : null,
        ParentId = source.HasParentId ? source.ParentId : null, Input = FromJson(source.Input?.Data), Properties = FromJson(source.Properties?.Data)
    };

    /// <summary>Maps a run request to its message.</summary>
    public static ProtoBuf.RunWorkflowInstanceRequest Map(RunWorkflowInstanceRequest source)
    {
        // IncludeWorkflowOutput is a plain bool and always travels; a null activity handle maps to
        // null and leaves that message field unset.
        var target = new ProtoBuf.RunWorkflowInstanceRequest
        {
            ActivityHandle = Map(source.ActivityHandle), IncludeWorkflowOutput = source.IncludeWorkflowOutput,
            Input = ToJson(source.Input, new ProtoBuf.Input(), x => x.Data), Properties = ToJson(source.Properties, new ProtoBuf.Properties(), x => x.Data)
        };
        if (source.BookmarkId != null) target.BookmarkId = source.BookmarkId;
        if (source.TriggerActivityId != null) target.TriggerActivityId = source.TriggerActivityId;
        return target;
    }

    /// <summary>Maps a run message to its request.</summary>
    public static RunWorkflowInstanceRequest Map(ProtoBuf.RunWorkflowInstanceRequest source) => new()
    {
        BookmarkId = source.HasBookmarkId ? source.BookmarkId : null, ActivityHandle = Map(source.ActivityHandle),
        Input = FromJson(source.Input?.Data), Properties = FromJson(source.Properties?.Data),
        TriggerActivityId = source.HasTriggerActivityId ? source.TriggerActivityId : null, IncludeWorkflowOutput = source.IncludeWorkflowOutput
    };

    /// <summary>Maps a create-and-run request to its message.</summary>
    public static ProtoBuf.CreateAndRunWorkflowInstanceRequest Map(CreateAndRunWorkflowInstanceRequest source)
    {
        // The cast reuses the create mapping for the fields both requests share; they are then
        // copied from that message, with presence checked through its Has flags so unset ones stay
        // unset.
        var create = Map((CreateWorkflowInstanceRequest)source);
        var target = new ProtoBuf.CreateAndRunWorkflowInstanceRequest
        {
            WorkflowDefinitionHandle = create.WorkflowDefinitionHandle, WorkflowInstanceId = create.WorkflowInstanceId, Input = create.Input,
            Properties = create.Properties, ActivityHandle = Map(source.ActivityHandle), IncludeWorkflowOutput = source.IncludeWorkflowOutput
        };
        if (create.HasCorrelationId) target.CorrelationId = create.CorrelationId;
        if (create.HasName) target.Name = create.Name;
        if (create.HasParentId) target.ParentId = create.ParentId;
        if (source.TriggerActivityId != null) target.TriggerActivityId = source.TriggerActivityId;
        return target;
    }

    /// <summary>Maps a create-and-run message to its request.</summary>
    public static CreateAndRunWorkflowInstanceRequest Map(ProtoBuf.CreateAndRunWorkflowInstanceRequest source) => new()
    {
        WorkflowDefinitionHandle = Map(source.WorkflowDefinitionHandle), WorkflowInstanceId = NullIfEmpty(source.WorkflowInstanceId),
        CorrelationId = source.HasCorrelationId ? source.CorrelationId : null, Name = source.HasName ? source.Name : null,
        ParentId = source.HasParentId ? source.ParentId : null, Input = FromJson(source.Input?.Data), Properties = FromJson(source.Properties?.Data),
        ActivityHandle = Map(source.ActivityHandle), TriggerActivityId = source.HasTriggerActivityId ? source.TriggerActivityId : null,
        IncludeWorkflowOutput = source.IncludeWorkflowOutput
    };

    /// <summary>Maps a run response to its message.</summary>
    public static ProtoBuf.RunWorkflowInstanceResponse Map(RunWorkflowInstanceResponse source) => new()
    {
        Status = (ProtoBuf.WorkflowStatus)source.Status, SubStatus = (ProtoBuf.WorkflowSubStatus)source.SubStatus,
        Incidents = { source.Incidents.Select(Map) }, Output = ToJson(source.Output, new ProtoBuf.Output(), x => x.Data)
    };

    /// <summary>Maps a run message to its response.</summary>
    public static RunWorkflowInstanceResponse Map(ProtoBuf.RunWorkflowInstanceResponse source) =>
        new((WorkflowStatus)source.Status, (WorkflowSubStatus)source.SubStatus, source.Incidents.Select(Map).ToList(), FromJson(source.Output?.Data));

    /// <summary>Wraps exported state, JSON text, in its message.</summary>
    public static ProtoBuf.Json MapState(string state) => new() { Text = state };

    /// <summary>
    /// Each part of the handle is set only when non-null; a handle with no parts still gives a
    /// message, which is sent as an empty one.
    /// </summary>
    private static ProtoBuf.WorkflowDefinitionHandle Map(WorkflowDefinitionHandle source)
    {
        var target = new ProtoBuf.WorkflowDefinitionHandle();
        if (source.DefinitionId != null) target.DefinitionId = source.DefinitionId;
        if (source.VersionOptions != null) target.VersionOptions = source.VersionOptions;
        if (source.DefinitionVersionId != null) target.DefinitionVersionId = source.DefinitionVersionId;
        return target;
    }

    /// <summary>
    /// An unset handle field reads as null and becomes a handle with no parts, never null, so the
    /// host side always gets a handle object.
    /// </summary>
    private static WorkflowDefinitionHandle Map(ProtoBuf.WorkflowDefinitionHandle? source) => source == null ? new() : new(
        source.HasDefinitionId ? source.DefinitionId : null, source.HasVersionOptions ? source.VersionOptions : null,
        source.HasDefinitionVersionId ? source.DefinitionVersionId : null);

    /// <summary>
    /// Unlike the definition handle, a null activity handle stays null in both directions.
    /// </summary>
    private static ProtoBuf.ActivityHandle? Map(ActivityHandle? source)
    {
        if (source == null) return null;
        var target = new ProtoBuf.ActivityHandle();
        if (source.ActivityId != null) target.ActivityId = source.ActivityId;
        if (source.ActivityNodeId != null) target.ActivityNodeId = source.ActivityNodeId;
        if (source.ActivityInstanceId != null) target.ActivityInstanceId = source.ActivityInstanceId;
        if (source.ActivityHash != null) target.ActivityHash = source.ActivityHash;
        return target;
    }

    private static ActivityHandle? Map(ProtoBuf.ActivityHandle? source) => source == null ? null : new(
        source.HasActivityId ? source.ActivityId : null, source.HasActivityNodeId ? source.ActivityNodeId : null,
        source.HasActivityInstanceId ? source.ActivityInstanceId : null, source.HasActivityHash ? source.ActivityHash : null);

    /// <summary>
    /// The timestamp travels as text in the round-trip "O" format, which keeps all seven fractional
    /// digits and the offset, so the parse on the other side gives back an equal value.
    /// </summary>
    private static ProtoBuf.ActivityIncident Map(ActivityIncident source) => new()
    {
        ActivityId = source.ActivityId, ActivityType = source.ActivityType, Message = source.Message, Exception = Map(source.Exception),
        Timestamp = source.Timestamp.ToString("O"), ActivityNodeId = source.ActivityNodeId
    };

    /// <summary>
    /// DateTimeOffset.Parse reads the "O" text back; other text, such as the empty string of an
    /// unset field, makes it throw FormatException.
    /// </summary>
    private static ActivityIncident Map(ProtoBuf.ActivityIncident source) =>
        new(source.ActivityId, source.ActivityType, source.Message, Map(source.Exception), DateTimeOffset.Parse(source.Timestamp), source.ActivityNodeId);

    /// <summary>
    /// Maps the exception chain recursively through InnerException, one nested message per level,
    /// ending at the first null.
    /// </summary>
    private static ProtoBuf.ExceptionState? Map(ExceptionState? source)
    {
        if (source == null) return null;
        var target = new ProtoBuf.ExceptionState { Type = source.Type, Message = source.Message, InnerException = Map(source.InnerException) };
        if (source.StackTrace != null) target.StackTrace = source.StackTrace;
        return target;
    }

    /// <summary>
    /// The reverse walk mirrors it; a stack trace is kept only when its Has flag is set, so an
    /// unset trace stays null.
    /// </summary>
    private static ExceptionState? Map(ProtoBuf.ExceptionState? source) => source == null ? null :
        new(source.Type, source.Message, source.HasStackTrace ? source.StackTrace : null, Map(source.InnerException));

    /// <summary>
    /// Fills the Data map that data selects from target, so one helper serves Input, Properties and
    /// Output. Each value is declared as object and so is written by its runtime type: the string
    /// Ada becomes the JSON text "Ada" with its quotes, and 36 becomes 36.
    /// </summary>
    private static T? ToJson<T>(IDictionary<string, object>? source, T target, Func<T, MapField<string, ProtoBuf.Json>> data) where T : class
    {
        // A null map returns null and leaves the message field unset; an empty map still returns a
        // message, so null and empty stay apart after the trip.
        if (source == null) return null;
        foreach (var (key, value) in source)
            data(target)[key] = new ProtoBuf.Json { Text = JsonSerializer.Serialize(value) };
        return target;
    }

    /// <summary>
    /// Each value comes back as a JsonElement, not as the type it was sent as: 36 returns as a
    /// number element, not an int. A map that was never set gives null, and text that is not valid
    /// JSON makes Deserialize throw.
    /// </summary>
    private static IDictionary<string, object>? FromJson(MapField<string, ProtoBuf.Json>? source) =>
        source?.ToDictionary(x => x.Key, x => (object)JsonSerializer.Deserialize<JsonElement>(x.Value.Text));

    /// <summary>
    /// Only the empty string maps to null; any other id, even whitespace, is kept.
    /// </summary>
    private static string? NullIfEmpty(string value) => value.Length == 0 ? null : value;
}
