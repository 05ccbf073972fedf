/*
 * Sends workflow-instance operations as request-reply messages to one cluster grain and turns each
 * reply into a typed result. Every operation has three overloads: one wraps the request in a
 * MessageEnvelope carrying caller headers with the root context as sender, one sends the bare
 * GrainRequestMessage, and one sends through a caller-supplied ISenderContext. Each call tags its
 * payload with a fixed operation index from 0 to 8 and sends it to the identity in _id under the
 * WorkflowInstance kind. The object reply then goes through the same switch: a typed reply or a
 * wrapped GrainResponseMessage gives the result, a GrainErrorResponse throws, null gives null, and
 * anything else throws NotSupportedException.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Proto;
using Proto.Cluster;

namespace Elsa.Workflows.Runtime.ProtoActor.ProtoBuf {
	/// <summary>
	/// Holds no state beyond two readonly fields, so one instance can be reused for any number of
	/// calls to the same grain, in any order.
	/// </summary>
	public class WorkflowInstanceClient {
		/// <summary>
		/// Grain identity passed to every RequestAsync call; together with the fixed kind string it
		/// selects which workflow instance grain receives the message.
		/// </summary>
		readonly string _id;
		/// <summary>
		/// Used both to send requests and, in the header overloads, to read System.Root.Self as the
		/// envelope sender.
		/// </summary>
		readonly Proto.Cluster.Cluster _cluster;

		/// <summary>
		/// Stores both arguments as given without checking them, so a null cluster only fails on
		/// the first call that uses it.
		/// </summary>
		public WorkflowInstanceClient(Proto.Cluster.Cluster cluster, string id) {
			_id      = id;
			_cluster = cluster;
		}

		/// <summary>
		/// Operation index 0; the header overload puts the caller's dictionary into a MessageHeader
		/// so it travels with the message, while the other two overloads send no headers at all.
		/// </summary>
		public async Task<CreateWorkflowInstanceResponse> Create(CreateWorkflowInstanceRequest request, IDictionary<string, string> headers, CancellationToken ct) {
			// Wrapping in MessageEnvelope is what carries headers; the sender is set to the root
			// context's own PID rather than a caller actor.
			var envelope = new MessageEnvelope(new GrainRequestMessage(0, request), _cluster.System.Root.Self, new MessageHeader(headers));
			// The reply is requested as object, not as the response type, because the grain may
			// answer with several shapes that the switch below tells apart.
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			// A direct CreateWorkflowInstanceResponse is returned as is; a GrainResponseMessage is
			// unwrapped with a hard cast, which throws InvalidCastException if its payload is
			// another type; an error reply becomes a plain System.Exception whose message is
			// err.Err; a null reply returns null.
			return res switch {
				CreateWorkflowInstanceResponse response => response,
				GrainResponseMessage response           => (CreateWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err                  => throw new System.Exception(err.Err),
				null                                    => default,
				_                                       => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Same request as the header overload but sent without an envelope, so the receiver sees
		/// no headers and no explicit sender.
		/// </summary>
		public async Task<CreateWorkflowInstanceResponse> Create(CreateWorkflowInstanceRequest request, CancellationToken ct) {
			// Index 0 matches the header overload; any change to the index must be made in all
			// three Create overloads at once.
			var message = new GrainRequestMessage(0, request);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				CreateWorkflowInstanceResponse response => response,
				GrainResponseMessage response           => (CreateWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err                  => throw new System.Exception(err.Err),
				null                                    => default,
				_                                       => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Passes the caller's ISenderContext to RequestAsync, so the request goes out through that
		/// context instead of the cluster's default.
		/// </summary>
		public async Task<CreateWorkflowInstanceResponse> Create(CreateWorkflowInstanceRequest request, global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(0, request);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			return res switch {
				CreateWorkflowInstanceResponse response => response,
				GrainResponseMessage response           => (CreateWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err                  => throw new System.Exception(err.Err),
				null                                    => default,
				_                                       => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Operation index 1 carrying a RunWorkflowInstanceRequest; reply handling matches Create
		/// except that the expected type is RunWorkflowInstanceResponse.
		/// </summary>
		public async Task<RunWorkflowInstanceResponse> Run(RunWorkflowInstanceRequest request, IDictionary<string, string> headers, CancellationToken ct) {
			var envelope = new MessageEnvelope(new GrainRequestMessage(1, request), _cluster.System.Root.Self, new MessageHeader(headers));
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			// A GrainResponseMessage whose payload is not a RunWorkflowInstanceResponse fails at
			// the cast, not in the default branch.
			return res switch {
				RunWorkflowInstanceResponse response => response,
				GrainResponseMessage response        => (RunWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Headerless form of index 1; the sender context is left to RequestAsync.
		/// </summary>
		public async Task<RunWorkflowInstanceResponse> Run(RunWorkflowInstanceRequest request, CancellationToken ct) {
			var message = new GrainRequestMessage(1, request);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				RunWorkflowInstanceResponse response => response,
				GrainResponseMessage response        => (RunWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Sends index 1 through the supplied context; the cancellation token is forwarded
		/// unchanged to RequestAsync.
		/// </summary>
		public async Task<RunWorkflowInstanceResponse> Run(RunWorkflowInstanceRequest request, global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(1, request);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			return res switch {
				RunWorkflowInstanceResponse response => response,
				GrainResponseMessage response        => (RunWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Index 2 takes a CreateAndRunWorkflowInstanceRequest but expects the same reply type as
		/// Run, RunWorkflowInstanceResponse.
		/// </summary>
		public async Task<RunWorkflowInstanceResponse> CreateAndRun(CreateAndRunWorkflowInstanceRequest request, IDictionary<string, string> headers, CancellationToken ct) {
			var envelope = new MessageEnvelope(new GrainRequestMessage(2, request), _cluster.System.Root.Self, new MessageHeader(headers));
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			// Because the reply type is shared with Run, the switch arms are identical to Run's;
			// only the index and request type differ.
			return res switch {
				RunWorkflowInstanceResponse response => response,
				GrainResponseMessage response        => (RunWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Headerless form of index 2.
		/// </summary>
		public async Task<RunWorkflowInstanceResponse> CreateAndRun(CreateAndRunWorkflowInstanceRequest request, CancellationToken ct) {
			var message = new GrainRequestMessage(2, request);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				RunWorkflowInstanceResponse response => response,
				GrainResponseMessage response        => (RunWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Sends index 2 through the caller's ISenderContext.
		/// </summary>
		public async Task<RunWorkflowInstanceResponse> CreateAndRun(CreateAndRunWorkflowInstanceRequest request, global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(2, request);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			return res switch {
				RunWorkflowInstanceResponse response => response,
				GrainResponseMessage response        => (RunWorkflowInstanceResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Index 3 sends no request object, only null as payload, so the index alone tells it apart
		/// from Cancel, Delete, ExportState and InstanceExists, which also send null (indices 4, 5,
		/// 6 and 8).
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Stop(IDictionary<string, string> headers, CancellationToken ct) {
			// The null payload still goes inside a GrainRequestMessage, so the envelope always has
			// a message body with an index.
			var envelope = new MessageEnvelope(new GrainRequestMessage(3, null), _cluster.System.Root.Self, new MessageHeader(headers));
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			// The reply content is discarded: both an Empty reply and any GrainResponseMessage
			// return the shared Nothing.Instance, while a null reply returns null, so callers
			// cannot rely on a non-null result.
			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Headerless form of index 3; reply handling is the same
		/// discard-and-return-Nothing.Instance pattern.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Stop(CancellationToken ct) {
			var message = new GrainRequestMessage(3, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Sends index 3 through the supplied context.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Stop(global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(3, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Index 4 with a null payload; replies are handled exactly as in Stop.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Cancel(IDictionary<string, string> headers, CancellationToken ct) {
			var envelope = new MessageEnvelope(new GrainRequestMessage(4, null), _cluster.System.Root.Self, new MessageHeader(headers));
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			// An error reply still throws here even though a successful reply carries no data, so
			// failures are not silently swallowed.
			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Headerless form of index 4.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Cancel(CancellationToken ct) {
			var message = new GrainRequestMessage(4, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Sends index 4 through the caller's ISenderContext.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Cancel(global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(4, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Index 5 with a null payload; reply handling matches Stop and Cancel.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Delete(IDictionary<string, string> headers, CancellationToken ct) {
			var envelope = new MessageEnvelope(new GrainRequestMessage(5, null), _cluster.System.Root.Self, new MessageHeader(headers));
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Headerless form of index 5.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Delete(CancellationToken ct) {
			var message = new GrainRequestMessage(5, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Sends index 5 through the supplied context.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> Delete(global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(5, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Index 6 with a null payload, expecting an ExportWorkflowStateResponse back.
		/// </summary>
		public async Task<ExportWorkflowStateResponse> ExportState(IDictionary<string, string> headers, CancellationToken ct) {
			var envelope = new MessageEnvelope(new GrainRequestMessage(6, null), _cluster.System.Root.Self, new MessageHeader(headers));
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			// Unlike the Empty-returning calls, the payload here is kept: a direct reply or the
			// unwrapped GrainResponseMessage payload is returned to the caller.
			return res switch {
				ExportWorkflowStateResponse response => response,
				GrainResponseMessage response        => (ExportWorkflowStateResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Headerless form of index 6.
		/// </summary>
		public async Task<ExportWorkflowStateResponse> ExportState(CancellationToken ct) {
			var message = new GrainRequestMessage(6, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				ExportWorkflowStateResponse response => response,
				GrainResponseMessage response        => (ExportWorkflowStateResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Sends index 6 through the caller's ISenderContext.
		/// </summary>
		public async Task<ExportWorkflowStateResponse> ExportState(global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(6, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			return res switch {
				ExportWorkflowStateResponse response => response,
				GrainResponseMessage response        => (ExportWorkflowStateResponse)response.ResponseMessage,
				GrainErrorResponse err               => throw new System.Exception(err.Err),
				null                                 => default,
				_                                    => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Index 7 carries an ImportWorkflowStateRequest but returns Empty, so the only feedback is
		/// whether it threw.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> ImportState(ImportWorkflowStateRequest request, IDictionary<string, string> headers, CancellationToken ct) {
			var envelope = new MessageEnvelope(new GrainRequestMessage(7, request), _cluster.System.Root.Self, new MessageHeader(headers));
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			// Any GrainResponseMessage counts as success regardless of its payload; only a
			// GrainErrorResponse or an unknown reply type raises an exception.
			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Headerless form of index 7.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> ImportState(ImportWorkflowStateRequest request, CancellationToken ct) {
			var message = new GrainRequestMessage(7, request);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Sends index 7 through the supplied context.
		/// </summary>
		public async Task<global::Google.Protobuf.WellKnownTypes.Empty> ImportState(ImportWorkflowStateRequest request, global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(7, request);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			return res switch {
				global::Google.Protobuf.WellKnownTypes.Empty response => Nothing.Instance,
				GrainResponseMessage response                         => Nothing.Instance,
				GrainErrorResponse err                                => throw new System.Exception(err.Err),
				null                                                  => default,
				_                                                     => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Index 8 with a null payload, expecting an InstanceExistsResponse.
		/// </summary>
		public async Task<InstanceExistsResponse> InstanceExists(IDictionary<string, string> headers, CancellationToken ct) {
			var envelope = new MessageEnvelope(new GrainRequestMessage(8, null), _cluster.System.Root.Self, new MessageHeader(headers));
			var res      = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", envelope, ct);

			// A null reply returns null rather than a response object, so a caller reading the
			// result should check for null before using it.
			return res switch {
				InstanceExistsResponse response => response,
				GrainResponseMessage response   => (InstanceExistsResponse)response.ResponseMessage,
				GrainErrorResponse err          => throw new System.Exception(err.Err),
				null                            => default,
				_                               => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Headerless form of index 8.
		/// </summary>
		public async Task<InstanceExistsResponse> InstanceExists(CancellationToken ct) {
			var message = new GrainRequestMessage(8, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, ct);

			return res switch {
				InstanceExistsResponse response => response,
				GrainResponseMessage response   => (InstanceExistsResponse)response.ResponseMessage,
				GrainErrorResponse err          => throw new System.Exception(err.Err),
				null                            => default,
				_                               => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}

		/// <summary>
		/// Sends index 8 through the caller's ISenderContext.
		/// </summary>
		public async Task<InstanceExistsResponse> InstanceExists(global::Proto.ISenderContext context, CancellationToken ct) {
			var message = new GrainRequestMessage(8, null);
			var res     = await _cluster.RequestAsync<object>(_id, "Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstance", message, context, ct);

			// The unknown-type arm reports the reply's full type name in the NotSupportedException
			// message.
			return res switch {
				InstanceExistsResponse response => response,
				GrainResponseMessage response   => (InstanceExistsResponse)response.ResponseMessage,
				GrainErrorResponse err          => throw new System.Exception(err.Err),
				null                            => default,
				_                               => throw new System.NotSupportedException("Unknown response type " + res.GetType().FullName)
			};
		}
	}
}
#endregion
