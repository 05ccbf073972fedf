/*
 * Calls the workflow instance grains through the generated grain client against the shared fixture
 * host. It covers each grain method, the overloads taking headers or a sender context, and how
 * errors come back. The host and its instances live across the whole class, so every test uses
 * fresh GUID identities and shares no instance with another test.
 */
using System.Text.Json;
using Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;
using Proto;
using Proto.Cluster;

namespace Tests;

public class GrainTests(ClusterHost host) : IClassFixture<ClusterHost>
{
    private static CancellationToken Ct => ClusterHost.Timeout;

    /// <summary>
    /// Identities carry the prefix "WorkflowInstanceActor-"; the unknown-instance test expects the
    /// engine's message to name only the part after it.
    /// </summary>
    private WorkflowInstanceClient Grain(string id) => host.Cluster.GetWorkflowInstance("WorkflowInstanceActor-" + id);

    /// <summary>
    /// Name is sent as JSON text, so the string Ada is written with its quotes; greet then returns
    /// Hello, Ada!.
    /// </summary>
    private static CreateWorkflowInstanceRequest Create(string definitionId = "greet") => new()
    {
        WorkflowDefinitionHandle = new WorkflowDefinitionHandle { DefinitionId = definitionId },
        Input = new Input { Data = { ["Name"] = new Json { Text = "\"Ada\"" } } }
    };

    /// <summary>
    /// Reads SubStatus from the exported state as a number, so the state JSON must write the enum
    /// as its integer value.
    /// </summary>
    private static int SubStatus(ExportWorkflowStateResponse state) =>
        JsonDocument.Parse(state.SerializedWorkflowState.Text).RootElement.GetProperty("SubStatus").GetInt32();

    [Fact]
    public async Task CreateRunAndCreateAndRunGiveTheOutputOfTheInput()
    {
        var grain = Grain(Guid.NewGuid().ToString());
        await grain.Create(Create(), Ct);
        Assert.True((await grain.InstanceExists(Ct)).Exists);

        var run = await grain.Run(new RunWorkflowInstanceRequest { IncludeWorkflowOutput = true }, Ct);
        Assert.Equal((WorkflowStatus.Finished, WorkflowSubStatus.Finished), (run.Status, run.SubStatus));
        Assert.Equal("\"Hello, Ada!\"", run.Output.Data["Greeting"].Text);
        // Without IncludeWorkflowOutput the response leaves Output unset, which the generated
        // property reads as null; this second Run reruns the same instance.
        Assert.Null((await grain.Run(new RunWorkflowInstanceRequest(), Ct)).Output);

        var request = new CreateAndRunWorkflowInstanceRequest { WorkflowDefinitionHandle = Create().WorkflowDefinitionHandle, IncludeWorkflowOutput = true };
        request.Input = new Input { Data = { ["Name"] = new Json { Text = "\"Grace\"" } } };
        var createAndRun = await Grain(Guid.NewGuid().ToString()).CreateAndRun(request, Ct);
        Assert.Equal("\"Hello, Grace!\"", createAndRun.Output.Data["Greeting"].Text);
    }

    [Fact]
    public async Task CancelDeleteExportAndImportReachTheEngine()
    {
        var (id, copy) = (Guid.NewGuid().ToString(), Guid.NewGuid().ToString());
        await Grain(id).Create(Create(), Ct);
        await Grain(id).Cancel(Ct);
        var state = await Grain(id).ExportState(Ct);
        // The message enum is compared with the number in the host's state, so both enums must use
        // the same numbers, as the mapper's casts also assume.
        Assert.Equal((int)WorkflowSubStatus.Cancelled, SubStatus(state));

        await Grain(copy).ImportState(new ImportWorkflowStateRequest { SerializedWorkflowState = state.SerializedWorkflowState }, Ct);
        Assert.True((await Grain(copy).InstanceExists(Ct)).Exists);
        // Equal exports show that the whole state passes through import and export unchanged.
        Assert.Equal(state, await Grain(copy).ExportState(Ct));

        await Grain(id).Delete(Ct);
        Assert.False((await Grain(id).InstanceExists(Ct)).Exists);
    }

    [Fact]
    public async Task StopEndsTheActivationButNotTheInstance()
    {
        var id = Guid.NewGuid().ToString();
        await Grain(id).Create(Create(), Ct);
        var before = await host.Cluster.GetAsync("WorkflowInstanceActor-" + id, WorkflowInstanceActor.Kind, Ct);

        await Grain(id).Stop(Ct);

        Assert.True((await Grain(id).InstanceExists(Ct)).Exists);
        // Stop ends the actor, and InstanceExists activates it again, so the cluster gives a
        // different PID while the instance is still found.
        Assert.NotEqual(before, await host.Cluster.GetAsync("WorkflowInstanceActor-" + id, WorkflowInstanceActor.Kind, Ct));
    }

    [Fact]
    public async Task HeadersAndSenderContextFormsReachTheGrain()
    {
        var id = Guid.NewGuid().ToString();
        // Overloads that take headers or a sender context must reach the same grain; the Delete
        // through the root context proves it by removing the instance.
        await Grain(id).Create(Create(), new Dictionary<string, string> { ["h"] = "v" }, Ct);
        Assert.True((await Grain(id).InstanceExists(host.Cluster.System.Root, Ct)).Exists);
        Assert.True((await Grain(id).InstanceExists(new Dictionary<string, string>(), Ct)).Exists);
        await Grain(id).Delete(host.Cluster.System.Root, Ct);
        Assert.False((await Grain(id).InstanceExists(Ct)).Exists);
    }

    [Fact]
    public async Task ErrorsComeBackAsExceptionsOrIncidents()
    {
        // Assert.ThrowsAsync matches the exact type, so the generated client is expected to throw
        // a plain Exception carrying the grain's error text.
        var unknownInstance = await Assert.ThrowsAsync<Exception>(() => Grain("missing").Run(new RunWorkflowInstanceRequest(), Ct));
        Assert.Contains("Workflow instance 'missing' was not found.", unknownInstance.Message);
        var unknownDefinition = await Assert.ThrowsAsync<Exception>(() => Grain(Guid.NewGuid().ToString()).Create(Create("nope"), Ct));
        Assert.Contains("Workflow definition 'nope' was not found.", unknownDefinition.Message);

        var faulted = Create();
        faulted.Input.Data["Name"] = new Json { Text = "\"\"" };
        var id = Guid.NewGuid().ToString();
        await Grain(id).Create(faulted, Ct);
        // An empty name makes greet throw, yet the run still returns, with SubStatus Faulted and
        // one incident whose exception keeps the message and the full type name.
        var run = await Grain(id).Run(new RunWorkflowInstanceRequest(), Ct);
        Assert.Equal(WorkflowSubStatus.Faulted, run.SubStatus);
        var incident = Assert.Single(run.Incidents);
        Assert.Equal(("Name is empty", typeof(ArgumentException).FullName), (incident.Exception.Message, incident.Exception.Type));

        // Method index 42 matches no grain method, so the actor answers with an error response
        // instead of throwing.
        var unknownMethod = await host.Cluster.RequestAsync<object>("WorkflowInstanceActor-" + id, WorkflowInstanceActor.Kind, new GrainRequestMessage(42, null), Ct);
        Assert.IsType<GrainErrorResponse>(unknownMethod);
    }
}
