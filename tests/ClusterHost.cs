/*
 * An xUnit fixture that builds and starts a generic host with the runtime module, a single greet
 * definition and the Proto.Actor runtime, then stops and disposes it when the test class is done.
 */
using Elsa.Extensions;
using Elsa.Features;
using Elsa.Workflows.Runtime.Features;
using Elsa.Workflows.Runtime.ProtoActor.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Proto.Cluster;

namespace Tests;

/// <summary>A host with the module, one workflow definition and UseProtoActor, as a program joins them.</summary>
public sealed class ClusterHost : IAsyncLifetime
{
    public IHost Host { get; private set; } = null!;
    public Cluster Cluster => Host.Services.GetRequiredService<Cluster>();
    /// <summary>
    /// Each read creates a new token that cancels 30 seconds after that read, so every call gets
    /// its own time limit.
    /// </summary>
    public static CancellationToken Timeout => new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token;

    /// <summary>
    /// Also usable without the fixture; configure is passed to UseProtoActor to alter the
    /// Proto.Actor feature.
    /// </summary>
    public static async Task<IHost> StartAsync(Action<ProtoActorWorkflowRuntimeFeature>? configure = null)
    {
        var builder = Microsoft.Extensions.Hosting.Host.CreateApplicationBuilder();
        builder.Logging.ClearProviders();
        var module = new Module(builder.Services);
        module.Configure<WorkflowRuntimeFeature>(runtime =>
        {
            // GrainTests compares the faulted incident's message with this exact text, so the two
            // must match.
            runtime.WorkflowDefinitions["greet"] = input => input["Name"].ToString() is { Length: > 0 } name
                ? new Dictionary<string, object> { ["Greeting"] = $"Hello, {name}!" }
                : throw new ArgumentException("Name is empty");
            runtime.UseProtoActor(configure);
        });
        module.Apply();
        var host = builder.Build();
        await host.StartAsync();
        return host;
    }

    public async Task InitializeAsync() => Host = await StartAsync();

    public async Task DisposeAsync()
    {
        await Host.StopAsync();
        Host.Dispose();
    }
}
