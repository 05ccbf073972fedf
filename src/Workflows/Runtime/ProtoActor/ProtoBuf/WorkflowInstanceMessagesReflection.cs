#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Elsa.Workflows.Runtime.ProtoActor.ProtoBuf {

  /// <summary>Holder for reflection information generated from WorkflowInstance.Messages.proto</summary>
  public static class WorkflowInstanceMessagesReflection {

    #region Descriptor
    /// <summary>File descriptor for WorkflowInstance.Messages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before this getter can be reached, so the value is set once
      // construction succeeds. If construction throws, for example on malformed Base64 or a
      // descriptor that cannot be linked, every later access raises TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only writer, and it assigns the field exactly once. Every
    /// later read sees that same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// C# runs a static constructor at most once per application domain, under a lock, before the
    /// first access to any static member. Concurrent first readers of Descriptor therefore wait for
    /// a single build instead of each parsing the bytes.
    /// </summary>
    static WorkflowInstanceMessagesReflection() {
      // The chunks are joined by string.Concat strictly in the order listed. The split points fall
      // in arbitrary places in the Base64 text, so reordering, dropping or editing any chunk
      // changes the decoded bytes. Convert.FromBase64String throws FormatException if the joined
      // text is not valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9Xb3JrZmxvd0luc3RhbmNlLk1lc3NhZ2VzLnByb3RvEipFbHNhLldvcmtm",
            "bG93cy5SdW50aW1lLlByb3RvQWN0b3IuUHJvdG9CdWYaG2dvb2dsZS9wcm90",
            "b2J1Zi9lbXB0eS5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnBy",
            "b3RvGgxTaGFyZWQucHJvdG8i2gEKEEFjdGl2aXR5SW5jaWRlbnQSEgoKQWN0",
            "aXZpdHlJZBgBIAEoCRIUCgxBY3Rpdml0eVR5cGUYAiABKAkSDwoHTWVzc2Fn",
            "ZRgDIAEoCRJSCglFeGNlcHRpb24YBCABKAsyOi5FbHNhLldvcmtmbG93cy5S",
            "dW50aW1lLlByb3RvQWN0b3IuUHJvdG9CdWYuRXhjZXB0aW9uU3RhdGVIAIgB",
            "ARIRCglUaW1lc3RhbXAYBSABKAkSFgoOQWN0aXZpdHlOb2RlSWQYBiABKAlC",
            "DAoKX0V4Y2VwdGlvbiLMAQoOQWN0aXZpdHlIYW5kbGUSFwoKQWN0aXZpdHlJ",
            "ZBgBIAEoCUgAiAEBEhsKDkFjdGl2aXR5Tm9kZUlkGAIgASgJSAGIAQESHwoS",
            "QWN0aXZpdHlJbnN0YW5jZUlkGAMgASgJSAKIAQESGQoMQWN0aXZpdHlIYXNo",
            "GAQgASgJSAOIAQFCDQoLX0FjdGl2aXR5SWRCEQoPX0FjdGl2aXR5Tm9kZUlk",
            "QhUKE19BY3Rpdml0eUluc3RhbmNlSWRCDwoNX0FjdGl2aXR5SGFzaCKwAQoY",
            "V29ya2Zsb3dEZWZpbml0aW9uSGFuZGxlEhkKDERlZmluaXRpb25JZBgBIAEo",
            "CUgAiAEBEhsKDlZlcnNpb25PcHRpb25zGAIgASgJSAGIAQESIAoTRGVmaW5p",
            "dGlvblZlcnNpb25JZBgDIAEoCUgCiAEBQg8KDV9EZWZpbml0aW9uSWRCEQoP",
            "X1ZlcnNpb25PcHRpb25zQhYKFF9EZWZpbml0aW9uVmVyc2lvbklkIsIDCh1D",
            "cmVhdGVXb3JrZmxvd0luc3RhbmNlUmVxdWVzdBJmChhXb3JrZmxvd0RlZmlu",
            "aXRpb25IYW5kbGUYASABKAsyRC5FbHNhLldvcmtmbG93cy5SdW50aW1lLlBy",
            "b3RvQWN0b3IuUHJvdG9CdWYuV29ya2Zsb3dEZWZpbml0aW9uSGFuZGxlEhoK",
            "EldvcmtmbG93SW5zdGFuY2VJZBgCIAEoCRIaCg1Db3JyZWxhdGlvbklkGAMg",
            "ASgJSACIAQESEQoETmFtZRgEIAEoCUgBiAEBEhUKCFBhcmVudElkGAUgASgJ",
            "SAKIAQESRQoFaW5wdXQYBiABKAsyMS5FbHNhLldvcmtmbG93cy5SdW50aW1l",
            "LlByb3RvQWN0b3IuUHJvdG9CdWYuSW5wdXRIA4gBARJPCgpwcm9wZXJ0aWVz",
            "GAcgASgLMjYuRWxzYS5Xb3JrZmxvd3MuUnVudGltZS5Qcm90b0FjdG9yLlBy",
            "b3RvQnVmLlByb3BlcnRpZXNIBIgBAUIQCg5fQ29ycmVsYXRpb25JZEIHCgVf",
            "TmFtZUILCglfUGFyZW50SWRCCAoGX2lucHV0Qg0KC19wcm9wZXJ0aWVzIiAK",
            "HkNyZWF0ZVdvcmtmbG93SW5zdGFuY2VSZXNwb25zZSK2AwoaUnVuV29ya2Zs",
            "b3dJbnN0YW5jZVJlcXVlc3QSFwoKQm9va21hcmtJZBgBIAEoCUgAiAEBElcK",
            "DkFjdGl2aXR5SGFuZGxlGAIgASgLMjouRWxzYS5Xb3JrZmxvd3MuUnVudGlt",
            "ZS5Qcm90b0FjdG9yLlByb3RvQnVmLkFjdGl2aXR5SGFuZGxlSAGIAQESRQoF",
            "aW5wdXQYAyABKAsyMS5FbHNhLldvcmtmbG93cy5SdW50aW1lLlByb3RvQWN0",
            "b3IuUHJvdG9CdWYuSW5wdXRIAogBARJPCgpwcm9wZXJ0aWVzGAQgASgLMjYu",
            "RWxzYS5Xb3JrZmxvd3MuUnVudGltZS5Qcm90b0FjdG9yLlByb3RvQnVmLlBy",
            "b3BlcnRpZXNIA4gBARIeChFUcmlnZ2VyQWN0aXZpdHlJZBgFIAEoCUgEiAEB",
            "Eh0KFUluY2x1ZGVXb3JrZmxvd091dHB1dBgGIAEoCEINCgtfQm9va21hcmtJ",
            "ZEIRCg9fQWN0aXZpdHlIYW5kbGVCCAoGX2lucHV0Qg0KC19wcm9wZXJ0aWVz",
            "QhQKEl9UcmlnZ2VyQWN0aXZpdHlJZCLgAgobUnVuV29ya2Zsb3dJbnN0YW5j",
            "ZVJlc3BvbnNlEkoKBlN0YXR1cxgBIAEoDjI6LkVsc2EuV29ya2Zsb3dzLlJ1",
            "bnRpbWUuUHJvdG9BY3Rvci5Qcm90b0J1Zi5Xb3JrZmxvd1N0YXR1cxJQCglT",
            "dWJTdGF0dXMYAiABKA4yPS5FbHNhLldvcmtmbG93cy5SdW50aW1lLlByb3Rv",
            "QWN0b3IuUHJvdG9CdWYuV29ya2Zsb3dTdWJTdGF0dXMSTwoJSW5jaWRlbnRz",
            "GAMgAygLMjwuRWxzYS5Xb3JrZmxvd3MuUnVudGltZS5Qcm90b0FjdG9yLlBy",
            "b3RvQnVmLkFjdGl2aXR5SW5jaWRlbnQSRwoGb3V0cHV0GAQgASgLMjIuRWxz",
            "YS5Xb3JrZmxvd3MuUnVudGltZS5Qcm90b0FjdG9yLlByb3RvQnVmLk91dHB1",
            "dEgAiAEBQgkKB19vdXRwdXQiiQUKI0NyZWF0ZUFuZFJ1bldvcmtmbG93SW5z",
            "dGFuY2VSZXF1ZXN0EmYKGFdvcmtmbG93RGVmaW5pdGlvbkhhbmRsZRgBIAEo",
            "CzJELkVsc2EuV29ya2Zsb3dzLlJ1bnRpbWUuUHJvdG9BY3Rvci5Qcm90b0J1",
            "Zi5Xb3JrZmxvd0RlZmluaXRpb25IYW5kbGUSGgoSV29ya2Zsb3dJbnN0YW5j",
            "ZUlkGAIgASgJEhoKDUNvcnJlbGF0aW9uSWQYAyABKAlIAIgBARIRCgROYW1l",
            "GAQgASgJSAGIAQESFQoIUGFyZW50SWQYBSABKAlIAogBARJFCgVpbnB1dBgG",
            "IAEoCzIxLkVsc2EuV29ya2Zsb3dzLlJ1bnRpbWUuUHJvdG9BY3Rvci5Qcm90",
            "b0J1Zi5JbnB1dEgDiAEBEk8KCnByb3BlcnRpZXMYByABKAsyNi5FbHNhLldv",
            "cmtmbG93cy5SdW50aW1lLlByb3RvQWN0b3IuUHJvdG9CdWYuUHJvcGVydGll",
            "c0gEiAEBElcKDkFjdGl2aXR5SGFuZGxlGAggASgLMjouRWxzYS5Xb3JrZmxv",
            "d3MuUnVudGltZS5Qcm90b0FjdG9yLlByb3RvQnVmLkFjdGl2aXR5SGFuZGxl",
            "SAWIAQESHgoRVHJpZ2dlckFjdGl2aXR5SWQYCSABKAlIBogBARIdChVJbmNs",
            "dWRlV29ya2Zsb3dPdXRwdXQYCiABKAhCEAoOX0NvcnJlbGF0aW9uSWRCBwoF",
            "X05hbWVCCwoJX1BhcmVudElkQggKBl9pbnB1dEINCgtfcHJvcGVydGllc0IR",
            "Cg9fQWN0aXZpdHlIYW5kbGVCFAoSX1RyaWdnZXJBY3Rpdml0eUlkInAKG0V4",
            "cG9ydFdvcmtmbG93U3RhdGVSZXNwb25zZRJRChdTZXJpYWxpemVkV29ya2Zs",
            "b3dTdGF0ZRgBIAEoCzIwLkVsc2EuV29ya2Zsb3dzLlJ1bnRpbWUuUHJvdG9B",
            "Y3Rvci5Qcm90b0J1Zi5Kc29uIm8KGkltcG9ydFdvcmtmbG93U3RhdGVSZXF1",
            "ZXN0ElEKF1NlcmlhbGl6ZWRXb3JrZmxvd1N0YXRlGAEgASgLMjAuRWxzYS5X",
            "b3JrZmxvd3MuUnVudGltZS5Qcm90b0FjdG9yLlByb3RvQnVmLkpzb24iKAoW",
            "SW5zdGFuY2VFeGlzdHNSZXNwb25zZRIOCgZFeGlzdHMYASABKAgqRwoOV29y",
            "a2Zsb3dTdGF0dXMSGQoVV29ya2Zsb3dTdGF0dXNSdW5uaW5nEAASGgoWV29y",
            "a2Zsb3dTdGF0dXNGaW5pc2hlZBABKs4BChFXb3JrZmxvd1N1YlN0YXR1cxIc",
            "ChhXb3JrZmxvd1N1YlN0YXR1c1BlbmRpbmcQABIeChpXb3JrZmxvd1N1YlN0",
            "YXR1c0V4ZWN1dGluZxABEh4KGldvcmtmbG93U3ViU3RhdHVzU3VzcGVuZGVk",
            "EAISHQoZV29ya2Zsb3dTdWJTdGF0dXNGaW5pc2hlZBADEh4KGldvcmtmbG93",
            "U3ViU3RhdHVzQ2FuY2VsbGVkEAQSHAoYV29ya2Zsb3dTdWJTdGF0dXNGYXVs",
            "dGVkEAVCLaoCKkVsc2EuV29ya2Zsb3dzLlJ1bnRpbWUuUHJvdG9BY3Rvci5Q",
            "cm90b0J1ZmIGcHJvdG8z"));
      // The dependency array names the Empty and Wrappers well-known types and SharedReflection,
      // so their descriptors are built first. The enum array lists WorkflowStatus and
      // WorkflowSubStatus. Eleven message entries follow, in descriptor order, each giving type,
      // parser, property names in field order, then the oneof names. Here those oneofs are the
      // proto3 optional fields that track presence. For example, RunWorkflowInstanceRequest lists
      // six properties, but IncludeWorkflowOutput is missing from its oneof list, so it has no
      // presence flag. CreateWorkflowInstanceResponse passes null for both lists because it has no
      // fields. A list whose order does not match the bytes breaks reflection.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.SharedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus), typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityIncident), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityIncident.Parser, new[]{ "ActivityId", "ActivityType", "Message", "Exception", "Timestamp", "ActivityNodeId" }, new[]{ "Exception" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle.Parser, new[]{ "ActivityId", "ActivityNodeId", "ActivityInstanceId", "ActivityHash" }, new[]{ "ActivityId", "ActivityNodeId", "ActivityInstanceId", "ActivityHash" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle.Parser, new[]{ "DefinitionId", "VersionOptions", "DefinitionVersionId" }, new[]{ "DefinitionId", "VersionOptions", "DefinitionVersionId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.CreateWorkflowInstanceRequest), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.CreateWorkflowInstanceRequest.Parser, new[]{ "WorkflowDefinitionHandle", "WorkflowInstanceId", "CorrelationId", "Name", "ParentId", "Input", "Properties" }, new[]{ "CorrelationId", "Name", "ParentId", "Input", "Properties" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.CreateWorkflowInstanceResponse), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.CreateWorkflowInstanceResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.RunWorkflowInstanceRequest), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.RunWorkflowInstanceRequest.Parser, new[]{ "BookmarkId", "ActivityHandle", "Input", "Properties", "TriggerActivityId", "IncludeWorkflowOutput" }, new[]{ "BookmarkId", "ActivityHandle", "Input", "Properties", "TriggerActivityId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.RunWorkflowInstanceResponse), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.RunWorkflowInstanceResponse.Parser, new[]{ "Status", "SubStatus", "Incidents", "Output" }, new[]{ "Output" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.CreateAndRunWorkflowInstanceRequest), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.CreateAndRunWorkflowInstanceRequest.Parser, new[]{ "WorkflowDefinitionHandle", "WorkflowInstanceId", "CorrelationId", "Name", "ParentId", "Input", "Properties", "ActivityHandle", "TriggerActivityId", "IncludeWorkflowOutput" }, new[]{ "CorrelationId", "Name", "ParentId", "Input", "Properties", "ActivityHandle", "TriggerActivityId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ExportWorkflowStateResponse), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ExportWorkflowStateResponse.Parser, new[]{ "SerializedWorkflowState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ImportWorkflowStateRequest), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ImportWorkflowStateRequest.Parser, new[]{ "SerializedWorkflowState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.InstanceExistsResponse), global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.InstanceExistsResponse.Parser, new[]{ "Exists" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
