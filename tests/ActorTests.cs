/*
 * Runs the generated instance actor directly in a plain actor system, without a cluster, around a
 * grain that records its hooks and methods. The test sends one GrainRequestMessage for each method
 * index from 0 to 8, with a null payload where the method takes none. The expected call list fixes
 * the order: OnStarted once, OnReceive before every request, then the method the index names, and
 * OnStopping and OnStopped on stop. It also checks how results and failures come back as response
 * messages.
 */
using Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;
using Google.Protobuf;
using Proto;
using Proto.Cluster;

namespace Tests;

public class ActorTests
{
    /// <summary>
    /// Every override appends its name and returns an empty result; Delete throws instead, so only
    /// its OnReceive is recorded.
    /// </summary>
    private sealed class RecordingGrain(IContext context, List<string> calls) : WorkflowInstanceBase(context)
    {
        private Task<T> Record<T>(string name, T result) { calls.Add(name); return Task.FromResult(result); }
        public override Task<CreateWorkflowInstanceResponse> Create(CreateWorkflowInstanceRequest request) => Record("Create", new CreateWorkflowInstanceResponse());
        public override Task<RunWorkflowInstanceResponse> Run(RunWorkflowInstanceRequest request) => Record("Run", new RunWorkflowInstanceResponse());
        public override Task<RunWorkflowInstanceResponse> CreateAndRun(CreateAndRunWorkflowInstanceRequest request) => Record("CreateAndRun", new RunWorkflowInstanceResponse());
        public override Task Stop() => Record("Stop", 0);
        public override Task Cancel() => Record("Cancel", 0);
        public override Task Delete() => throw new InvalidOperationException("delete failed");
        public override Task<ExportWorkflowStateResponse> ExportState() => Record("ExportState", new ExportWorkflowStateResponse());
        public override Task ImportState(ImportWorkflowStateRequest request) => Record("ImportState", 0);
        public override Task<InstanceExistsResponse> InstanceExists() => Record("InstanceExists", new InstanceExistsResponse { Exists = true });
        public override Task OnStarted() => Record("OnStarted", 0);
        public override Task OnReceive() => Record("OnReceive", 0);
        public override Task OnStopping() => Record("OnStopping", 0);
        public override Task OnStopped() => Record("OnStopped", 0);
    }

    [Fact]
    public async Task ActorCallsHooksAndDispatchesEachMethodIndex()
    {
        var calls = new List<string>();
        await using var system = new ActorSystem();
        // The factory ignores its second argument and builds the recording grain over the actor's
        // context.
        var kind = WorkflowInstanceActor.GetClusterKind((context, _) => new RecordingGrain(context, calls));
        var pid = system.Root.Spawn(kind.Props);
        // The index order is Create, Run, CreateAndRun, Stop, Cancel, Delete, ExportState,
        // ImportState, InstanceExists; the null entries belong to the methods without a request.
        IMessage?[] requests =
        [
            new CreateWorkflowInstanceRequest(), new RunWorkflowInstanceRequest(), new CreateAndRunWorkflowInstanceRequest(), null, null, null, null,
            new ImportWorkflowStateRequest(), null
        ];
        var responses = new List<object>();
        for (var index = 0; index < requests.Length; index++)
            responses.Add(await system.Root.RequestAsync<object>(pid, new GrainRequestMessage(index, requests[index]), ClusterHost.Timeout));
        // Index 1 is Run, but the payload is a create request, so the actor records OnReceive,
        // calls no method and answers with an error.
        var wrongType = await system.Root.RequestAsync<object>(pid, new GrainRequestMessage(1, new CreateWorkflowInstanceRequest()), ClusterHost.Timeout);
        await system.Root.StopAsync(pid);

        Assert.Equal(
            ["OnStarted", "OnReceive", "Create", "OnReceive", "Run", "OnReceive", "CreateAndRun", "OnReceive", "Stop", "OnReceive", "Cancel", "OnReceive",
                "OnReceive", "ExportState", "OnReceive", "ImportState", "OnReceive", "InstanceExists", "OnReceive", "OnStopping", "OnStopped"], calls);
        Assert.Contains("delete failed", Assert.IsType<GrainErrorResponse>(responses[5]).Err);
        Assert.True(((InstanceExistsResponse)Assert.IsType<GrainResponseMessage>(responses[8]).ResponseMessage).Exists);
        // A method without a result answers with the shared Nothing instance; index 3 is Stop.
        Assert.Same(Nothing.Instance, Assert.IsType<GrainResponseMessage>(responses[3]).ResponseMessage);
        Assert.IsType<GrainErrorResponse>(wrongType);
    }
}
