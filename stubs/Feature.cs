// Stand-in for the host framework's feature base class. Not the host's code; written from this
// project's callers.
using Microsoft.Extensions.DependencyInjection;

namespace Elsa.Features;

/// <summary>
/// A part of an application that configures itself and registers its services on a module.
/// </summary>
public abstract class Feature
{
    /// <summary>
    /// Creates the feature on the given module.
    /// </summary>
    protected Feature(Module module)
    {
        Module = module;
    }

    /// <summary>
    /// The module this feature belongs to.
    /// </summary>
    public Module Module { get; }

    /// <summary>
    /// The module's services.
    /// </summary>
    public IServiceCollection Services => Module.Services;

    /// <summary>
    /// Configures this feature and the features it depends on.
    /// </summary>
    public virtual void Configure()
    {
    }

    /// <summary>
    /// Registers this feature's services.
    /// </summary>
    public virtual void Apply()
    {
    }
}
