// Stand-in for the host framework's workflow runtime feature. Not the host's code; written from
// this project's callers.
using Elsa.Features;
using Microsoft.Extensions.DependencyInjection;

namespace Elsa.Workflows.Runtime.Features;

/// <summary>
/// The workflow runtime of the host.
/// </summary>
public class WorkflowRuntimeFeature : Feature
{
    /// <inheritdoc />
    public WorkflowRuntimeFeature(Module module) : base(module)
    {
    }

    /// <summary>
    /// Makes the runtime's workflow client; by default the local one.
    /// </summary>
    public Func<IServiceProvider, IWorkflowClient> WorkflowClientFactory { get; set; } = sp => sp.GetRequiredService<LocalWorkflowClient>();

    /// <summary>
    /// The workflow definitions by id.
    /// </summary>
    public IDictionary<string, WorkflowDefinition> WorkflowDefinitions { get; } = new Dictionary<string, WorkflowDefinition>();

    /// <inheritdoc />
    public override void Apply()
    {
        Services.AddSingleton(new WorkflowStore(WorkflowDefinitions));
        Services.AddTransient<LocalWorkflowClient>();
        Services.AddTransient(WorkflowClientFactory);
    }
}
