// Stand-in for the host framework's module: holds the service collection and the features
// configured on it, and applies them. Not the host's code; written from this project's callers.
using Microsoft.Extensions.DependencyInjection;

namespace Elsa.Features;

/// <summary>
/// Holds the services of an application and the features configured on them.
/// </summary>
public class Module
{
    private readonly List<Feature> _features = new();

    /// <summary>
    /// Creates a module over the given services.
    /// </summary>
    public Module(IServiceCollection services)
    {
        Services = services;
    }

    /// <summary>
    /// The services that the features register into.
    /// </summary>
    public IServiceCollection Services { get; }

    /// <summary>
    /// Makes feature <typeparamref name="T"/> once, constructed with this module, and runs
    /// <paramref name="configure"/> on it on every call.
    /// </summary>
    public T Configure<T>(Action<T>? configure = default) where T : Feature
    {
        var feature = _features.OfType<T>().FirstOrDefault();

        if (feature == null)
        {
            feature = (T)Activator.CreateInstance(typeof(T), this)!;
            _features.Add(feature);
        }

        configure?.Invoke(feature);
        return feature;
    }

    /// <summary>
    /// Runs the Configure step of every feature, then the Apply step of every feature.
    /// </summary>
    public void Apply()
    {
        for (var i = 0; i < _features.Count; i++)
            _features[i].Configure();

        foreach (var feature in _features)
            feature.Apply();
    }
}
