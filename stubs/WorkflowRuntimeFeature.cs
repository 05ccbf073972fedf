// Stand-in for the host framework's workflow runtime feature. Not the host's code; written from
// this project's callers.
using Elsa.Features;

namespace Elsa.Workflows.Runtime.Features;

/// <summary>
/// The workflow runtime of the host.
/// </summary>
public class WorkflowRuntimeFeature : Feature
{
    /// <inheritdoc />
    public WorkflowRuntimeFeature(Module module) : base(module)
    {
    }
}
