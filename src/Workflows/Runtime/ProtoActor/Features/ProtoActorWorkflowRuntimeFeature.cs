using Elsa.Features;
using Elsa.Workflows.Runtime.Features;
using Elsa.Workflows.Runtime.ProtoActor.Grains;
using Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;
using Elsa.Workflows.Runtime.ProtoActor.Services;
using Microsoft.Extensions.DependencyInjection;
using Proto.Cluster;
using Proto.Cluster.Identity;
using Proto.Cluster.SingleNode;
using Proto.Remote;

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

    /// <summary>
    /// How the cluster's members find each other; by default this member alone.
    /// </summary>
    public IClusterProvider ClusterProvider { get; set; } = new SingleNodeProvider();

    /// <summary>
    /// How the cluster finds the member of a grain; by default this member alone.
    /// </summary>
    public IIdentityLookup IdentityLookup { get; set; } = new SingleNodeLookup();

    /// <summary>
    /// The port this member listens on; 0, the default, takes any free port.
    /// </summary>
    public int Port { get; set; }

    /// <summary>
    /// Points the workflow runtime's client at the grains.
    /// </summary>
    public override void Configure() =>
        Module.Configure<WorkflowRuntimeFeature>(runtime => runtime.WorkflowClientFactory = sp => ActivatorUtilities.CreateInstance<ProtoActorWorkflowClient>(sp));

    /// <summary>
    /// Registers a cluster member that hosts the WorkflowInstance grain kind and starts with the host.
    /// </summary>
    public override void Apply()
    {
        Services.AddProtoCluster((sp, config) =>
        {
            config.ClusterProvider = ClusterProvider;
            config.IdentityLookup = IdentityLookup;
            config.Port = Port;
            config.ConfigureRemote = remote => remote.WithProtoMessages(WorkflowInstanceMessagesReflection.Descriptor, SharedReflection.Descriptor);
            config.ConfigureCluster = cluster => cluster.WithClusterKind(WorkflowInstanceActor.GetClusterKind((context, identity) =>
                ActivatorUtilities.CreateInstance<WorkflowInstanceImpl>(sp, context, identity)));
        });
    }
}
