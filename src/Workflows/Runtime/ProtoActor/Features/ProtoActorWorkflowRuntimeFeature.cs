using Elsa.Features;

namespace Elsa.Workflows.Runtime.ProtoActor.Features;

/// <summary>
/// Runs the workflow instances of the workflow runtime as grains of a Proto.Actor cluster.
/// </summary>
public class ProtoActorWorkflowRuntimeFeature : Feature
{
    /// <inheritdoc />
    public ProtoActorWorkflowRuntimeFeature(Module module) : base(module)
    {
    }
}
