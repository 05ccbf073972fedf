/*
 * Implements the workflow client by forwarding each operation to the cluster grain named after
 * WorkflowInstanceId. Requests are mapped to protobuf messages, sent through the generated grain
 * client, and responses are mapped back. Exported and imported state pass through unchanged as the
 * Text of a Json message.
 */
using Elsa.Extensions;
using Elsa.Workflows.Runtime.Messages;
using Elsa.Workflows.Runtime.ProtoActor.Mappers;
using Proto.Cluster;

namespace Elsa.Workflows.Runtime.ProtoActor.Services;

/// <summary>
/// The workflow client that sends every operation to the grain of its workflow instance.
/// </summary>
public class ProtoActorWorkflowClient(Cluster cluster) : IWorkflowClient
{
    /// <inheritdoc />
    public string WorkflowInstanceId { get; set; } = "";

    /// <summary>
    /// Resolved on every call from the current WorkflowInstanceId, so the id must be set before an
    /// operation, and changing it sends later calls to another instance's grain.
    /// </summary>
    private ProtoBuf.WorkflowInstanceClient Grain => cluster.GetNamedWorkflowInstanceClient(WorkflowInstanceId);

    /// <inheritdoc />
    public Task CreateInstanceAsync(CreateWorkflowInstanceRequest request, CancellationToken cancellationToken = default) =>
        Grain.Create(WorkflowMapper.Map(request), cancellationToken);

    /// <inheritdoc />
    public async Task<RunWorkflowInstanceResponse> RunInstanceAsync(RunWorkflowInstanceRequest request, CancellationToken cancellationToken = default) =>
        WorkflowMapper.Map(await Grain.Run(WorkflowMapper.Map(request), cancellationToken));

    /// <inheritdoc />
    public async Task<RunWorkflowInstanceResponse> CreateAndRunInstanceAsync(CreateAndRunWorkflowInstanceRequest request, CancellationToken cancellationToken = default) =>
        WorkflowMapper.Map(await Grain.CreateAndRun(WorkflowMapper.Map(request), cancellationToken));

    /// <inheritdoc />
    public Task CancelAsync(CancellationToken cancellationToken = default) => Grain.Cancel(cancellationToken);

    /// <inheritdoc />
    public Task DeleteAsync(CancellationToken cancellationToken = default) => Grain.Delete(cancellationToken);

    /// <inheritdoc />
    public async Task<string> ExportStateAsync(CancellationToken cancellationToken = default) =>
        (await Grain.ExportState(cancellationToken)).SerializedWorkflowState.Text;

    /// <inheritdoc />
    public Task ImportStateAsync(string state, CancellationToken cancellationToken = default) =>
        Grain.ImportState(new ProtoBuf.ImportWorkflowStateRequest { SerializedWorkflowState = WorkflowMapper.MapState(state) }, cancellationToken);

    /// <inheritdoc />
    public async Task<bool> InstanceExistsAsync(CancellationToken cancellationToken = default) => (await Grain.InstanceExists(cancellationToken)).Exists;
}
