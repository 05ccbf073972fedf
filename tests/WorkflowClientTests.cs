/*
 * Tests that workflow runs made through the workflow client execute inside Proto.Actor cluster
 * grains. One test uses the shared ClusterHost fixture, checks the greeting output and then asks
 * the instance's grain whether it exists. The other starts a seed and a joining member on free
 * loopback ports and waits until both are listed. It then runs twenty instances and checks that
 * their grains were spread over both members.
 */
using System.Net;
using System.Net.Sockets;
using Elsa.Workflows.Runtime;
using Elsa.Workflows.Runtime.Messages;
using WorkflowInstanceActor = Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceActor;
using GrainExtensions = Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.GrainExtensions;
using Elsa.Workflows.Runtime.ProtoActor.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Proto.Cluster;
using Proto.Cluster.Partition;
using Proto.Cluster.Seed;

namespace Tests;

public class WorkflowClientTests(ClusterHost host) : IClassFixture<ClusterHost>
{
    private static async Task<RunWorkflowInstanceResponse> GreetAsync(IHost host, string id, string name)
    {
        var client = host.Services.GetRequiredService<IWorkflowClient>();
        // The id is set on the resolved client before the call, and the tests later find the grain
        // under "WorkflowInstanceActor-" plus this same id.
        client.WorkflowInstanceId = id;
        return await client.CreateAndRunInstanceAsync(new CreateAndRunWorkflowInstanceRequest
        {
            WorkflowDefinitionHandle = new WorkflowDefinitionHandle("greet"),
            Input = new Dictionary<string, object> { ["Name"] = name }, IncludeWorkflowOutput = true
        }, ClusterHost.Timeout);
    }

    private static int FreePort()
    {
        // Port 0 lets the operating system pick an unused loopback port, and stopping the listener
        // frees it for a cluster host to bind.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    [Fact]
    public async Task RuntimeClientRunsTheInstanceInItsGrain()
    {
        Assert.IsType<ProtoActorWorkflowClient>(host.Host.Services.GetRequiredService<IWorkflowClient>());
        var id = Guid.NewGuid().ToString();

        var response = await GreetAsync(host.Host, id, "Ada");

        Assert.Equal((WorkflowSubStatus.Finished, "Hello, Ada!"), (response.SubStatus, response.Output!["Greeting"].ToString()));
        Assert.True((await GrainExtensions.GetWorkflowInstance(host.Cluster, "WorkflowInstanceActor-" + id).InstanceExists(ClusterHost.Timeout)).Exists);
    }

    [Fact]
    public async Task TwoMembersServeGrainsAcrossTheWire()
    {
        var (seedPort, memberPort) = (FreePort(), FreePort());
        using var seed = await ClusterHost.StartAsync(f => (f.Port, f.ClusterProvider, f.IdentityLookup) = (seedPort, FixedServerSeedNode.StartSeedNode(), new PartitionIdentityLookup()));
        using var member = await ClusterHost.StartAsync(f =>
            (f.Port, f.ClusterProvider, f.IdentityLookup) = (memberPort, FixedServerSeedNode.JoinSeedNode("localhost", seedPort), new PartitionIdentityLookup()));
        var cluster = seed.Services.GetRequiredService<Cluster>();
        // Polls every 50 ms until both members appear; the timeout token cancels the delay, so a
        // member that never joins fails the test.
        while (cluster.MemberList.GetAllMembers().Length < 2)
            await Task.Delay(50, ClusterHost.Timeout);

        var addresses = new HashSet<string>();
        // Twenty fresh identities give the partition lookup enough keys to place grains on both
        // members.
        for (var i = 0; i < 20; i++)
        {
            var id = Guid.NewGuid().ToString();
            var response = await GreetAsync(seed, id, "Grace" + i);
            Assert.Equal($"Hello, Grace{i}!", response.Output!["Greeting"].ToString());
            addresses.Add((await cluster.GetAsync("WorkflowInstanceActor-" + id, WorkflowInstanceActor.Kind, ClusterHost.Timeout))!.Address);
        }

        // Sorting both sides makes the check exact: every grain lives on one of the two members,
        // and each member hosts at least one.
        Assert.Equal(new[] { $"localhost:{memberPort}", $"localhost:{seedPort}" }.Order(), addresses.Order());
        // The member is stopped before the seed it joined.
        await member.StopAsync();
        await seed.StopAsync();
    }
}
