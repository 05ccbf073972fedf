using Google.Protobuf;
using Proto;
using Proto.Cluster;

// ReSharper disable once CheckNamespace
namespace Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;

/// <summary>
/// The actor of the WorkflowInstance grain kind. It creates the grain when started, calls its
/// lifecycle hooks, and hands each GrainRequestMessage to the grain by its method index, numbered
/// as in <see cref="WorkflowInstanceClient"/>.
/// </summary>
public class WorkflowInstanceActor : IActor
{
    /// <summary>
    /// The cluster kind that <see cref="WorkflowInstanceClient"/> sends to.
    /// </summary>
    public const string Kind = "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance";

    private readonly Func<IContext, ClusterIdentity, WorkflowInstanceBase> _innerFactory;
    private WorkflowInstanceBase _inner;

    /// <summary>
    /// Creates the actor with the factory of its grain.
    /// </summary>
    public WorkflowInstanceActor(Func<IContext, ClusterIdentity, WorkflowInstanceBase> innerFactory)
    {
        _innerFactory = innerFactory;
    }

    /// <summary>
    /// The cluster kind whose grains the given factory creates.
    /// </summary>
    public static ClusterKind GetClusterKind(Func<IContext, ClusterIdentity, WorkflowInstanceBase> innerFactory) =>
        new(Kind, Props.FromProducer(() => new WorkflowInstanceActor(innerFactory)));

    /// <inheritdoc />
    public async Task ReceiveAsync(IContext context)
    {
        switch (context.Message)
        {
            case Started:
                _inner = _innerFactory(context, context.ClusterIdentity()!);
                await _inner.OnStarted();
                return;
            case Stopping:
                await _inner.OnStopping();
                return;
            case Stopped:
                await _inner.OnStopped();
                return;
        }

        await _inner.OnReceive();

        if (context.Message is not GrainRequestMessage request)
            return;

        void Respond(IMessage response) => context.Respond(new GrainResponseMessage(response));
        void RespondNothing() => Respond(Nothing.Instance);
        void OnError(string error) => context.Respond(new GrainErrorResponse { Err = error });

        switch (request.MethodIndex, request.RequestMessage)
        {
            case (0, CreateWorkflowInstanceRequest r): await _inner.Create(r, Respond, OnError); break;
            case (1, RunWorkflowInstanceRequest r): await _inner.Run(r, Respond, OnError); break;
            case (2, CreateAndRunWorkflowInstanceRequest r): await _inner.CreateAndRun(r, Respond, OnError); break;
            case (3, _): await _inner.Stop(RespondNothing, OnError); break;
            case (4, _): await _inner.Cancel(RespondNothing, OnError); break;
            case (5, _): await _inner.Delete(RespondNothing, OnError); break;
            case (6, _): await _inner.ExportState(Respond, OnError); break;
            case (7, ImportWorkflowStateRequest r): await _inner.ImportState(r, RespondNothing, OnError); break;
            case (8, _): await _inner.InstanceExists(Respond, OnError); break;
            default: OnError($"Invalid client request: method {request.MethodIndex} with {request.RequestMessage?.GetType().Name ?? "no message"}"); break;
        }
    }
}
