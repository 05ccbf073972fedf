using Elsa.Workflows.Runtime.ProtoActor.Mappers;
using Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;
using Proto;
using Proto.Cluster;

namespace Elsa.Workflows.Runtime.ProtoActor.Grains;

/// <summary>
/// The grain of one workflow instance: serves each operation through the host's local workflow
/// client for that instance.
/// </summary>
public class WorkflowInstanceImpl : WorkflowInstanceBase
{
    private readonly LocalWorkflowClient _workflowClient;

    /// <summary>
    /// Creates the grain of the instance whose id is the cluster identity less its prefix.
    /// </summary>
    public WorkflowInstanceImpl(IContext context, ClusterIdentity identity, LocalWorkflowClient workflowClient) : base(context)
    {
        _workflowClient = workflowClient;
        _workflowClient.WorkflowInstanceId = identity.Identity[Elsa.Extensions.ClusterExtensions.IdentityPrefix.Length..];
    }

    /// <inheritdoc />
    public override async Task<CreateWorkflowInstanceResponse> Create(CreateWorkflowInstanceRequest request)
    {
        await _workflowClient.CreateInstanceAsync(WorkflowMapper.Map(request));
        return new CreateWorkflowInstanceResponse();
    }

    /// <inheritdoc />
    public override async Task<RunWorkflowInstanceResponse> Run(RunWorkflowInstanceRequest request) =>
        WorkflowMapper.Map(await _workflowClient.RunInstanceAsync(WorkflowMapper.Map(request)));

    /// <inheritdoc />
    public override async Task<RunWorkflowInstanceResponse> CreateAndRun(CreateAndRunWorkflowInstanceRequest request) =>
        WorkflowMapper.Map(await _workflowClient.CreateAndRunInstanceAsync(WorkflowMapper.Map(request)));

    /// <summary>
    /// Stops this grain's actor; the instance stays with the engine for the next activation.
    /// </summary>
    public override Task Stop()
    {
        Context.Stop(Context.Self);
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public override Task Cancel() => _workflowClient.CancelAsync();

    /// <inheritdoc />
    public override Task Delete() => _workflowClient.DeleteAsync();

    /// <inheritdoc />
    public override async Task<ExportWorkflowStateResponse> ExportState() =>
        new() { SerializedWorkflowState = WorkflowMapper.MapState(await _workflowClient.ExportStateAsync()) };

    /// <inheritdoc />
    public override Task ImportState(ImportWorkflowStateRequest request) => _workflowClient.ImportStateAsync(request.SerializedWorkflowState.Text);

    /// <inheritdoc />
    public override async Task<InstanceExistsResponse> InstanceExists() => new() { Exists = await _workflowClient.InstanceExistsAsync() };
}
