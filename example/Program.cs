// The host's part: a generic host, the module with the workflow runtime on Proto.Actor, and one
// workflow instance created and run through the runtime's workflow client for each name given.
using Elsa.Extensions;
using Elsa.Features;
using Elsa.Workflows.Runtime;
using Elsa.Workflows.Runtime.Features;
using Elsa.Workflows.Runtime.Messages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

var builder = Host.CreateApplicationBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var module = new Module(builder.Services);
module.Configure<WorkflowRuntimeFeature>(runtime =>
{
    // ToString yields the plain text of a string name, also when it arrives as a JSON element; an
    // empty name throws, and the response then carries an incident instead of output.
    runtime.WorkflowDefinitions["greet"] = input => input["Name"].ToString() is { Length: > 0 } name
        ? new Dictionary<string, object> { ["Greeting"] = $"Hello, {name}!" }
        : throw new ArgumentException("The name is empty.");
    runtime.UseProtoActor();
});
module.Apply();

using var host = builder.Build();
await host.StartAsync();

foreach (var name in args)
{
    var client = host.Services.GetRequiredService<IWorkflowClient>();
    // Set before the call, because the client sends each operation to the instance this id names;
    // every name therefore gets a fresh instance.
    client.WorkflowInstanceId = Guid.NewGuid().ToString("N");
    var response = await client.CreateAndRunInstanceAsync(new CreateAndRunWorkflowInstanceRequest
    {
        WorkflowDefinitionHandle = new WorkflowDefinitionHandle("greet"),
        Input = new Dictionary<string, object> { ["Name"] = name },
        IncludeWorkflowOutput = true
    });
    // Output is read only when there are no incidents, since it was requested; for the name Ada
    // this prints "Greeting: Hello, Ada!".
    var result = response.Incidents.Count > 0 ? response.Incidents.First().Message : string.Join(", ", response.Output!.Select(x => $"{x.Key}: {x.Value}"));
    Console.WriteLine($"{client.WorkflowInstanceId} {response.Status} {response.SubStatus} {result}");
}

await host.StopAsync();
