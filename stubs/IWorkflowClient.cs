// Stand-in for the host framework's workflow client interface. Not the host's code; written from
// this project's callers.
using Elsa.Workflows.Runtime.Messages;

namespace Elsa.Workflows.Runtime;

/// <summary>
/// Operates on one workflow instance, the one named by <see cref="WorkflowInstanceId"/>.
/// </summary>
public interface IWorkflowClient
{
    /// <summary>The id of the workflow instance this client operates on.</summary>
    string WorkflowInstanceId { get; set; }

    Task CreateInstanceAsync(CreateWorkflowInstanceRequest request, CancellationToken cancellationToken = default);
    Task<RunWorkflowInstanceResponse> RunInstanceAsync(RunWorkflowInstanceRequest request, CancellationToken cancellationToken = default);
    Task<RunWorkflowInstanceResponse> CreateAndRunInstanceAsync(CreateAndRunWorkflowInstanceRequest request, CancellationToken cancellationToken = default);
    Task CancelAsync(CancellationToken cancellationToken = default);
    Task DeleteAsync(CancellationToken cancellationToken = default);

    /// <summary>The instance's state as JSON text.</summary>
    Task<string> ExportStateAsync(CancellationToken cancellationToken = default);

    /// <summary>Stores the given JSON state as this client's instance.</summary>
    Task ImportStateAsync(string state, CancellationToken cancellationToken = default);

    Task<bool> InstanceExistsAsync(CancellationToken cancellationToken = default);
}
