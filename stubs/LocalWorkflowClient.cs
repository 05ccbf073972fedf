// Stand-in for the host framework's local workflow client and its workflow engine: instances live
// in memory and a workflow definition is a function from input values to output values. Not the
// host's code; written from this project's callers.
using System.Collections.Concurrent;
using System.Text.Json;
using Elsa.Workflows.Runtime.Messages;

namespace Elsa.Workflows.Runtime;

/// <summary>A workflow definition: computes the output values from the input values.</summary>
public delegate IDictionary<string, object> WorkflowDefinition(IDictionary<string, object> input);

/// <summary>A workflow instance as the engine stores it.</summary>
public class WorkflowInstance
{
    public string DefinitionId { get; set; } = "";
    public string? CorrelationId { get; set; }
    public string? Name { get; set; }
    public string? ParentId { get; set; }
    public IDictionary<string, object> Input { get; set; } = new Dictionary<string, object>();
    public IDictionary<string, object>? Properties { get; set; }
    public WorkflowStatus Status { get; set; }
    public WorkflowSubStatus SubStatus { get; set; }
    public List<ActivityIncident> Incidents { get; set; } = new();
    public IDictionary<string, object>? Output { get; set; }
}

/// <summary>The engine's memory: the workflow definitions by id and the instances by id.</summary>
public class WorkflowStore(IDictionary<string, WorkflowDefinition> definitions)
{
    public IDictionary<string, WorkflowDefinition> Definitions { get; } = definitions;
    public ConcurrentDictionary<string, WorkflowInstance> Instances { get; } = new();
}

/// <summary>Runs workflow instances in this process.</summary>
public class LocalWorkflowClient(WorkflowStore store) : IWorkflowClient
{
    /// <inheritdoc />
    public string WorkflowInstanceId { get; set; } = "";

    /// <inheritdoc />
    public Task CreateInstanceAsync(CreateWorkflowInstanceRequest request, CancellationToken cancellationToken = default)
    {
        // Only the definition id is read here; the handle's VersionOptions and DefinitionVersionId
        // are ignored in this stub, while Elsa uses them to choose which version of the definition
        // to instantiate.
        var definitionId = request.WorkflowDefinitionHandle.DefinitionId ?? "";

        if (!store.Definitions.ContainsKey(definitionId))
            throw new InvalidOperationException($"Workflow definition '{definitionId}' was not found.");

        store.Instances[WorkflowInstanceId] = new WorkflowInstance
        {
            DefinitionId = definitionId, CorrelationId = request.CorrelationId, Name = request.Name, ParentId = request.ParentId,
            Input = request.Input ?? new Dictionary<string, object>(), Properties = request.Properties,
            Status = WorkflowStatus.Running, SubStatus = WorkflowSubStatus.Pending
        };
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public Task<RunWorkflowInstanceResponse> RunInstanceAsync(RunWorkflowInstanceRequest request, CancellationToken cancellationToken = default)
    {
        var instance = GetInstance();
        var input = new Dictionary<string, object>(instance.Input);

        foreach (var (key, value) in request.Input ?? new Dictionary<string, object>())
            input[key] = value;

        try
        {
            // The definition runs to completion in one call, and the request's BookmarkId,
            // ActivityHandle, TriggerActivityId and Properties are ignored, so this stub never
            // leaves an instance suspended, unlike Elsa, whose runs can stop at a bookmark and
            // later resume from it.
            instance.Output = store.Definitions[instance.DefinitionId](input);
            instance.SubStatus = WorkflowSubStatus.Finished;
        }
        catch (Exception e)
        {
            instance.SubStatus = WorkflowSubStatus.Faulted;
            instance.Incidents.Add(new ActivityIncident(instance.DefinitionId, "Workflow", e.Message, ExceptionState.FromException(e), DateTimeOffset.UtcNow, instance.DefinitionId));
        }

        instance.Status = WorkflowStatus.Finished;
        var output = request.IncludeWorkflowOutput ? instance.Output : null;
        return Task.FromResult(new RunWorkflowInstanceResponse(instance.Status, instance.SubStatus, instance.Incidents, output));
    }

    /// <inheritdoc />
    public async Task<RunWorkflowInstanceResponse> CreateAndRunInstanceAsync(CreateAndRunWorkflowInstanceRequest request, CancellationToken cancellationToken = default)
    {
        await CreateInstanceAsync(request, cancellationToken);
        return await RunInstanceAsync(new RunWorkflowInstanceRequest
        {
            ActivityHandle = request.ActivityHandle, TriggerActivityId = request.TriggerActivityId, IncludeWorkflowOutput = request.IncludeWorkflowOutput
        }, cancellationToken);
    }

    /// <inheritdoc />
    public Task CancelAsync(CancellationToken cancellationToken = default)
    {
        var instance = GetInstance();
        instance.Status = WorkflowStatus.Finished;
        instance.SubStatus = WorkflowSubStatus.Cancelled;
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public Task DeleteAsync(CancellationToken cancellationToken = default)
    {
        store.Instances.TryRemove(WorkflowInstanceId, out _);
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public Task<string> ExportStateAsync(CancellationToken cancellationToken = default) => Task.FromResult(JsonSerializer.Serialize(GetInstance()));

    /// <inheritdoc />
    public Task ImportStateAsync(string state, CancellationToken cancellationToken = default)
    {
        store.Instances[WorkflowInstanceId] = JsonSerializer.Deserialize<WorkflowInstance>(state)!;
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public Task<bool> InstanceExistsAsync(CancellationToken cancellationToken = default) => Task.FromResult(store.Instances.ContainsKey(WorkflowInstanceId));

    private WorkflowInstance GetInstance() =>
        store.Instances.TryGetValue(WorkflowInstanceId, out var instance) ? instance : throw new InvalidOperationException($"Workflow instance '{WorkflowInstanceId}' was not found.");
}
