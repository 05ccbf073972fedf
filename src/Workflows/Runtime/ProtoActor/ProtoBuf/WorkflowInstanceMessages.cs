/*
 * Defines the protocol buffer messages and two status enums used to request and report work on
 * workflow instances: creating, running, creating-and-running, exporting and importing state, and
 * checking that an instance exists. Each message class has a shared static parser, a descriptor
 * looked up by position in WorkflowInstanceMessagesReflection, typed properties and value
 * equality. It also has writing, sizing and merging methods that must agree field for field.
 * WriteTo and MergeFrom(CodedInputStream) hand off to the buffer-based InternalWriteTo and
 * InternalMergeFrom, which write fields in field-number order and read them by switching on raw
 * tags. String fields use one of two presence styles: plain strings left out when empty, or
 * nullable-backed strings with Has and Clear members that are written whenever set. Every tag a
 * reader does not recognise is kept in a per-instance unknown field set and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Elsa.Workflows.Runtime.ProtoActor.ProtoBuf {
#region Enums
/// <summary>
/// Overall run state carried in RunWorkflowInstanceResponse.Status. The enum numbers go on the
/// wire, not the C# names, so renumbering a member changes how bytes already written will decode.
/// </summary>
public enum WorkflowStatus {
    /// <summary>
    /// Value 0 is the default. A status equal to Running is never written, and an absent status
    /// reads back as Running, so a receiver cannot tell Running from "not reported". The attribute
    /// keeps the schema name of the value for Google.Protobuf reflection.
    /// </summary>
    [pbr::OriginalName("WorkflowStatusRunning")] Running = 0,
    [pbr::OriginalName("WorkflowStatusFinished")] Finished = 1,
}

/// <summary>
/// Finer-grained state carried in RunWorkflowInstanceResponse.SubStatus. As with WorkflowStatus,
/// only the numeric values are serialized, so they must stay stable.
/// </summary>
public enum WorkflowSubStatus {
    /// <summary>
    /// Pending is 0. It is what a response holds when the sub-status field is missing from the
    /// bytes, and it is never written itself.
    /// </summary>
    [pbr::OriginalName("WorkflowSubStatusPending")] Pending = 0,
    [pbr::OriginalName("WorkflowSubStatusExecuting")] Executing = 1,
    [pbr::OriginalName("WorkflowSubStatusSuspended")] Suspended = 2,
    [pbr::OriginalName("WorkflowSubStatusFinished")] Finished = 3,
    [pbr::OriginalName("WorkflowSubStatusCancelled")] Cancelled = 4,
    [pbr::OriginalName("WorkflowSubStatusFaulted")] Faulted = 5,
}

#endregion Enums

#region Messages
/// <summary>
/// Describes one incident raised by an activity: five plain strings and an optional ExceptionState.
/// RunWorkflowInstanceResponse holds a list of these under its field 3, and each entry is encoded
/// with the methods below.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class ActivityIncident : pb::IMessage<ActivityIncident>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser for the type, shared by all callers. Its factory builds a new ActivityIncident for
  /// every parse, so parsed instances never share fields.
  /// </summary>
  private static readonly pb::MessageParser<ActivityIncident> _parser = new pb::MessageParser<ActivityIncident>(() => new ActivityIncident());
  /// <summary>
  /// Stays null until the reader meets a tag that the switch in InternalMergeFrom does not handle.
  /// Such fields are kept so that bytes from a newer schema survive being read and written again
  /// through this type.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Use Parser.ParseFrom to build a new instance from bytes; to fill an existing instance, call
    /// MergeFrom on it instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ActivityIncident> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 0 of the message list held by WorkflowInstanceMessagesReflection. The index
    /// must match this type's position in that list, or reflection and JSON formatting would
    /// describe the wrong message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so code holding
    /// only an IMessage sees the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ActivityIncident() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Strings are immutable, so sharing the references is enough.
    /// The ExceptionState and the unknown field set are cloned, so later changes to the copy's
    /// nested objects do not reach the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ActivityIncident(ActivityIncident other) : this() {
      activityId_ = other.activityId_;
      activityType_ = other.activityType_;
      message_ = other.message_;
      exception_ = other.exception_ != null ? other.exception_.Clone() : null;
      timestamp_ = other.timestamp_;
      activityNodeId_ = other.activityNodeId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ActivityIncident Clone() {
      return new ActivityIncident(this);
    }

    /// <summary>Field number for the "ActivityId" field.</summary>
    public const int ActivityIdFieldNumber = 1;
    /// <summary>
    /// Starts as "" and can never become null, because the setter rejects null. Reading code can
    /// use Length without a null check, and "" also serves as the unset state that is left out when
    /// writing.
    /// </summary>
    private string activityId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ActivityId {
      get { return activityId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule. To
        // clear the field, assign "".
        activityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActivityType" field.</summary>
    public const int ActivityTypeFieldNumber = 2;
    private string activityType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ActivityType {
      get { return activityType_; }
      set {
        activityType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 3;
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Exception" field.</summary>
    public const int ExceptionFieldNumber = 4;
    /// <summary>
    /// Unlike the string fields, this one is null when absent. The setter accepts null, which
    /// removes the field from the next serialization. There is no HasException; test for null
    /// instead.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ExceptionState exception_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ExceptionState Exception {
      get { return exception_; }
      set {
        exception_ = value;
      }
    }

    /// <summary>Field number for the "Timestamp" field.</summary>
    public const int TimestampFieldNumber = 5;
    /// <summary>
    /// Kept as an opaque string. Nothing in this type parses or validates it, so any format
    /// agreement lies with the code that fills it and the code that reads it.
    /// </summary>
    private string timestamp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActivityNodeId" field.</summary>
    public const int ActivityNodeIdFieldNumber = 6;
    private string activityNodeId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ActivityNodeId {
      get { return activityNodeId_; }
      set {
        activityNodeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ActivityIncident);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ActivityIncident other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityId != other.ActivityId) return false;
      if (ActivityType != other.ActivityType) return false;
      if (Message != other.Message) return false;
      if (!object.Equals(Exception, other.Exception)) return false;
      if (Timestamp != other.Timestamp) return false;
      if (ActivityNodeId != other.ActivityNodeId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default. An empty
      // string or a null Exception leaves the hash unchanged, which agrees with Equals, where
      // those defaults compare equal to each other.
      int hash = 1;
      if (ActivityId.Length != 0) hash ^= ActivityId.GetHashCode();
      if (ActivityType.Length != 0) hash ^= ActivityType.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (exception_ != null) hash ^= Exception.GetHashCode();
      if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
      if (ActivityNodeId.Length != 0) hash ^= ActivityNodeId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for diagnostics. The DebuggerDisplay attribute on the class
      // shows this text, so debugger views list field values rather than the type name.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Public entry point for writing to a CodedOutputStream. WriteRawMessage drives the
      // buffer-based InternalWriteTo below, so both paths produce the same bytes.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ActivityId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ActivityId);
      }
      if (ActivityType.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActivityType);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Message);
      }
      // A null Exception writes nothing. A non-null one is always written, even with no fields
      // set: tag 34 (4<<3|2) and a zero length prefix, two bytes in all.
      if (exception_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Exception);
      }
      if (Timestamp.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Timestamp);
      }
      if (ActivityNodeId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ActivityNodeId);
      }
      // Unknown fields come after every known field, so their original interleaving with known
      // fields is not kept on output.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ActivityId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityId);
      }
      if (ActivityType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityType);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (exception_ != null) {
        // ComputeMessageSize adds the varint length prefix to the nested message's own size, which
        // mirrors what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Exception);
      }
      if (Timestamp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Timestamp);
      }
      if (ActivityNodeId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityNodeId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ActivityIncident other) {
      if (other == null) {
        return;
      }
      if (other.ActivityId.Length != 0) {
        ActivityId = other.ActivityId;
      }
      if (other.ActivityType.Length != 0) {
        ActivityType = other.ActivityType;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.exception_ != null) {
        // A new ExceptionState is created before merging, so this instance gets the other's
        // exception fields in an object of its own rather than a reference to the other's. An
        // existing ExceptionState is merged into, not replaced.
        if (exception_ == null) {
          Exception = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ExceptionState();
        }
        Exception.MergeFrom(other.Exception);
      }
      if (other.Timestamp.Length != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.ActivityNodeId.Length != 0) {
        ActivityNodeId = other.ActivityNodeId;
      }
      // UnknownFieldSet.MergeFrom returns the combined set and creates one if this side was null,
      // which is why the result is assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads fields from the stream into this instance without clearing it first. Values already
      // set stay unless the bytes carry a replacement. ReadRawMessage calls InternalMergeFrom
      // below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // ReadTag returns 0 at the end of the current message or input, and that ends the loop.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // The low three bits of a tag hold the wire type, so masking with 7 isolates it; 4 is the
        // end-group wire type.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        // The switch matches the whole tag, field number and wire type together. A known field
        // number that arrives with an unexpected wire type falls into default and is stored as an
        // unknown field rather than misread.
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If a string field occurs more than once in the bytes, each occurrence overwrites the
          // previous one, so the last one wins.
          case 10: {
            ActivityId = input.ReadString();
            break;
          }
          case 18: {
            ActivityType = input.ReadString();
            break;
          }
          case 26: {
            Message = input.ReadString();
            break;
          }
          // A second occurrence of field 4 merges into the ExceptionState read earlier rather than
          // replacing it, because the object is created only when it is still null.
          case 34: {
            if (exception_ == null) {
              Exception = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ExceptionState();
            }
            input.ReadMessage(Exception);
            break;
          }
          case 42: {
            Timestamp = input.ReadString();
            break;
          }
          case 50: {
            ActivityNodeId = input.ReadString();
            break;
          }
        }
      }
    }
}

/// <summary>
/// Identifies an activity by up to four strings, each with explicit presence. A null backing field
/// means unset, the getter then returns "", and the Has and Clear members expose and reset that
/// state. RunWorkflowInstanceRequest and CreateAndRunWorkflowInstanceRequest embed it.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class ActivityHandle : pb::IMessage<ActivityHandle>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<ActivityHandle> _parser = new pb::MessageParser<ActivityHandle>(() => new ActivityHandle());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ActivityHandle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the reflection message list; it must stay in step with the declaration order
      // there.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ActivityHandle() {
    }

    /// <summary>
    /// Copies the nullable backing fields rather than the properties, so an unset field stays unset
    /// in the copy and a field set to "" stays set. Going through the getters would lose that
    /// difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ActivityHandle(ActivityHandle other) : this() {
      activityId_ = other.activityId_;
      activityNodeId_ = other.activityNodeId_;
      activityInstanceId_ = other.activityInstanceId_;
      activityHash_ = other.activityHash_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ActivityHandle Clone() {
      return new ActivityHandle(this);
    }

    /// <summary>Field number for the "ActivityId" field.</summary>
    public const int ActivityIdFieldNumber = 1;
    /// <summary>
    /// null means the field was never set or has been cleared. Any non-null value, even "", is
    /// written on serialization.
    /// </summary>
    private string activityId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ActivityId {
      // A new ActivityHandle returns "" here, HasActivityId is false, and nothing is written.
      // After ActivityId = "", it still returns "", but HasActivityId becomes true and the field
      // is serialized as tag 10 with length 0.
      get { return activityId_ ?? ActivityIdDefaultValue; }
      set {
        activityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ActivityId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasActivityId {
      // The presence test that the write, size, hash and merge methods use for this field.
      get { return activityId_ != null; }
    }
    /// <summary>Clears the value of the "ActivityId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearActivityId() {
      // The setter rejects null, so this is the only way to return the field to the unset state.
      activityId_ = null;
    }
    /// <summary>
    /// The value the getter reports while the field is unset.
    /// </summary>
    private static readonly string ActivityIdDefaultValue = "";

    /// <summary>Field number for the "ActivityNodeId" field.</summary>
    public const int ActivityNodeIdFieldNumber = 2;
    private string activityNodeId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ActivityNodeId {
      get { return activityNodeId_ ?? ActivityNodeIdDefaultValue; }
      set {
        activityNodeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ActivityNodeId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasActivityNodeId {
      get { return activityNodeId_ != null; }
    }
    /// <summary>Clears the value of the "ActivityNodeId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearActivityNodeId() {
      activityNodeId_ = null;
    }
    private static readonly string ActivityNodeIdDefaultValue = "";

    /// <summary>Field number for the "ActivityInstanceId" field.</summary>
    public const int ActivityInstanceIdFieldNumber = 3;
    private string activityInstanceId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ActivityInstanceId {
      get { return activityInstanceId_ ?? ActivityInstanceIdDefaultValue; }
      set {
        activityInstanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ActivityInstanceId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasActivityInstanceId {
      get { return activityInstanceId_ != null; }
    }
    /// <summary>Clears the value of the "ActivityInstanceId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearActivityInstanceId() {
      activityInstanceId_ = null;
    }
    private static readonly string ActivityInstanceIdDefaultValue = "";

    /// <summary>Field number for the "ActivityHash" field.</summary>
    public const int ActivityHashFieldNumber = 4;
    private string activityHash_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ActivityHash {
      get { return activityHash_ ?? ActivityHashDefaultValue; }
      set {
        activityHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ActivityHash" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasActivityHash {
      get { return activityHash_ != null; }
    }
    /// <summary>Clears the value of the "ActivityHash" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearActivityHash() {
      activityHash_ = null;
    }
    private static readonly string ActivityHashDefaultValue = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ActivityHandle);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ActivityHandle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityId != other.ActivityId) return false;
      if (ActivityNodeId != other.ActivityNodeId) return false;
      if (ActivityInstanceId != other.ActivityInstanceId) return false;
      if (ActivityHash != other.ActivityHash) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only fields whose Has property is true contribute. A set field's hash is XORed in even
      // when its value is "".
      int hash = 1;
      if (HasActivityId) hash ^= ActivityId.GetHashCode();
      if (HasActivityNodeId) hash ^= ActivityNodeId.GetHashCode();
      if (HasActivityInstanceId) hash ^= ActivityInstanceId.GetHashCode();
      if (HasActivityHash) hash ^= ActivityHash.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasActivityId) {
        output.WriteRawTag(10);
        output.WriteString(ActivityId);
      }
      if (HasActivityNodeId) {
        output.WriteRawTag(18);
        output.WriteString(ActivityNodeId);
      }
      if (HasActivityInstanceId) {
        output.WriteRawTag(26);
        output.WriteString(ActivityInstanceId);
      }
      if (HasActivityHash) {
        output.WriteRawTag(34);
        output.WriteString(ActivityHash);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Uses the same Has tests as InternalWriteTo. For the example with only ActivityHash = "",
      // this gives 1 + 1 + 0 = 2, matching the two bytes written.
      int size = 0;
      if (HasActivityId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityId);
      }
      if (HasActivityNodeId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityNodeId);
      }
      if (HasActivityInstanceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityInstanceId);
      }
      if (HasActivityHash) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityHash);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ActivityHandle other) {
      if (other == null) {
        return;
      }
      if (other.HasActivityId) {
        ActivityId = other.ActivityId;
      }
      if (other.HasActivityNodeId) {
        ActivityNodeId = other.ActivityNodeId;
      }
      if (other.HasActivityInstanceId) {
        ActivityInstanceId = other.ActivityInstanceId;
      }
      if (other.HasActivityHash) {
        ActivityHash = other.ActivityHash;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ActivityId = input.ReadString();
            break;
          }
          case 18: {
            ActivityNodeId = input.ReadString();
            break;
          }
          case 26: {
            ActivityInstanceId = input.ReadString();
            break;
          }
          case 34: {
            ActivityHash = input.ReadString();
            break;
          }
        }
      }
    }
}

/// <summary>
/// Points to a workflow definition with three explicit-presence strings: definition id, version
/// options and definition version id. Both create request types carry it as field 1. This type only
/// stores the strings; it gives them no meaning of its own.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class WorkflowDefinitionHandle : pb::IMessage<WorkflowDefinitionHandle>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<WorkflowDefinitionHandle> _parser = new pb::MessageParser<WorkflowDefinitionHandle>(() => new WorkflowDefinitionHandle());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WorkflowDefinitionHandle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of the reflection message list.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkflowDefinitionHandle() {
    }

    /// <summary>
    /// Copies the backing fields directly, so each field's set or unset state carries over to the
    /// clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkflowDefinitionHandle(WorkflowDefinitionHandle other) : this() {
      definitionId_ = other.definitionId_;
      versionOptions_ = other.versionOptions_;
      definitionVersionId_ = other.definitionVersionId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkflowDefinitionHandle Clone() {
      return new WorkflowDefinitionHandle(this);
    }

    /// <summary>Field number for the "definition_id" field.</summary>
    public const int DefinitionIdFieldNumber = 1;
    private string definitionId_;
    /// <summary>
    /// the identifier of the workflow definition
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DefinitionId {
      get { return definitionId_ ?? DefinitionIdDefaultValue; }
      set {
        definitionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "definition_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDefinitionId {
      get { return definitionId_ != null; }
    }
    /// <summary>Clears the value of the "definition_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDefinitionId() {
      definitionId_ = null;
    }
    private static readonly string DefinitionIdDefaultValue = "";

    /// <summary>Field number for the "version_options" field.</summary>
    public const int VersionOptionsFieldNumber = 2;
    /// <summary>
    /// Stored as free text. The specifiers in the summary are not checked here, so any string is
    /// accepted and round-trips unchanged.
    /// </summary>
    private string versionOptions_;
    /// <summary>
    /// version option specifiers such as Latest, Published, Version, LatestOrPublished
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string VersionOptions {
      get { return versionOptions_ ?? VersionOptionsDefaultValue; }
      set {
        versionOptions_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "version_options" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasVersionOptions {
      get { return versionOptions_ != null; }
    }
    /// <summary>Clears the value of the "version_options" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearVersionOptions() {
      versionOptions_ = null;
    }
    private static readonly string VersionOptionsDefaultValue = "";

    /// <summary>Field number for the "definition_version_id" field.</summary>
    public const int DefinitionVersionIdFieldNumber = 3;
    /// <summary>
    /// There is no Length check on this field. A value set to "" is still written, which keeps it
    /// distinct from an unset one.
    /// </summary>
    private string definitionVersionId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DefinitionVersionId {
      get { return definitionVersionId_ ?? DefinitionVersionIdDefaultValue; }
      set {
        definitionVersionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "definition_version_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDefinitionVersionId {
      get { return definitionVersionId_ != null; }
    }
    /// <summary>Clears the value of the "definition_version_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDefinitionVersionId() {
      definitionVersionId_ = null;
    }
    private static readonly string DefinitionVersionIdDefaultValue = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as WorkflowDefinitionHandle);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(WorkflowDefinitionHandle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As in ActivityHandle, compares getter values field by field, so unset and "" compare
      // equal.
      if (DefinitionId != other.DefinitionId) return false;
      if (VersionOptions != other.VersionOptions) return false;
      if (DefinitionVersionId != other.DefinitionVersionId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The hash includes only fields whose Has property is true, starting from 1.
      int hash = 1;
      if (HasDefinitionId) hash ^= DefinitionId.GetHashCode();
      if (HasVersionOptions) hash ^= VersionOptions.GetHashCode();
      if (HasDefinitionVersionId) hash ^= DefinitionVersionId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasDefinitionId) {
        output.WriteRawTag(10);
        output.WriteString(DefinitionId);
      }
      if (HasVersionOptions) {
        output.WriteRawTag(18);
        output.WriteString(VersionOptions);
      }
      if (HasDefinitionVersionId) {
        output.WriteRawTag(26);
        output.WriteString(DefinitionVersionId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // With DefinitionId = "wf1" and nothing else set, the result is 1 + 1 + 3 = 5 bytes.
      int size = 0;
      if (HasDefinitionId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DefinitionId);
      }
      if (HasVersionOptions) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VersionOptions);
      }
      if (HasDefinitionVersionId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DefinitionVersionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(WorkflowDefinitionHandle other) {
      if (other == null) {
        return;
      }
      if (other.HasDefinitionId) {
        DefinitionId = other.DefinitionId;
      }
      if (other.HasVersionOptions) {
        VersionOptions = other.VersionOptions;
      }
      if (other.HasDefinitionVersionId) {
        DefinitionVersionId = other.DefinitionVersionId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DefinitionId = input.ReadString();
            break;
          }
          case 18: {
            VersionOptions = input.ReadString();
            break;
          }
          case 26: {
            DefinitionVersionId = input.ReadString();
            break;
          }
        }
      }
    }
}

/// <summary>
/// Asks for a new workflow instance: a definition handle, the instance id, optional correlation id,
/// name and parent id, and Input and Properties submessages. Presence styles are mixed.
/// WorkflowInstanceId is a plain string left out when empty, the other strings are nullable-backed
/// with Has and Clear members, and submessages are null when absent.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class CreateWorkflowInstanceRequest : pb::IMessage<CreateWorkflowInstanceRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CreateWorkflowInstanceRequest> _parser = new pb::MessageParser<CreateWorkflowInstanceRequest>(() => new CreateWorkflowInstanceRequest());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CreateWorkflowInstanceRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of the reflection message list.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceRequest() {
    }

    /// <summary>
    /// Clones the three submessages so the copy owns them. String backing fields, including unset
    /// nulls, are copied as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceRequest(CreateWorkflowInstanceRequest other) : this() {
      workflowDefinitionHandle_ = other.workflowDefinitionHandle_ != null ? other.workflowDefinitionHandle_.Clone() : null;
      workflowInstanceId_ = other.workflowInstanceId_;
      correlationId_ = other.correlationId_;
      name_ = other.name_;
      parentId_ = other.parentId_;
      input_ = other.input_ != null ? other.input_.Clone() : null;
      properties_ = other.properties_ != null ? other.properties_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceRequest Clone() {
      return new CreateWorkflowInstanceRequest(this);
    }

    /// <summary>Field number for the "workflow_definition_handle" field.</summary>
    public const int WorkflowDefinitionHandleFieldNumber = 1;
    /// <summary>
    /// null means no handle. The setter also accepts null, which drops the field from
    /// serialization.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle workflowDefinitionHandle_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle WorkflowDefinitionHandle {
      get { return workflowDefinitionHandle_; }
      set {
        workflowDefinitionHandle_ = value;
      }
    }

    /// <summary>Field number for the "workflow_instance_id" field.</summary>
    public const int WorkflowInstanceIdFieldNumber = 2;
    /// <summary>
    /// Plain string: "" is both the default and the unset state, and there is no
    /// HasWorkflowInstanceId. An empty id is never written, so a receiver cannot tell an empty id
    /// from a missing one.
    /// </summary>
    private string workflowInstanceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string WorkflowInstanceId {
      get { return workflowInstanceId_; }
      set {
        workflowInstanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "correlation_id" field.</summary>
    public const int CorrelationIdFieldNumber = 3;
    /// <summary>
    /// Unlike WorkflowInstanceId, this has explicit presence: CorrelationId = "" is still sent, and
    /// HasCorrelationId tells the receiver whether a value was given.
    /// </summary>
    private string correlationId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CorrelationId {
      get { return correlationId_ ?? CorrelationIdDefaultValue; }
      set {
        correlationId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "correlation_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCorrelationId {
      get { return correlationId_ != null; }
    }
    /// <summary>Clears the value of the "correlation_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCorrelationId() {
      correlationId_ = null;
    }
    private static readonly string CorrelationIdDefaultValue = "";

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Explicit presence with the same rule: null means unset, and ClearName restores that state.
    /// </summary>
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }
    private static readonly string NameDefaultValue = "";

    /// <summary>Field number for the "parent_id" field.</summary>
    public const int ParentIdFieldNumber = 5;
    /// <summary>
    /// Explicit presence; the getter returns "" while unset, so check HasParentId to tell "no
    /// parent given" from an empty id.
    /// </summary>
    private string parentId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ParentId {
      get { return parentId_ ?? ParentIdDefaultValue; }
      set {
        parentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "parent_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasParentId {
      get { return parentId_ != null; }
    }
    /// <summary>Clears the value of the "parent_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearParentId() {
      parentId_ = null;
    }
    private static readonly string ParentIdDefaultValue = "";

    /// <summary>Field number for the "input" field.</summary>
    public const int InputFieldNumber = 6;
    /// <summary>
    /// Input submessage, null when not supplied. RunWorkflowInstanceRequest carries the same
    /// message type as its field 3.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input input_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input Input {
      get { return input_; }
      set {
        input_ = value;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 7;
    /// <summary>
    /// Properties submessage, null when absent. The setter accepts null.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties properties_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties Properties {
      get { return properties_; }
      set {
        properties_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CreateWorkflowInstanceRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CreateWorkflowInstanceRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Submessages compare through object.Equals, which handles nulls and then uses their own
      // value equality. Strings compare by getter value.
      if (!object.Equals(WorkflowDefinitionHandle, other.WorkflowDefinitionHandle)) return false;
      if (WorkflowInstanceId != other.WorkflowInstanceId) return false;
      if (CorrelationId != other.CorrelationId) return false;
      if (Name != other.Name) return false;
      if (ParentId != other.ParentId) return false;
      if (!object.Equals(Input, other.Input)) return false;
      if (!object.Equals(Properties, other.Properties)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // A submessage contributes only when non-null, WorkflowInstanceId only when non-empty, and
      // the explicit strings only when set.
      int hash = 1;
      if (workflowDefinitionHandle_ != null) hash ^= WorkflowDefinitionHandle.GetHashCode();
      if (WorkflowInstanceId.Length != 0) hash ^= WorkflowInstanceId.GetHashCode();
      if (HasCorrelationId) hash ^= CorrelationId.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
      if (HasParentId) hash ^= ParentId.GetHashCode();
      if (input_ != null) hash ^= Input.GetHashCode();
      if (properties_ != null) hash ^= Properties.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (workflowDefinitionHandle_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(WorkflowDefinitionHandle);
      }
      // WorkflowInstanceId is skipped when empty, which is how an implicit-presence string
      // expresses "unset".
      if (WorkflowInstanceId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(WorkflowInstanceId);
      }
      if (HasCorrelationId) {
        output.WriteRawTag(26);
        output.WriteString(CorrelationId);
      }
      if (HasName) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (HasParentId) {
        output.WriteRawTag(42);
        output.WriteString(ParentId);
      }
      if (input_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Input);
      }
      if (properties_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Properties);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (workflowDefinitionHandle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WorkflowDefinitionHandle);
      }
      if (WorkflowInstanceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WorkflowInstanceId);
      }
      if (HasCorrelationId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CorrelationId);
      }
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasParentId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentId);
      }
      if (input_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Input);
      }
      if (properties_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Properties);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CreateWorkflowInstanceRequest other) {
      if (other == null) {
        return;
      }
      if (other.workflowDefinitionHandle_ != null) {
        if (workflowDefinitionHandle_ == null) {
          WorkflowDefinitionHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle();
        }
        WorkflowDefinitionHandle.MergeFrom(other.WorkflowDefinitionHandle);
      }
      if (other.WorkflowInstanceId.Length != 0) {
        WorkflowInstanceId = other.WorkflowInstanceId;
      }
      if (other.HasCorrelationId) {
        CorrelationId = other.CorrelationId;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasParentId) {
        ParentId = other.ParentId;
      }
      if (other.input_ != null) {
        if (input_ == null) {
          Input = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input();
        }
        Input.MergeFrom(other.Input);
      }
      if (other.properties_ != null) {
        if (properties_ == null) {
          Properties = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties();
        }
        Properties.MergeFrom(other.Properties);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (workflowDefinitionHandle_ == null) {
              WorkflowDefinitionHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle();
            }
            input.ReadMessage(WorkflowDefinitionHandle);
            break;
          }
          case 18: {
            WorkflowInstanceId = input.ReadString();
            break;
          }
          case 26: {
            CorrelationId = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            ParentId = input.ReadString();
            break;
          }
          case 50: {
            if (input_ == null) {
              Input = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input();
            }
            input.ReadMessage(Input);
            break;
          }
          case 58: {
            if (properties_ == null) {
              Properties = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties();
            }
            input.ReadMessage(Properties);
            break;
          }
        }
      }
    }
}

/// <summary>
/// Reply to instance creation that declares no fields. Its only content is whatever unknown fields
/// it was parsed with, and a new instance serializes to zero bytes.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class CreateWorkflowInstanceResponse : pb::IMessage<CreateWorkflowInstanceResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CreateWorkflowInstanceResponse> _parser = new pb::MessageParser<CreateWorkflowInstanceResponse>(() => new CreateWorkflowInstanceResponse());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CreateWorkflowInstanceResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the reflection message list.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceResponse() {
    }

    /// <summary>
    /// Only the unknown field set needs copying, because the message has no known fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceResponse(CreateWorkflowInstanceResponse other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceResponse Clone() {
      return new CreateWorkflowInstanceResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CreateWorkflowInstanceResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CreateWorkflowInstanceResponse other) {
      // Two responses are equal exactly when their unknown field sets are equal. Two new instances
      // both hold null there and compare equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // With no unknown fields, the hash is the constant 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes nothing unless unknown fields were parsed into this instance.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The size is 0 unless unknown fields are present.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CreateWorkflowInstanceResponse other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }
}

/// <summary>
/// Asks an existing instance to run: an optional bookmark id, an ActivityHandle, Input and
/// Properties submessages, an optional trigger activity id, and a flag for including workflow
/// output. All strings here have explicit presence; the flag is a plain bool whose false value is
/// not sent.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class RunWorkflowInstanceRequest : pb::IMessage<RunWorkflowInstanceRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<RunWorkflowInstanceRequest> _parser = new pb::MessageParser<RunWorkflowInstanceRequest>(() => new RunWorkflowInstanceRequest());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RunWorkflowInstanceRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of the reflection message list.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RunWorkflowInstanceRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RunWorkflowInstanceRequest(RunWorkflowInstanceRequest other) : this() {
      // Submessages are cloned so the copy owns them. The bool and the nullable string fields are
      // copied as values and references.
      bookmarkId_ = other.bookmarkId_;
      activityHandle_ = other.activityHandle_ != null ? other.activityHandle_.Clone() : null;
      input_ = other.input_ != null ? other.input_.Clone() : null;
      properties_ = other.properties_ != null ? other.properties_.Clone() : null;
      triggerActivityId_ = other.triggerActivityId_;
      includeWorkflowOutput_ = other.includeWorkflowOutput_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RunWorkflowInstanceRequest Clone() {
      return new RunWorkflowInstanceRequest(this);
    }

    /// <summary>Field number for the "BookmarkId" field.</summary>
    public const int BookmarkIdFieldNumber = 1;
    /// <summary>
    /// null means no bookmark was given; HasBookmarkId exposes that to the receiver.
    /// </summary>
    private string bookmarkId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BookmarkId {
      get { return bookmarkId_ ?? BookmarkIdDefaultValue; }
      set {
        bookmarkId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "BookmarkId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBookmarkId {
      get { return bookmarkId_ != null; }
    }
    /// <summary>Clears the value of the "BookmarkId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBookmarkId() {
      bookmarkId_ = null;
    }
    private static readonly string BookmarkIdDefaultValue = "";

    /// <summary>Field number for the "ActivityHandle" field.</summary>
    public const int ActivityHandleFieldNumber = 2;
    /// <summary>
    /// The same ActivityHandle type that CreateAndRunWorkflowInstanceRequest carries as field 8;
    /// here it is field 2.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle activityHandle_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle ActivityHandle {
      get { return activityHandle_; }
      set {
        activityHandle_ = value;
      }
    }

    /// <summary>Field number for the "input" field.</summary>
    public const int InputFieldNumber = 3;
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input input_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input Input {
      get { return input_; }
      set {
        input_ = value;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 4;
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties properties_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties Properties {
      get { return properties_; }
      set {
        properties_ = value;
      }
    }

    /// <summary>Field number for the "TriggerActivityId" field.</summary>
    public const int TriggerActivityIdFieldNumber = 5;
    /// <summary>
    /// Field 5, explicit presence; ClearTriggerActivityId is the only way back to unset.
    /// </summary>
    private string triggerActivityId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TriggerActivityId {
      get { return triggerActivityId_ ?? TriggerActivityIdDefaultValue; }
      set {
        triggerActivityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "TriggerActivityId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTriggerActivityId {
      get { return triggerActivityId_ != null; }
    }
    /// <summary>Clears the value of the "TriggerActivityId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTriggerActivityId() {
      triggerActivityId_ = null;
    }
    private static readonly string TriggerActivityIdDefaultValue = "";

    /// <summary>Field number for the "IncludeWorkflowOutput" field.</summary>
    public const int IncludeWorkflowOutputFieldNumber = 6;
    /// <summary>
    /// Plain bool: false is the default and is never written, so false and "not sent" look the same
    /// to a receiver.
    /// </summary>
    private bool includeWorkflowOutput_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IncludeWorkflowOutput {
      get { return includeWorkflowOutput_; }
      set {
        includeWorkflowOutput_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RunWorkflowInstanceRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RunWorkflowInstanceRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality includes the flag, so two requests that differ only in IncludeWorkflowOutput are
      // unequal.
      if (BookmarkId != other.BookmarkId) return false;
      if (!object.Equals(ActivityHandle, other.ActivityHandle)) return false;
      if (!object.Equals(Input, other.Input)) return false;
      if (!object.Equals(Properties, other.Properties)) return false;
      if (TriggerActivityId != other.TriggerActivityId) return false;
      if (IncludeWorkflowOutput != other.IncludeWorkflowOutput) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The flag adds to the hash only when true.
      if (HasBookmarkId) hash ^= BookmarkId.GetHashCode();
      if (activityHandle_ != null) hash ^= ActivityHandle.GetHashCode();
      if (input_ != null) hash ^= Input.GetHashCode();
      if (properties_ != null) hash ^= Properties.GetHashCode();
      if (HasTriggerActivityId) hash ^= TriggerActivityId.GetHashCode();
      if (IncludeWorkflowOutput != false) hash ^= IncludeWorkflowOutput.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields 1 to 5 use the length-delimited tags 10 to 42. The bool at field 6 uses varint type
      // 0, giving 6<<3|0 = 48.
      if (HasBookmarkId) {
        output.WriteRawTag(10);
        output.WriteString(BookmarkId);
      }
      if (activityHandle_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ActivityHandle);
      }
      if (input_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Input);
      }
      if (properties_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Properties);
      }
      if (HasTriggerActivityId) {
        output.WriteRawTag(42);
        output.WriteString(TriggerActivityId);
      }
      // Only true is written: tag 48, then one byte holding 1.
      if (IncludeWorkflowOutput != false) {
        output.WriteRawTag(48);
        output.WriteBool(IncludeWorkflowOutput);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasBookmarkId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookmarkId);
      }
      if (activityHandle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActivityHandle);
      }
      if (input_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Input);
      }
      if (properties_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Properties);
      }
      if (HasTriggerActivityId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TriggerActivityId);
      }
      if (IncludeWorkflowOutput != false) {
        // One tag byte plus one value byte, since a bool is always a single-byte varint.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RunWorkflowInstanceRequest other) {
      // Scalar rule: the flag is copied only when other's is true. A merge can turn it on but
      // never off; to turn it off, assign false directly.
      if (other == null) {
        return;
      }
      if (other.HasBookmarkId) {
        BookmarkId = other.BookmarkId;
      }
      if (other.activityHandle_ != null) {
        if (activityHandle_ == null) {
          ActivityHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle();
        }
        ActivityHandle.MergeFrom(other.ActivityHandle);
      }
      if (other.input_ != null) {
        if (input_ == null) {
          Input = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input();
        }
        Input.MergeFrom(other.Input);
      }
      if (other.properties_ != null) {
        if (properties_ == null) {
          Properties = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties();
        }
        Properties.MergeFrom(other.Properties);
      }
      if (other.HasTriggerActivityId) {
        TriggerActivityId = other.TriggerActivityId;
      }
      if (other.IncludeWorkflowOutput != false) {
        IncludeWorkflowOutput = other.IncludeWorkflowOutput;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            BookmarkId = input.ReadString();
            break;
          }
          case 18: {
            if (activityHandle_ == null) {
              ActivityHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle();
            }
            input.ReadMessage(ActivityHandle);
            break;
          }
          case 26: {
            if (input_ == null) {
              Input = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input();
            }
            input.ReadMessage(Input);
            break;
          }
          case 34: {
            if (properties_ == null) {
              Properties = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties();
            }
            input.ReadMessage(Properties);
            break;
          }
          case 42: {
            TriggerActivityId = input.ReadString();
            break;
          }
          // ReadBool treats any nonzero varint as true, so only an explicit 0 on the wire reads as
          // false.
          case 48: {
            IncludeWorkflowOutput = input.ReadBool();
            break;
          }
        }
      }
    }
}

/// <summary>
/// Result of running an instance: a WorkflowStatus, a WorkflowSubStatus, a list of ActivityIncident
/// entries and an optional Output submessage. It holds the document's only repeated field, which
/// appends rather than replaces on merge and on parse.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class RunWorkflowInstanceResponse : pb::IMessage<RunWorkflowInstanceResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<RunWorkflowInstanceResponse> _parser = new pb::MessageParser<RunWorkflowInstanceResponse>(() => new RunWorkflowInstanceResponse());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RunWorkflowInstanceResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 of the reflection message list.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RunWorkflowInstanceResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RunWorkflowInstanceResponse(RunWorkflowInstanceResponse other) : this() {
      // The enums copy as values. incidents_.Clone() gives the copy a separate list, so adding to
      // one list does not change the other.
      status_ = other.status_;
      subStatus_ = other.subStatus_;
      incidents_ = other.incidents_.Clone();
      output_ = other.output_ != null ? other.output_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RunWorkflowInstanceResponse Clone() {
      return new RunWorkflowInstanceResponse(this);
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Starts at Running, the enum's 0 value, which is also what an absent field 1 reads as.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus status_ = global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus.Running;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "SubStatus" field.</summary>
    public const int SubStatusFieldNumber = 2;
    /// <summary>
    /// Starts at Pending, value 0; an absent field 2 leaves it there.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus subStatus_ = global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus.Pending;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus SubStatus {
      get { return subStatus_; }
      set {
        subStatus_ = value;
      }
    }

    /// <summary>Field number for the "Incidents" field.</summary>
    public const int IncidentsFieldNumber = 3;
    /// <summary>
    /// Codec used for every incident. On write it puts tag 26 (field 3, length-delimited) before
    /// each element; on read it uses ActivityIncident.Parser to build each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityIncident> _repeated_incidents_codec
        = pb::FieldCodec.ForMessage(26, global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityIncident.Parser);
    /// <summary>
    /// Readonly with a getter only: the list is created once with the message and is never null.
    /// Callers fill it with Add instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityIncident> incidents_ = new pbc::RepeatedField<global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityIncident>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityIncident> Incidents {
      get { return incidents_; }
    }

    /// <summary>Field number for the "output" field.</summary>
    public const int OutputFieldNumber = 4;
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Output output_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Output Output {
      get { return output_; }
      set {
        output_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RunWorkflowInstanceResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RunWorkflowInstanceResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enums compare by number. incidents_.Equals compares the lists element by element in order,
      // so the same incidents in a different order are unequal.
      if (Status != other.Status) return false;
      if (SubStatus != other.SubStatus) return false;
      if(!incidents_.Equals(other.incidents_)) return false;
      if (!object.Equals(Output, other.Output)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each enum field joins the hash only when it differs from its 0 member.
      if (Status != global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus.Running) hash ^= Status.GetHashCode();
      if (SubStatus != global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus.Pending) hash ^= SubStatus.GetHashCode();
      // The list's hash is always included, whether or not the list is empty.
      hash ^= incidents_.GetHashCode();
      if (output_ != null) hash ^= Output.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Status uses the varint tag 8 (1<<3|0) and is skipped when Running. Finished is written as
      // the bytes 8, 1.
      if (Status != global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus.Running) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Status);
      }
      // SubStatus is field 2 as a varint: tag 16 (2<<3|0). Faulted, value 5, is written as 16, 5.
      if (SubStatus != global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus.Pending) {
        output.WriteRawTag(16);
        output.WriteEnum((int) SubStatus);
      }
      // Writes one tag-26 entry per incident, each with its length prefix and bytes. An empty list
      // writes nothing.
      incidents_.WriteTo(ref output, _repeated_incidents_codec);
      if (output_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Output);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // An enum costs one tag byte plus its varint size. Every named value here is below 128, so
      // Status = Finished adds 1 + 1 = 2 bytes.
      if (Status != global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus.Running) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (SubStatus != global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus.Pending) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SubStatus);
      }
      // Adds the per-incident sizes, each including its tag byte and length prefix; an empty list
      // adds 0.
      size += incidents_.CalculateSize(_repeated_incidents_codec);
      if (output_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Output);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RunWorkflowInstanceResponse other) {
      if (other == null) {
        return;
      }
      // Status and SubStatus are copied only when other's value is not the 0 member. A merge
      // therefore cannot move Finished back to Running or Faulted back to Pending.
      if (other.Status != global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus.Running) {
        Status = other.Status;
      }
      if (other.SubStatus != global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus.Pending) {
        SubStatus = other.SubStatus;
      }
      // Appends all of other's incidents after this list's own. Merging the same response twice
      // leaves each incident listed twice.
      incidents_.Add(other.incidents_);
      if (other.output_ != null) {
        if (output_ == null) {
          Output = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Output();
        }
        Output.MergeFrom(other.Output);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // ReadEnum returns the wire integer, and the cast keeps it even when no member has
            // that number, since C# enum casts do not check range. Such a value is written back
            // unchanged.
            Status = (global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowStatus) input.ReadEnum();
            break;
          }
          case 16: {
            SubStatus = (global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowSubStatus) input.ReadEnum();
            break;
          }
          case 26: {
            // Each element arrives under its own tag 26, and every one read is appended, in order
            // of appearance, to whatever the list already holds.
            incidents_.AddEntriesFrom(ref input, _repeated_incidents_codec);
            break;
          }
          // A second occurrence of field 4 merges into the Output read earlier, because a new one
          // is created only when the field is still null.
          case 34: {
            if (output_ == null) {
              Output = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Output();
            }
            input.ReadMessage(Output);
            break;
          }
        }
      }
    }
}

/// <summary>
/// Creates an instance and runs it in one message. Fields 1 to 7 have the same numbers and types as
/// in CreateWorkflowInstanceRequest. ActivityHandle, TriggerActivityId and IncludeWorkflowOutput
/// follow as fields 8, 9 and 10, which are not their numbers in RunWorkflowInstanceRequest, and
/// there is no bookmark id.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class CreateAndRunWorkflowInstanceRequest : pb::IMessage<CreateAndRunWorkflowInstanceRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CreateAndRunWorkflowInstanceRequest> _parser = new pb::MessageParser<CreateAndRunWorkflowInstanceRequest>(() => new CreateAndRunWorkflowInstanceRequest());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CreateAndRunWorkflowInstanceRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 7 of the reflection message list.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateAndRunWorkflowInstanceRequest() {
    }

    /// <summary>
    /// Clones the three submessages and the unknown fields so the copy owns them. Nullable string
    /// fields are copied as they are, so presence carries over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateAndRunWorkflowInstanceRequest(CreateAndRunWorkflowInstanceRequest other) : this() {
      workflowDefinitionHandle_ = other.workflowDefinitionHandle_ != null ? other.workflowDefinitionHandle_.Clone() : null;
      workflowInstanceId_ = other.workflowInstanceId_;
      correlationId_ = other.correlationId_;
      name_ = other.name_;
      parentId_ = other.parentId_;
      input_ = other.input_ != null ? other.input_.Clone() : null;
      properties_ = other.properties_ != null ? other.properties_.Clone() : null;
      activityHandle_ = other.activityHandle_ != null ? other.activityHandle_.Clone() : null;
      triggerActivityId_ = other.triggerActivityId_;
      includeWorkflowOutput_ = other.includeWorkflowOutput_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateAndRunWorkflowInstanceRequest Clone() {
      return new CreateAndRunWorkflowInstanceRequest(this);
    }

    /// <summary>Field number for the "WorkflowDefinitionHandle" field.</summary>
    public const int WorkflowDefinitionHandleFieldNumber = 1;
    /// <summary>
    /// null means no handle. A null handle is simply not written, and this type does not reject it.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle workflowDefinitionHandle_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle WorkflowDefinitionHandle {
      get { return workflowDefinitionHandle_; }
      set {
        workflowDefinitionHandle_ = value;
      }
    }

    /// <summary>Field number for the "WorkflowInstanceId" field.</summary>
    public const int WorkflowInstanceIdFieldNumber = 2;
    /// <summary>
    /// Plain string as in CreateWorkflowInstanceRequest: an empty id is never written, and there is
    /// no Has member to tell empty from missing.
    /// </summary>
    private string workflowInstanceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string WorkflowInstanceId {
      get { return workflowInstanceId_; }
      set {
        workflowInstanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CorrelationId" field.</summary>
    public const int CorrelationIdFieldNumber = 3;
    /// <summary>
    /// Explicit presence: a value set to "" is still sent, and HasCorrelationId reports it.
    /// </summary>
    private string correlationId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CorrelationId {
      get { return correlationId_ ?? CorrelationIdDefaultValue; }
      set {
        correlationId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "CorrelationId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCorrelationId {
      get { return correlationId_ != null; }
    }
    /// <summary>Clears the value of the "CorrelationId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCorrelationId() {
      correlationId_ = null;
    }
    private static readonly string CorrelationIdDefaultValue = "";

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "Name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "Name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }
    private static readonly string NameDefaultValue = "";

    /// <summary>Field number for the "ParentId" field.</summary>
    public const int ParentIdFieldNumber = 5;
    private string parentId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ParentId {
      get { return parentId_ ?? ParentIdDefaultValue; }
      set {
        parentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ParentId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasParentId {
      get { return parentId_ != null; }
    }
    /// <summary>Clears the value of the "ParentId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearParentId() {
      parentId_ = null;
    }
    private static readonly string ParentIdDefaultValue = "";

    /// <summary>Field number for the "input" field.</summary>
    public const int InputFieldNumber = 6;
    /// <summary>
    /// Input submessage at field 6, the same number it has in CreateWorkflowInstanceRequest.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input input_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input Input {
      get { return input_; }
      set {
        input_ = value;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 7;
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties properties_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties Properties {
      get { return properties_; }
      set {
        properties_ = value;
      }
    }

    /// <summary>Field number for the "ActivityHandle" field.</summary>
    public const int ActivityHandleFieldNumber = 8;
    /// <summary>
    /// Field 8, written with the length-delimited tag 66 (8&lt;&lt;3|2); null when absent.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle activityHandle_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle ActivityHandle {
      get { return activityHandle_; }
      set {
        activityHandle_ = value;
      }
    }

    /// <summary>Field number for the "TriggerActivityId" field.</summary>
    public const int TriggerActivityIdFieldNumber = 9;
    /// <summary>
    /// Field 9, explicit presence, tag 74 on the wire.
    /// </summary>
    private string triggerActivityId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TriggerActivityId {
      get { return triggerActivityId_ ?? TriggerActivityIdDefaultValue; }
      set {
        triggerActivityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "TriggerActivityId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTriggerActivityId {
      get { return triggerActivityId_ != null; }
    }
    /// <summary>Clears the value of the "TriggerActivityId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTriggerActivityId() {
      triggerActivityId_ = null;
    }
    private static readonly string TriggerActivityIdDefaultValue = "";

    /// <summary>Field number for the "IncludeWorkflowOutput" field.</summary>
    public const int IncludeWorkflowOutputFieldNumber = 10;
    /// <summary>
    /// Field 10, a plain bool: false is the default and is not written.
    /// </summary>
    private bool includeWorkflowOutput_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IncludeWorkflowOutput {
      get { return includeWorkflowOutput_; }
      set {
        includeWorkflowOutput_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CreateAndRunWorkflowInstanceRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CreateAndRunWorkflowInstanceRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares ten fields, then the unknown fields. Submessages go through object.Equals and
      // strings through their getters, so unset and "" compare equal.
      if (!object.Equals(WorkflowDefinitionHandle, other.WorkflowDefinitionHandle)) return false;
      if (WorkflowInstanceId != other.WorkflowInstanceId) return false;
      if (CorrelationId != other.CorrelationId) return false;
      if (Name != other.Name) return false;
      if (ParentId != other.ParentId) return false;
      if (!object.Equals(Input, other.Input)) return false;
      if (!object.Equals(Properties, other.Properties)) return false;
      if (!object.Equals(ActivityHandle, other.ActivityHandle)) return false;
      if (TriggerActivityId != other.TriggerActivityId) return false;
      if (IncludeWorkflowOutput != other.IncludeWorkflowOutput) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Non-default fields XOR in: submessages when non-null, the instance id when non-empty,
      // explicit strings when set, the flag when true.
      if (workflowDefinitionHandle_ != null) hash ^= WorkflowDefinitionHandle.GetHashCode();
      if (WorkflowInstanceId.Length != 0) hash ^= WorkflowInstanceId.GetHashCode();
      if (HasCorrelationId) hash ^= CorrelationId.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
      if (HasParentId) hash ^= ParentId.GetHashCode();
      if (input_ != null) hash ^= Input.GetHashCode();
      if (properties_ != null) hash ^= Properties.GetHashCode();
      if (activityHandle_ != null) hash ^= ActivityHandle.GetHashCode();
      if (HasTriggerActivityId) hash ^= TriggerActivityId.GetHashCode();
      if (IncludeWorkflowOutput != false) hash ^= IncludeWorkflowOutput.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (workflowDefinitionHandle_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(WorkflowDefinitionHandle);
      }
      if (WorkflowInstanceId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(WorkflowInstanceId);
      }
      if (HasCorrelationId) {
        output.WriteRawTag(26);
        output.WriteString(CorrelationId);
      }
      if (HasName) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (HasParentId) {
        output.WriteRawTag(42);
        output.WriteString(ParentId);
      }
      if (input_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Input);
      }
      if (properties_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Properties);
      }
      if (activityHandle_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ActivityHandle);
      }
      if (HasTriggerActivityId) {
        output.WriteRawTag(74);
        output.WriteString(TriggerActivityId);
      }
      if (IncludeWorkflowOutput != false) {
        output.WriteRawTag(80);
        output.WriteBool(IncludeWorkflowOutput);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Every term counts one tag byte, which holds because every field number here is 15 or less.
      // A field numbered 16 or above would need two tag bytes.
      int size = 0;
      if (workflowDefinitionHandle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WorkflowDefinitionHandle);
      }
      if (WorkflowInstanceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WorkflowInstanceId);
      }
      if (HasCorrelationId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CorrelationId);
      }
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasParentId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentId);
      }
      if (input_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Input);
      }
      if (properties_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Properties);
      }
      if (activityHandle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActivityHandle);
      }
      if (HasTriggerActivityId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TriggerActivityId);
      }
      if (IncludeWorkflowOutput != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CreateAndRunWorkflowInstanceRequest other) {
      if (other == null) {
        return;
      }
      if (other.workflowDefinitionHandle_ != null) {
        if (workflowDefinitionHandle_ == null) {
          WorkflowDefinitionHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle();
        }
        WorkflowDefinitionHandle.MergeFrom(other.WorkflowDefinitionHandle);
      }
      if (other.WorkflowInstanceId.Length != 0) {
        WorkflowInstanceId = other.WorkflowInstanceId;
      }
      if (other.HasCorrelationId) {
        CorrelationId = other.CorrelationId;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasParentId) {
        ParentId = other.ParentId;
      }
      if (other.input_ != null) {
        if (input_ == null) {
          Input = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input();
        }
        Input.MergeFrom(other.Input);
      }
      if (other.properties_ != null) {
        if (properties_ == null) {
          Properties = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties();
        }
        Properties.MergeFrom(other.Properties);
      }
      if (other.activityHandle_ != null) {
        if (activityHandle_ == null) {
          ActivityHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle();
        }
        ActivityHandle.MergeFrom(other.ActivityHandle);
      }
      if (other.HasTriggerActivityId) {
        TriggerActivityId = other.TriggerActivityId;
      }
      if (other.IncludeWorkflowOutput != false) {
        IncludeWorkflowOutput = other.IncludeWorkflowOutput;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (workflowDefinitionHandle_ == null) {
              WorkflowDefinitionHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle();
            }
            input.ReadMessage(WorkflowDefinitionHandle);
            break;
          }
          case 18: {
            WorkflowInstanceId = input.ReadString();
            break;
          }
          case 26: {
            CorrelationId = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            ParentId = input.ReadString();
            break;
          }
          case 50: {
            if (input_ == null) {
              Input = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input();
            }
            input.ReadMessage(Input);
            break;
          }
          case 58: {
            if (properties_ == null) {
              Properties = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties();
            }
            input.ReadMessage(Properties);
            break;
          }
          case 66: {
            if (activityHandle_ == null) {
              ActivityHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.ActivityHandle();
            }
            input.ReadMessage(ActivityHandle);
            break;
          }
          case 74: {
            TriggerActivityId = input.ReadString();
            break;
          }
          // Field 10 arrives as a varint; any nonzero value reads as true.
          case 80: {
            IncludeWorkflowOutput = input.ReadBool();
            break;
          }
        }
      }
    }
}

/// <summary>
/// Carries exported workflow state as a single Json submessage in field 1, which is null when
/// absent.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class ExportWorkflowStateResponse : pb::IMessage<ExportWorkflowStateResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<ExportWorkflowStateResponse> _parser = new pb::MessageParser<ExportWorkflowStateResponse>(() => new ExportWorkflowStateResponse());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ExportWorkflowStateResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 8 of the reflection message list.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExportWorkflowStateResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExportWorkflowStateResponse(ExportWorkflowStateResponse other) : this() {
      // Clones the Json submessage so the copy does not share it with the original.
      serializedWorkflowState_ = other.serializedWorkflowState_ != null ? other.serializedWorkflowState_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExportWorkflowStateResponse Clone() {
      return new ExportWorkflowStateResponse(this);
    }

    /// <summary>Field number for the "SerializedWorkflowState" field.</summary>
    public const int SerializedWorkflowStateFieldNumber = 1;
    /// <summary>
    /// null when no state is attached; the setter accepts null.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Json serializedWorkflowState_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Json SerializedWorkflowState {
      get { return serializedWorkflowState_; }
      set {
        serializedWorkflowState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ExportWorkflowStateResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ExportWorkflowStateResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when the Json submessages are equal, both null counting as equal, and the unknown
      // fields match.
      if (!object.Equals(SerializedWorkflowState, other.SerializedWorkflowState)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (serializedWorkflowState_ != null) hash ^= SerializedWorkflowState.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Written with tag 10 whenever non-null, even if the Json message itself is empty, in which
      // case it takes two bytes: the tag and a zero length.
      if (serializedWorkflowState_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SerializedWorkflowState);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (serializedWorkflowState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedWorkflowState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ExportWorkflowStateResponse other) {
      if (other == null) {
        return;
      }
      // Merges other's Json into this one's, creating it first if null, rather than taking other's
      // reference.
      if (other.serializedWorkflowState_ != null) {
        if (serializedWorkflowState_ == null) {
          SerializedWorkflowState = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Json();
        }
        SerializedWorkflowState.MergeFrom(other.SerializedWorkflowState);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // A repeated field 1 merges into the Json already read instead of replacing it.
          case 10: {
            if (serializedWorkflowState_ == null) {
              SerializedWorkflowState = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Json();
            }
            input.ReadMessage(SerializedWorkflowState);
            break;
          }
        }
      }
    }
}

/// <summary>
/// Sends workflow state back in. It has the same layout as ExportWorkflowStateResponse, one Json
/// submessage at field 1, so bytes written by an export response parse as an import request with
/// the same content.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class ImportWorkflowStateRequest : pb::IMessage<ImportWorkflowStateRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<ImportWorkflowStateRequest> _parser = new pb::MessageParser<ImportWorkflowStateRequest>(() => new ImportWorkflowStateRequest());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ImportWorkflowStateRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 of the reflection message list, right after the export response.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImportWorkflowStateRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImportWorkflowStateRequest(ImportWorkflowStateRequest other) : this() {
      // Clones the Json submessage so the request owns its own copy.
      serializedWorkflowState_ = other.serializedWorkflowState_ != null ? other.serializedWorkflowState_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ImportWorkflowStateRequest Clone() {
      return new ImportWorkflowStateRequest(this);
    }

    /// <summary>Field number for the "SerializedWorkflowState" field.</summary>
    public const int SerializedWorkflowStateFieldNumber = 1;
    /// <summary>
    /// null means no state was supplied; serialization then writes no known fields at all.
    /// </summary>
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Json serializedWorkflowState_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Json SerializedWorkflowState {
      get { return serializedWorkflowState_; }
      set {
        serializedWorkflowState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ImportWorkflowStateRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ImportWorkflowStateRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on the Json submessage and the unknown fields alone.
      if (!object.Equals(SerializedWorkflowState, other.SerializedWorkflowState)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (serializedWorkflowState_ != null) hash ^= SerializedWorkflowState.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 (1<<3|2) followed by the Json's length and bytes, written only when non-null.
      if (serializedWorkflowState_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SerializedWorkflowState);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // One tag byte plus the length-prefixed size of the Json message; 0 when it is null.
      if (serializedWorkflowState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedWorkflowState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ImportWorkflowStateRequest other) {
      if (other == null) {
        return;
      }
      // Creates a Json on demand and merges other's into it, so fields already set here survive
      // unless other replaces them.
      if (other.serializedWorkflowState_ != null) {
        if (serializedWorkflowState_ == null) {
          SerializedWorkflowState = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Json();
        }
        SerializedWorkflowState.MergeFrom(other.SerializedWorkflowState);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // The Json is created only when missing, so repeated occurrences of field 1 accumulate
          // into one object.
          case 10: {
            if (serializedWorkflowState_ == null) {
              SerializedWorkflowState = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Json();
            }
            input.ReadMessage(SerializedWorkflowState);
            break;
          }
        }
      }
    }
}

/// <summary>
/// Answers whether an instance exists with a single bool at field 1. False is the default and is
/// not written, so a "does not exist" reply serializes to zero bytes, the same as an empty message,
/// and reads back as false.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class InstanceExistsResponse : pb::IMessage<InstanceExistsResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<InstanceExistsResponse> _parser = new pb::MessageParser<InstanceExistsResponse>(() => new InstanceExistsResponse());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<InstanceExistsResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 10 of the reflection message list.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InstanceExistsResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InstanceExistsResponse(InstanceExistsResponse other) : this() {
      exists_ = other.exists_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InstanceExistsResponse Clone() {
      return new InstanceExistsResponse(this);
    }

    /// <summary>Field number for the "Exists" field.</summary>
    public const int ExistsFieldNumber = 1;
    /// <summary>
    /// false until set; no presence tracking, so false and "not sent" are the same.
    /// </summary>
    private bool exists_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Exists {
      get { return exists_; }
      set {
        exists_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InstanceExistsResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(InstanceExistsResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when the flags match and the unknown fields are equal.
      if (Exists != other.Exists) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The flag affects the hash only when true.
      if (Exists != false) hash ^= Exists.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Exists != false) {
        // Only true is written: tag 8 (1<<3|0), then a single byte 1.
        output.WriteRawTag(8);
        output.WriteBool(Exists);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Exists != false) {
        // Two bytes when true (tag and value), otherwise nothing apart from any unknown fields.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(InstanceExistsResponse other) {
      if (other == null) {
        return;
      }
      // Merging copies only a true flag, so a false reply merged over a true one leaves it true.
      if (other.Exists != false) {
        Exists = other.Exists;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Any nonzero varint in field 1 sets Exists to true; a zero sets it to false
            // explicitly.
            Exists = input.ReadBool();
            break;
          }
        }
      }
    }
}

#endregion Messages
}
#endregion Designer generated code
