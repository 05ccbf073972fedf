using Proto;
using Proto.Cluster;

// ReSharper disable once CheckNamespace
namespace Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;

/// <summary>
/// Provides extension methods for obtaining workflow instance grain clients within the Proto.Cluster.
/// </summary>
public static class GrainExtensions
{
    /// <summary>
    /// Get an actor proxy within a Proto.Cluster membership of its sibling actors.
    /// </summary>
    public static WorkflowInstanceClient GetWorkflowInstance(this Cluster cluster, string identity)
    {
        // The identity is used exactly as given, with no prefix added, so callers must pass the
        // full cluster identity.
        return new WorkflowInstanceClient(cluster, identity);
    }

    /// <summary>
    /// Get an actor proxy within a Proto.Cluster membership of its sibling actors.
    /// </summary>
    public static WorkflowInstanceClient GetWorkflowInstance(this IContext context, string identity)
    {
        // The cluster is taken from the calling actor's own system, so the client talks to the
        // cluster that actor belongs to.
        var cluster = context.System.Cluster();
        return new WorkflowInstanceClient(cluster, identity);
    }
}
