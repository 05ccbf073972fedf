using Proto;
using Proto.Cluster;

// ReSharper disable once CheckNamespace
namespace Elsa.Workflows.Runtime.ProtoActor.ProtoBuf;

/// <summary>
/// Implementation of the WorkflowInstance grain, extend this to add user logic
/// </summary>
public abstract class WorkflowInstanceBase
{
    /// <summary>
    /// Actor context, bound to our own Identity address
    /// </summary>
    protected IContext Context { get; }

    /// <summary>
    /// Actor system is accessible via parent context
    /// </summary>
    protected ActorSystem System => Context.System;

    /// <summary>
    /// Cluster access is available via the system
    /// </summary>
    protected Cluster Cluster => Context.System.Cluster();

    /// <summary>
    /// Constructor, inject the actor context during construction
    /// </summary>
    protected WorkflowInstanceBase(IContext context)
    {
        // Only the context is stored; System and Cluster are read from it on every access.
        Context = context;
    }

    /// <summary>
    /// Subclasses implement these operations; the callback overloads below wrap each one for the
    /// message handling.
    /// </summary>
    public abstract Task<CreateWorkflowInstanceResponse> Create(CreateWorkflowInstanceRequest request);
    public abstract Task<RunWorkflowInstanceResponse> Run(RunWorkflowInstanceRequest request);
    public abstract Task<RunWorkflowInstanceResponse> CreateAndRun(CreateAndRunWorkflowInstanceRequest request);
    public abstract Task Stop();
    public abstract Task Cancel();
    public abstract Task Delete();
    public abstract Task<ExportWorkflowStateResponse> ExportState();
    public abstract Task ImportState(ImportWorkflowStateRequest request);
    public abstract Task<InstanceExistsResponse> InstanceExists();

    /// <summary>
    /// Called when the actor is first started (activated). Can respond to messages.
    /// </summary>
    public virtual Task OnStarted() => Task.CompletedTask;

    /// <summary>
    /// Called before the actor is stopping due to a poison pill. No messages after this.
    /// </summary>
    public virtual Task OnStopping() => Task.CompletedTask;

    /// <summary>
    /// OnStopped is called when the actor has been stopped, and cannot respond to any messages
    /// </summary>
    public virtual Task OnStopped() => Task.CompletedTask;

    /// <summary>
    /// Hook into message receive pipeline. Called before any message is handled
    /// </summary>
    public virtual Task OnReceive() => Task.CompletedTask;

    /// <summary>
    /// Each wrapper reports through respond on success or onError on failure, and never rethrows.
    /// An exception thrown by respond itself is also caught and sent to onError. Overriding a
    /// wrapper drops this catch, so the override must report its own errors.
    /// </summary>
    public virtual async Task Create(CreateWorkflowInstanceRequest request, Action<CreateWorkflowInstanceResponse> respond, Action<string> onError)
    {
        try
        {
            var response = await Create(request);
            respond(response);
        }
        catch (Exception e)
        {
            // ToString carries the exception type, message and stack trace, so the caller gets the
            // full detail as one string.
            onError(e.ToString());
        }
    }
    public virtual async Task Run(RunWorkflowInstanceRequest request, Action<RunWorkflowInstanceResponse> respond, Action<string> onError)
    {
        try
        {
            var response = await Run(request);
            respond(response);
        }
        catch (Exception e)
        {
            onError(e.ToString());
        }
    }
    public virtual async Task CreateAndRun(CreateAndRunWorkflowInstanceRequest request, Action<RunWorkflowInstanceResponse> respond, Action<string> onError)
    {
        try
        {
            var response = await CreateAndRun(request);
            respond(response);
        }
        catch (Exception e)
        {
            onError(e.ToString());
        }
    }
    /// <summary>
    /// Operations without a result call respond with no argument, and only after the awaited work
    /// has finished.
    /// </summary>
    public virtual async Task Stop(Action respond, Action<string> onError)
    {
        try
        {
            await Stop();
            respond();
        }
        catch (Exception e)
        {
            onError(e.ToString());
        }
    }
    public virtual async Task Cancel(Action respond, Action<string> onError)
    {
        try
        {
            await Cancel();
            respond();
        }
        catch (Exception e)
        {
            onError(e.ToString());
        }
    }
    public virtual async Task Delete(Action respond, Action<string> onError)
    {
        try
        {
            await Delete();
            respond();
        }
        catch (Exception e)
        {
            onError(e.ToString());
        }
    }
    public virtual async Task ExportState(Action<ExportWorkflowStateResponse> respond, Action<string> onError)
    {
        try
        {
            var response = await ExportState();
            respond(response);
        }
        catch (Exception e)
        {
            onError(e.ToString());
        }
    }
    public virtual async Task ImportState(ImportWorkflowStateRequest request, Action respond, Action<string> onError)
    {
        try
        {
            await ImportState(request);
            respond();
        }
        catch (Exception e)
        {
            onError(e.ToString());
        }
    }
    public virtual async Task InstanceExists(Action<InstanceExistsResponse> respond, Action<string> onError)
    {
        try
        {
            var response = await InstanceExists();
            respond(response);
        }
        catch (Exception e)
        {
            onError(e.ToString());
        }
    }
}
