using Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;
using Proto.Cluster;

// ReSharper disable once CheckNamespace
namespace Elsa.Extensions;

/// <summary>
/// Cluster extensions
/// </summary>
internal static class ClusterExtensions
{
    /// <summary>
    /// The prefix of a workflow instance grain's cluster identity.
    /// </summary>
    public const string IdentityPrefix = "WorkflowInstanceActor-";

    /// <summary>
    /// Get the actor client for the Proto.Cluster cluster.
    /// </summary>
    /// <param name="cluster">The Cluster</param>
    /// <param name="workflowInstanceId">The WorkflowInstanceId</param>
    public static WorkflowInstanceClient GetNamedWorkflowInstanceClient(this Cluster cluster, string workflowInstanceId)
    {
        // The "WorkflowInstanceActor-" prefix forms the cluster identity, so id "abc" reaches
        // identity "WorkflowInstanceActor-abc"; every lookup must use the same prefix.
        return cluster.GetWorkflowInstance(IdentityPrefix + workflowInstanceId);
    }
}
