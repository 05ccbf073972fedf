// Stand-in for the host framework's workflow client requests and responses. Not the host's code;
// written from this project's callers: they carry every field of the grain's messages.
namespace Elsa.Workflows.Runtime.Messages;

/// <summary>The status of a workflow instance.</summary>
public enum WorkflowStatus { Running, Finished }

/// <summary>The sub-status of a workflow instance.</summary>
public enum WorkflowSubStatus { Pending, Executing, Suspended, Finished, Cancelled, Faulted }

/// <summary>Names a workflow definition and how to choose its version.</summary>
public record WorkflowDefinitionHandle(string? DefinitionId = null, string? VersionOptions = null, string? DefinitionVersionId = null);

/// <summary>Names an activity of a workflow.</summary>
public record ActivityHandle(string? ActivityId = null, string? ActivityNodeId = null, string? ActivityInstanceId = null, string? ActivityHash = null);

/// <summary>An exception, as it can be stored and sent.</summary>
public record ExceptionState(string Type, string Message, string? StackTrace = null, ExceptionState? InnerException = null)
{
    /// <summary>The state of the given exception and of its inner ones.</summary>
    public static ExceptionState FromException(Exception e) =>
        new(e.GetType().FullName!, e.Message, e.StackTrace, e.InnerException == null ? null : FromException(e.InnerException));
}

/// <summary>A fault that an activity raised.</summary>
public record ActivityIncident(string ActivityId, string ActivityType, string Message, ExceptionState? Exception, DateTimeOffset Timestamp, string ActivityNodeId);

/// <summary>Asks to create a workflow instance.</summary>
public class CreateWorkflowInstanceRequest
{
    public WorkflowDefinitionHandle WorkflowDefinitionHandle { get; set; } = new();
    public string? WorkflowInstanceId { get; set; }
    public string? CorrelationId { get; set; }
    public string? Name { get; set; }
    public string? ParentId { get; set; }
    public IDictionary<string, object>? Input { get; set; }
    public IDictionary<string, object>? Properties { get; set; }
}

/// <summary>Asks to run a workflow instance.</summary>
public class RunWorkflowInstanceRequest
{
    public string? BookmarkId { get; set; }
    public ActivityHandle? ActivityHandle { get; set; }
    public IDictionary<string, object>? Input { get; set; }
    public IDictionary<string, object>? Properties { get; set; }
    public string? TriggerActivityId { get; set; }
    public bool IncludeWorkflowOutput { get; set; }
}

/// <summary>Asks to create a workflow instance and run it.</summary>
public class CreateAndRunWorkflowInstanceRequest : CreateWorkflowInstanceRequest
{
    public ActivityHandle? ActivityHandle { get; set; }
    public string? TriggerActivityId { get; set; }
    public bool IncludeWorkflowOutput { get; set; }
}

/// <summary>The outcome of a run.</summary>
public record RunWorkflowInstanceResponse(WorkflowStatus Status, WorkflowSubStatus SubStatus, ICollection<ActivityIncident> Incidents, IDictionary<string, object>? Output);
