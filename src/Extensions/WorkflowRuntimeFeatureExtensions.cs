using Elsa.Workflows.Runtime.Features;
using Elsa.Workflows.Runtime.ProtoActor.Features;

namespace Elsa.Extensions;

/// <summary>
/// Provides extension methods for configuring the workflow runtime feature.
/// </summary>
public static class WorkflowRuntimeFeatureExtensions
{
    /// <summary>
    /// Configures the workflow runtime feature to use Proto.Actor.
    /// </summary>
    /// <param name="feature">The <see cref="WorkflowRuntimeFeature"/> instance to configure.</param>
    /// <param name="configure">An optional action to configure the <see cref="ProtoActorWorkflowRuntimeFeature"/>.</param>
    public static WorkflowRuntimeFeature UseProtoActor(this WorkflowRuntimeFeature feature, Action<ProtoActorWorkflowRuntimeFeature>? configure = default)
    {
        // configure is optional and is handed on even when null; the same feature is returned so
        // further configuration calls can be chained.
        feature.Module.Configure<ProtoActorWorkflowRuntimeFeature>(configure);
        return feature;
    }
}
